<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.assembleproduct" %>
<html><head><meta charset="utf-8"><title>组合商品</title></head><body>
<form method="post" action="ajax_erp.aspx?__Action=assemble_Add">商品编号 <input name="pnumber"> <button>添加组合商品</button></form>
<table border="1"><tr><th>id</th><th>Product_id</th><th>组件 (Product_id × count)</th><th></th></tr>
<% foreach (var m in models) { %><tr><td><%= m.id %></td><td><%= m.Product_id %></td><td><% foreach (var s in GetPros(m.id)) { %><a href="assembleproduct_son_edit_window.aspx?id=<%= s.id %>&amp;assemble_id=<%= m.id %>"><%= s.Product_id %>×<%= s.count %></a> <% } %></td>
<td><a href="assembleproduct_son_edit_window.aspx?assemble_id=<%= m.id %>">添加组件</a> <a href="assembleproduct_zuzhuang_window.aspx?assemble_id=<%= m.id %>">组装</a> <a href="assembleproduct_chaifen_window.aspx?assemble_id=<%= m.id %>">拆分</a></td></tr><% } %>
</table>
<form method="post" action="ajax_erp.aspx?__Action=assemble_Del">删除 ids <input name="ids"> <button>删除</button></form>
<%= PageString %>
</body></html>
