<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.money_statis" %>
<html><head><meta charset="utf-8"><title>收支统计</title></head><body>
<form method="get">日期 <input name="dateFrom" value="<%: dateFrom %>">-<input name="dateTo" value="<%: dateTo %>"> <button>统计</button></form>
<table border="1"><tr><th></th><th>收入</th><th>支出</th></tr>
<tr><td>期间</td><td><%= Money(dateFrom, dateTo, 0) %></td><td><%= Money(dateFrom, dateTo, 1) %></td></tr>
<tr><td>本周 (<%= dayofweek %>)</td><td><%= Money(dayofweek, "", 0) %></td><td><%= Money(dayofweek, "", 1) %></td></tr>
<tr><td>本月</td><td><%= Money(dayofmonth, "", 0) %></td><td><%= Money(dayofmonth, "", 1) %></td></tr>
<tr><td>本年</td><td><%= Money(dayofyear, "", 0) %></td><td><%= Money(dayofyear, "", 1) %></td></tr>
<% for (int t = 0; t < 2; t++) foreach (var mt in GetTypes(t)) { %><tr><td><%: mt.Name %></td><td colspan="2"><%= Money(dateFrom, dateTo, t, mt.id) %></td></tr><% } %>
</table>
<%= Shop.Bussiness.ViewTools.Table(models, "id,Code,MoneyType,Money,Status,Time_Add") %>
</body></html>
