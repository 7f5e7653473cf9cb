<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.customxs_ex" %>
<html><head><meta charset="utf-8"></head><body>
<table border="1"><tr><th>会员</th><th>订单数</th><th>金额</th></tr>
<% foreach (var u in users) { %><tr><td><%: u.UserName %></td><td><%= u.Count_Order %></td><td><%= u.Money %></td></tr><% } %>
<tr><td>合计</td><td><%= count_all %></td><td><%= money_all %></td></tr>
</table>
</body></html>
