<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.imagelist" %>
<html><head><meta charset="utf-8"><title>图片</title></head><body>
<form method="get">会员 <input name="user_id" value="<%= user_id %>"> <button>搜索</button></form>
<%= Shop.Bussiness.ViewTools.Table(pages, "id,Node_id,user_id,Sort") %>
<%= PageString %>
</body></html>
