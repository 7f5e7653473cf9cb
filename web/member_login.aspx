<%@ Page Language="C#" Inherits="Shop.Bussiness.MemberLogin" %>
<html><head><meta charset="utf-8"><title>会员登录</title></head><body>
<form method="post">
<p>用户名 <input name="UserName"></p>
<p>密码 <input name="Password" type="password"></p>
<input type="hidden" name="url" value="<%= HttpUtility.HtmlAttributeEncode(Request["url"] ?? "") %>">
<button>登录</button> <%= message %>
</form>
</body></html>
