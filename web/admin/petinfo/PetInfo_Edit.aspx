<%@ Page Language="C#" Inherits="Norritec.PetInfo.Admin.PetInfo_Edit" %>
<html><head><meta charset="utf-8"><title>PetInfo_Edit</title></head><body>
<form method="post" action="ajax.aspx?__Action=PetInfo_Edit&amp;user_id=<%= user_id %>">
<table>
<tr><td>id</td><td><%= model.id %></td></tr>
<% foreach (var p in model.GetType().GetProperties()) { if (p.Name == "id") continue; %>
<tr><td><%= p.Name %></td><td><input name="<%= p.Name %>" value="<%= HttpUtility.HtmlAttributeEncode(Convert.ToString(p.GetValue(model, null))) %>"></td></tr>
<% } %>
</table>
<button>保存</button>
</form>
</body></html>
