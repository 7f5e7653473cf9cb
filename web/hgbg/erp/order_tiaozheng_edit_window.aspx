<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.order_tiaozheng_edit" %>
<html><head><meta charset="utf-8"><title>tiaozheng</title></head><body>
<form method="post" action="ajax_erp.aspx?__Action=order_tiaozheng_edit&amp;id=<%= order.id %>">
<p>Code <input name="Code" value="<%: order.Code %>"> 状态 <%: order.orderstatus %></p>
<p>仓库 <select name="store_id_to"><%= tostoreoptions(order.store_id_to) %></select> 经手人 <select name="Admin_id_mangage"><%= jingshourenoptions(order.Admin_id_mangage) %></select></p>

<p>Remark <input name="Remark" value="<%: order.Remark %>"></p>
<table border="1"><tr><th>商品</th><th>Code</th><th><%= name_num1 %></th><th><%= name_num2 %></th><th>Price</th></tr>
<% foreach (var p in products) { %>
<tr><td><%: p.Product_Name %></td><td><%: p.Product_Code %></td><td><input name="orderproductcount1_<%= p.Product_id %>" value="<%= p.count1 %>"<%= Isedit_num1 ? "" : " readonly" %>></td>
<td><input name="orderproductcount2_<%= p.Product_id %>" value="<%= p.count2 %>"<%= Isedit_num2 ? "" : " readonly" %>></td><td><input name="Price<%= p.Product_id %>" value="<%= p.Price %>"></td></tr>
<% } %></table>
<button>保存</button></form>
<% if (order.id > 0) { %>
<p><a href="selectproduct_window.aspx?orderid=<%= order.id %>&amp;storeid=<%= order.store_id_from %>">添加商品</a> <a href="print_order.aspx?type=tiaozheng&amp;id=<%= order.id %>">打印</a></p>
<form method="post" action="ajax_erp.aspx?__Action=order_status&amp;orderid=<%= order.id %>">状态 <input name="status"> <button>改状态</button></form>
<form method="post" action="ajax_erp.aspx?__Action=order_ok&amp;orderid=<%= order.id %>">
<% foreach (var p in products) { %><%: p.Product_Name %> <input name="orderproductcount2_<%= p.Product_id %>" value="<%= p.count2 %>"> <% } %>
<button>确认</button></form>
<form method="post" action="ajax_erp.aspx?__Action=order_money_edit&amp;id=<%= order.id %>">Money_edit <input name="Money_edit" value="<%= order.Money_edit %>"> <button>保存</button></form>
<% } %>
</body></html>
