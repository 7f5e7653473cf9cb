<%@ Page Language="C#" Inherits="Norritec.UserCsv.Admin.plugin.Export" %>
<html><head><meta charset="utf-8"><title>Export</title></head><body>
<h3>导出</h3>
<form method="get" action="Data_Export.aspx"><input type="hidden" name="__Action" value="Export">
格式 <select name="Export_id"><%= Norritec.UserCsv.Bussiness.EX_Csv.ExportOption(0) %></select>
关键词 <input name="key"> UserLevel_id <input name="UserLevel_id"> <button>导出</button></form>
<h3>导入</h3>
<form method="post" action="/upload.aspx" enctype="multipart/form-data">
<input type="hidden" name="next" value="/admin/plugin/usercsv/Data_Export.aspx?__Action=Import"><input type="hidden" name="field" value="filename">
格式 <select name="Export_id"><%= Norritec.UserCsv.Bussiness.EX_Csv.ExportOption(0) %></select>
<input type="file" name="file"> <button>导入</button></form>
<form method="get" action="Export_window.aspx">会员 ids <input name="ids"> <button>导出选中会员</button></form>
<p><a href="Config.aspx">格式配置</a></p>
</body></html>
