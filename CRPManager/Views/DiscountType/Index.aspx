<%@ Page Inherits="System.Web.Mvc.ViewPage<IList<CRPManager.Models.Database.DiscountType>>" %>
<!DOCTYPE html>
<html>
<head><title>Discount types</title><%= AppHelper.CssUrl("site.css") %><%= AppHelper.ScriptLink("discounttypes.js") %></head>
<body>
<h1>Discount types</h1>
<form onsubmit="return add(this)">
Code <input name="DiscountType_code"> Description <input name="DiscountType_desc"> <button>Add</button>
<button type="button" onclick="post('SelectAjax', {})">Refresh</button>
</form>
<table>
<thead><tr><th>Code</th><th>Description</th><th></th></tr></thead>
<tbody id="rows">
<% foreach (var d in Model) { %>
<tr><td><%: d.DiscountType_code %></td><td><input value="<%: d.DiscountType_desc %>"></td><td><button onclick="save(this)">Save</button> <button onclick="del(this)">Delete</button></td></tr>
<% } %>
</tbody>
</table>
</body>
</html>
