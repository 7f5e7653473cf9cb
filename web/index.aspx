<%@ Page Language="C#" Inherits="Shop.Bussiness.AdminPageBase" %>
<html><head><meta charset="utf-8"><title>后台</title></head><body>
<p><%= CurrentAdmin.UserName %></p>
<ul>
<li><a href="admin/petinfo/PetInfo_Edit.aspx?user_id=1">PetInfo_Edit</a></li>
<li><a href="admin/plugin/productcsv/Config.aspx">商品 CSV 格式</a> <a href="admin/plugin/productcsv/Export.aspx">商品导入导出</a></li>
<li><a href="admin/plugin/usercsv/Config.aspx">会员 CSV 格式</a> <a href="admin/plugin/usercsv/Export.aspx">会员导入导出</a></li>
<li><a href="hgbg/erp/store.aspx">仓库</a></li>
</ul>
</body></html>
