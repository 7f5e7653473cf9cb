<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.print_order" %>
<html><head><meta charset="utf-8"><title>打印</title></head><body>
<h3><%= OrderName %> <%: order.Code %></h3>
<p>状态 <%= orderstatus(order.orderstatus) %> 调出 <%: order.store_Name_from %> 调入 <%: order.store_Name_to %> 供应商 <%: order.supplier_Name %></p>
<table border="1"><tr><th>商品</th><th>Code</th><th><%= name_num1 %></th><th><%= name_num2 %></th><th>Price</th></tr>
<% foreach (var p in products) { %><tr><td><%: p.Product_Name %></td><td><%: p.Product_Code %></td><td><%= p.count1 %></td><td><%= p.count2 %></td><td><%= p.Price %></td></tr><% } %>
</table>
</body></html>
