<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>CRPManager</title><%= AppHelper.CssUrl("site.css") %></head>
<body>
<h1>CRPManager</h1>
<p><%= Html.ActionLink("Discount types", "Index", "DiscountType") %></p>
</body>
</html>
