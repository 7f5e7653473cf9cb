<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.order_caigou_edit" %>
<html><head><meta charset="utf-8"><title>caigou</title></head><body>
<script>
function saveline(action, pid, values) { var x = new XMLHttpRequest(); x.open("POST", "ajax_erp.aspx?__Action=" + action); x.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
  x.onload = function () { var msg = JSON.parse(x.responseText).msg; if (msg != "OK") alert(msg); location.reload(); }; x.send("orderid=<%= order.id %>&id=" + pid + values); }
function autosave(pid, type) { saveline("order_productautosave", pid, "&type=" + type + "&count=" + encodeURIComponent(document.getElementById("orderproductcount" + type + "_" + pid).value)); }
function autosaveprice(pid) { saveline("order_productautosaveprice", pid, "&Price=" + encodeURIComponent(document.getElementById("Price" + pid).value)); }
</script>
<form method="post" action="ajax_erp.aspx?__Action=order_caigou_edit&amp;id=<%= order.id %>">
<p>Code <input name="Code" value="<%: order.Code %>"> 状态 <%: order.orderstatus %></p>
<p>仓库 <select name="store_id_to"><%= tostoreoptions(order.store_id_to) %></select> 经手人 <select name="Admin_id_mangage"><%= jingshourenoptions(order.Admin_id_mangage) %></select></p>
<p>供应商 <select name="supplier_id"><%= GetSuppliers(order.supplier_id) %></select> 金额 <%= money %> 已付 <%= Ispaid %></p>
<p>Remark <input name="Remark" value="<%: order.Remark %>"></p>
<table border="1"><tr><th>商品</th><th>Code</th><th><%= name_num1 %></th><th><%= name_num2 %></th><th>Price</th></tr>
<% foreach (var p in products) { %>
<tr><td><%: p.Product_Name %></td><td><%: p.Product_Code %></td><td><input name="orderproductcount1_<%= p.Product_id %>" id="orderproductcount1_<%= p.Product_id %>" value="<%= p.count1 %>" onchange="autosave(<%= p.Product_id %>,1);"<%= Isedit_num1 ? "" : " readonly" %>></td>
<td><%= p.count2 %></td><td><input name="Price<%= p.Product_id %>" id="Price<%= p.Product_id %>" value="<%= p.Price %>" onchange="autosaveprice(<%= p.Product_id %>);"></td></tr>
<% } %></table>
<button>保存</button></form>
<% if (order.id > 0) { %>
<p><a href="selectproduct_window.aspx?orderid=<%= order.id %>&amp;storeid=<%= order.store_id_from %>">添加商品</a> <a href="print_order.aspx?type=caigou&amp;id=<%= order.id %>">打印</a></p>
<form method="post" action="ajax_erp.aspx?__Action=order_status&amp;orderid=<%= order.id %>">状态 <input name="status"> <button>改状态</button></form>
<form method="post" action="ajax_erp.aspx?__Action=order_ok&amp;orderid=<%= order.id %>">
<% foreach (var p in products) { %><%: p.Product_Name %> <input name="orderproductcount2_<%= p.Product_id %>" value="<%= p.count1 %>"> <% } %>
<button>确认</button></form>
<form method="post" action="ajax_erp.aspx?__Action=order_money_edit&amp;id=<%= order.id %>">Money_edit <input name="Money_edit" value="<%= order.Money_edit %>"> <button>保存</button></form>
<% } %>
</body></html>
