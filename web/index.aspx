<%@ Page Language="C#" Inherits="Shop.Bussiness.AdminPageBase" %>
<html><head><meta charset="utf-8"><title>后台</title></head><body>
<p><%= CurrentAdmin.UserName %></p>
<ul>
<li><a href="admin/petinfo/PetInfo_Edit.aspx?user_id=1">PetInfo_Edit</a></li>
</ul>
</body></html>
