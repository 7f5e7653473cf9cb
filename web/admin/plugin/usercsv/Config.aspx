<%@ Page Language="C#" Inherits="Norritec.UserCsv.Admin.plugin.Config" %>
<html><head><meta charset="utf-8"><title>Config</title></head><body>
<form method="get">关键词 <input name="key" value="<%: key %>"> 日期 <input name="dateFrom" value="<%: dateFrom %>"> - <input name="dateTo" value="<%: dateTo %>"> <button>搜索</button></form>
<p><a href="Config_Edit_window.aspx?id=0">新建格式</a> <a href="Export.aspx">导入导出</a></p>
<form method="post" action="ajax.aspx?__Action=Config_Del">
<table border="1"><tr><th></th><th>id</th><th>Name</th><th>TableName</th><th>Sort</th><th>Time_Add</th><th></th></tr>
<% foreach (var m in models) { %>
<tr><td><input type="checkbox" name="Delid" value="<%= m.id %>"></td><td><%= m.id %></td><td><%: m.Name %></td><td><%: m.TableName %></td><td><%= m.Sort %></td><td><%= m.Time_Add %></td>
<td><a href="Config_Edit_window.aspx?id=<%= m.id %>">编辑</a> <a href="Config_Field.aspx?id=<%= m.id %>">字段</a></td></tr>
<% } %>
</table><button>删除</button></form>
<%= PageString %>
</body></html>
