<%@ Page Inherits="CRPManager._Default" %>
