<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.store_edit" %>
<html><head><meta charset="utf-8"><title>仓库</title></head><body>
<form method="post" action="ajax_erp.aspx?__Action=store_Edit&amp;id=<%= model.id %>">
<p>Code <input name="Code" value="<%: model.Code %>"></p>
<p>Name <input name="Name" value="<%: model.Name %>"></p>
<p>Sort <input name="Sort" value="<%= model.Sort %>"></p>
<p>管理员 <%= GetAdmins(model.Admin_ids) %></p>
<button>保存</button></form>
</body></html>
