<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.hetong_list" %>
<html><head><meta charset="utf-8"><title>合同</title></head><body>
<p><%= PageReturnMsg %></p>
<form method="get">公司 <input name="key" value="<%: key %>"> 状态 <input name="sstatus" value="<%= status %>"> 日期 <input name="dateFrom" value="<%: dateFrom %>">-<input name="dateTo" value="<%: dateTo %>"> <button>搜索</button></form>
<table border="1"><tr><th>id</th><th>会员</th><th>Company_Name</th><th>fuzeren</th><th>状态</th><th>time_add</th><th></th></tr>
<% foreach (var m in models) { %><tr><td><%= m.id %></td><td><%: Getuser(m.user_id).UserName %></td><td><%: m.Company_Name %></td><td><%: m.fuzeren %></td><td><%= Getstatus(m.status) %></td><td><%= m.time_add %></td><td><a href="hetong_edit_window.aspx?id=<%= m.id %>">编辑</a></td></tr><% } %>
</table>
<%= PageString %>
</body></html>
