<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.bankaccount" %>
<html><head><meta charset="utf-8"><title>账户</title></head><body>
<p><a href="bankaccount_window.aspx?id=0">新建账户</a></p>
<table border="1"><tr><th>id</th><th>Name</th><th>Code</th><th>Onlinepay_Code</th><th>余额</th><th></th></tr>
<% foreach (var m in models) { %><tr><td><%= m.id %></td><td><%: m.Name %></td><td><%: m.Code %></td><td><%: m.Onlinepay_Code %></td><td><%= getyue(m) %></td><td><a href="bankaccount_window.aspx?id=<%= m.id %>">编辑</a></td></tr><% } %>
</table>
<form method="post" action="ajax_ex.aspx?__Action=bankaccount_del">删除 id <input name="id"> <button>删除</button></form>
<%= PageString %>
</body></html>
