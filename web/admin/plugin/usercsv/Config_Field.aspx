<%@ Page Language="C#" Inherits="Norritec.UserCsv.Admin.plugin.Config_Field" %>
<html><head><meta charset="utf-8"><title>Config_Field</title></head><body>
<h3><%: export.Name %> (<%: export.TableName %>)</h3>
<form method="get"><input type="hidden" name="id" value="<%= id %>">关键词 <input name="key" value="<%: key %>"> <button>搜索</button></form>
<p><a href="Config_Field_Edit_window.aspx?id=<%= id %>">添加字段</a></p>
<form method="post" action="ajax.aspx?__Action=Config_Field_Update&amp;id=<%= id %>">
<table border="1"><tr><th>id</th><th>Field</th><th>Name</th><th>Sort</th></tr>
<% foreach (var m in models) { %>
<tr><td><%= m.id %><input type="hidden" name="Uid" value="<%= m.id %>"></td><td><%: m.Field %></td><td><input name="Name<%= m.id %>" value="<%: m.Name %>"></td><td><input name="Sort<%= m.id %>" value="<%= m.Sort %>"></td></tr>
<% } %>
</table><button>保存</button></form>
<form method="post" action="ajax.aspx?__Action=Config_Field_Del&amp;id=<%= id %>">
<% foreach (var m in models) { %><label><input type="checkbox" name="Delid" value="<%= m.id %>"><%: m.Field %></label> <% } %>
<button>删除</button></form>
<%= PageString %>
</body></html>
