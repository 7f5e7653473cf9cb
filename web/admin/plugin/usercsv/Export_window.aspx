<%@ Page Language="C#" Inherits="Norritec.UserCsv.Admin.plugin.Export_window" %>
<html><head><meta charset="utf-8"><title>Export_window</title></head><body>
<form method="get" action="Data_Export.aspx"><input type="hidden" name="__Action" value="Export">
<input type="hidden" name="ids" value="<%= ids %>">
格式 <select name="Export_id"><%= Norritec.UserCsv.Bussiness.EX_Csv.ExportOption(0) %></select> <button>导出</button></form>
</body></html>
