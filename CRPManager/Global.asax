<%@ Application Inherits="CRPManager.MvcApplication" %>
