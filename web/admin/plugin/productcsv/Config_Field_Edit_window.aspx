<%@ Page Language="C#" Inherits="Norritec.ProductCsv.Admin.plugin.Config_Field_Edit_window" %>
<html><head><meta charset="utf-8"><title>Config_Field_Edit_window</title></head><body>
<form method="post" action="ajax.aspx?__Action=Config_Field_Edit&amp;id=<%= id %>">
<% if (IsHaveTable(export.TableName)) foreach (System.Data.DataRow c in GetCols(export.TableName).Rows) { %>
<label><input type="checkbox" name="ids" value="<%: c["COLUMN_NAME"] %>"><%: c["COLUMN_NAME"] %></label><br>
<% } %>
<button>添加</button></form>
</body></html>
