<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.orderassemble" %>
<html><head><meta charset="utf-8"><title>项目核算</title></head><body>
<p><%= path %></p>
<form method="get">关键词 <input name="key" value="<%: key %>"> <button>搜索</button></form>
<table border="1"><tr><th>id</th><th>Name</th><th>订单</th><th>金额</th><th></th></tr>
<% foreach (var o in orders) { %><tr><td><%= o.id %></td><td><%= o.Name %></td><td><%: o.Order_ids %></td><td><%= o.Money %></td><td><a href="orderassemble_view.aspx?id=<%= o.id %>">查看</a></td></tr><% } %>
</table>
<form method="post" action="ajax_erpfront.aspx?__Action=orderassemble_add">订单 ids <input name="sid"> 项目名称 <input name="name"> <button>添加项目</button></form>
<form method="post" action="ajax_erpfront.aspx?__Action=orderassemble_del">删除 id <input name="id"> <button>删除</button></form>
</body></html>
