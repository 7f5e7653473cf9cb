<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.fahuo" %>
<html><head><meta charset="utf-8"><title>发货</title></head><body>
<form method="get">仓库 <input name="storeid" value="<%= storeid %>"> 退货 <input name="isback" value="<%= isback %>"> 状态 <input name="status" value="<%= status %>"> 关键词 <input name="key" value="<%: key %>">
日期 <input name="dateFrom" value="<%: dateFrom %>">-<input name="dateTo" value="<%: dateTo %>"> <button>搜索</button></form>
<table border="1"><tr><th>id</th><th>订单</th><th>仓库</th><th>状态</th><th>收货人</th><th>商品</th><th></th></tr>
<% foreach (var t in torders) { %><tr><td><%= t.id %></td><td><%= t.Order_id %></td><td><%: t.NorritecERP_store_Name %></td><td><%= t.Type_id_TransportOrderStatus %></td><td><%: t.T_Name %></td>
<td><% foreach (var p in GetTpros(t.Product)) { %><%: p.Product_Number %>×<%= p.Count %> <% } %></td>
<td><a href="store_shipping_window.aspx?id=<%= t.id %>">发货/收货</a> <a href="print_shipping.aspx?id=<%= t.id %>">打印</a> <a href="print_shipping_sort.aspx?id=<%= t.id %>">拣货单</a></td></tr><% } %>
</table>
<form method="post" action="ajax_erp.aspx?__Action=order_fahuo_Del">删除发货记录 id <input name="id"> <button>删除</button></form>
<%= PageString %>
</body></html>
