<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.hetong_config" %>
<html><head><meta charset="utf-8"><title>合同设置</title></head><body>
<p><%= PageReturnMsg %></p>
<form method="post" action="ajax_hetong.aspx?__Action=Saveconfig">
<p>hetong_check <input name="hetong_check" value="<%: GetConfig("hetong_check") %>"></p>
<p>hetong_file <input name="hetong_file" value="<%: GetConfig("hetong_file") %>"></p>
<p>hetong_date <input name="hetong_date" value="<%: GetConfig("hetong_date") %>"></p>
<button>保存</button></form>
</body></html>
