<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.orderassemble_admin" %>
<html><head><meta charset="utf-8"><title>项目核算</title></head><body>
<form method="get">关键词 <input name="key" value="<%: key %>"> 日期 <input name="dateFrom" value="<%: dateFrom %>">-<input name="dateTo" value="<%: dateTo %>"> <button>搜索</button></form>
<table border="1"><tr><th>id</th><th>Name</th><th>会员</th><th>金额</th><th></th></tr>
<% foreach (var o in orders) { %><tr><td><%= o.id %></td><td><%= o.Name %></td><td><%: userName(o.User_id) %></td><td><%= o.Money %></td><td><a href="orderassemble_edit.aspx?id=<%= o.id %>">查看</a></td></tr><% } %>
</table>
<form method="post" action="ajax_ex.aspx?__Action=orderassemble_del">删除 id <input name="id"> <button>删除</button></form>
<%= PageString %>
</body></html>
