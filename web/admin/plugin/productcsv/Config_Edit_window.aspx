<%@ Page Language="C#" Inherits="Norritec.ProductCsv.Admin.plugin.Config_Edit_window" %>
<html><head><meta charset="utf-8"><title>Config_Edit_window</title></head><body>
<form method="post" action="ajax.aspx?__Action=Config_Edit&amp;id=<%= id %>">
<p>Name <input name="Name" value="<%: model.Name %>"></p>
<p>TableName <input name="TableName" value="<%: model.TableName %>" readonly> <%= IsHaveTable(model.TableName) ? "" : "?" %></p>
<p>Sort <input name="Sort" value="<%= model.Sort %>"></p>
<p>Supplier_id <input name="Supplier_id" value="<%= model.Supplier_id %>"></p>
<button>保存</button></form>
</body></html>
