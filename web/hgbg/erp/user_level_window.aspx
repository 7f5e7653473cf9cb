<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.user_level_window" %>
<html><head><meta charset="utf-8"><title>会员</title></head><body>
<form method="get">会员 <input name="userkey" value="<%: userkey %>"> <button>搜索</button></form>
<%= Shop.Bussiness.ViewTools.Table(models, "id,UserName,NickName,UserLevel_id,Money") %>
</body></html>
