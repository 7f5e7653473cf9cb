<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.order" %>
<html><head><meta charset="utf-8"><title>单据</title></head><body>
<h3><%: typename %></h3>
<form method="get"><input type="hidden" name="type" value="<%: type %>"><input type="hidden" name="db" value="<%: diaobotype %>">
关键词 <input name="key" value="<%: key %>"> 日期 <input name="dateFrom" value="<%: dateFrom %>">-<input name="dateTo" value="<%: dateTo %>">
调出仓库 <input name="store_from" value="<%= store_from %>"> 调入仓库 <input name="store_to" value="<%= store_to %>"> 供应商 <input name="supplier" value="<%: supplier %>">
商品 <input name="product" value="<%: product %>"> 状态 <input name="code" value="<%: code %>"> <button>搜索</button></form>
<% if (type == "caigoutuihuo") { %><form method="get" action="order_caigoutuihuo_edit_window.aspx"><input type="hidden" name="id" value="0">采购单id <input name="pid"> <button>新建</button></form>
<% } else { %><p><a href="<%= editurl %>?id=0&amp;db=<%: diaobotype %>">新建</a></p><% } %>
<table border="1"><tr><th>id</th><th>Code</th><th>状态</th><th>调出</th><th>调入</th><th>供应商</th><th>金额</th><th>已付</th><th>Time_add</th><th></th></tr>
<% foreach (var o in orders) { %>
<tr><td><%= o.id %></td><td><%: o.Code %></td><td><%: orderstatus(o.orderstatus) %></td><td><%: o.store_Name_from %></td><td><%: o.store_Name_to %></td><td><%: o.supplier_Name %></td>
<td><%= ordermoney(o) %></td><td><%= o.IsPaid %></td><td><%= o.Time_add %></td><td><a href="<%= editurl %>?id=<%= o.id %>&amp;db=<%: diaobotype %>">编辑</a> <a href="print_order.aspx?type=<%: type %><%: type == "diaobo" ? (diaobotype == "out" ? "out" : "in") : "" %>&amp;id=<%= o.id %>">打印</a> <% if (type == "caigou") { %><a href="Money_Edit_window.aspx?type=1&amp;mtype=6&amp;erporder_id=<%= o.id %>&amp;supplierid=<%= o.supplier_id %>&amp;money=<%= ordermoney(o) %>">付款</a> <a href="order_caigoutuihuo_edit_window.aspx?id=0&amp;pid=<%= o.id %>">退货</a><% } %></td></tr>
<% } %></table>
<form method="post" action="ajax_erp.aspx?__Action=order_Del">删除 ids <input name="ids"> <button>删除</button></form>
<%= PageString %>
</body></html>
