<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.store" %>
<html><head><meta charset="utf-8"><title>仓库</title></head><body>
<p><a href="store_edit.aspx?id=0">新建仓库</a></p>
<form method="post" action="ajax_erp.aspx?__Action=store_Del">
<table border="1"><tr><th></th><th>id</th><th>Code</th><th>Name</th><th>Sort</th><th>管理员</th><th></th></tr>
<% foreach (var m in stores) { %>
<tr><td><input type="checkbox" name="ids" value="<%= m.id %>"></td><td><%= m.id %></td><td><%: m.Code %></td><td><%: m.Name %></td><td><%= m.Sort %></td><td><%: adminNames(m.Admin_ids) %></td>
<td><a href="store_edit.aspx?id=<%= m.id %>">编辑</a> <a href="store_product.aspx?storeid=<%= m.id %>">库存</a></td></tr>
<% } %>
</table><button>删除</button></form>
<%= PageString %>
</body></html>
