<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.hetong_edit_window" %>
<html><head><meta charset="utf-8"><title>合同</title></head><body>
<p>会员 <%: puser.UserName %></p>
<form method="post" action="ajax_hetong.aspx?__Action=hetong_edit&amp;id=<%= model.id %>">
<%= Shop.Bussiness.ViewTools.Inputs(model, "Company_Name,Company_Address,fuzeren,fuzeren_mobile,caigouren,caigouren_mobile,caigouren_zuoji,jishu,jishu_mobile,shouhuoren,shouhuoren_mobile,shouhuoren_address,file_hetong,file_zhizhao,status") %>
<button>保存</button></form>
</body></html>
