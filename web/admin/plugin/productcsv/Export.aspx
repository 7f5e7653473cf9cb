<%@ Page Language="C#" Inherits="Norritec.ProductCsv.Admin.plugin.Export" %>
<html><head><meta charset="utf-8"><title>Export</title></head><body>
<h3>导出</h3>
<form method="get" action="Data_Export.aspx"><input type="hidden" name="__Action" value="Export">
格式 <select name="Export_id"><%= Norritec.ProductCsv.Bussiness.EX_ProductCsv.ExportOption(0) %></select>
关键词 <input name="key"> Pro_Type_id <input name="Pro_Type_id"> Brand_id <input name="Brand_id"> Supplier_id <input name="Supplier_id">
<input type="hidden" name="lang" value="<%= CurrentLanguage.Code %>"> <button>导出</button></form>
<h3>导入</h3>
<form method="post" action="/upload.aspx" enctype="multipart/form-data">
<input type="hidden" name="next" value="/admin/plugin/productcsv/Data_Export.aspx?__Action=Import"><input type="hidden" name="field" value="tb_file">
格式 <select name="Export_id"><%= Norritec.ProductCsv.Bussiness.EX_ProductCsv.ExportOption(0) %></select>
<input type="hidden" name="lang" value="<%= CurrentLanguage.Code %>"> <input type="file" name="file"> <button>导入</button></form>
<p><a href="Config.aspx">格式配置</a></p>
</body></html>
