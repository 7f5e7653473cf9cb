<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.bankaccount_window" %>
<html><head><meta charset="utf-8"><title>账户</title></head><body>
<form method="post" action="ajax_ex.aspx?__Action=bankaccount_edit&amp;id=<%= model.id %>">
<%= Shop.Bussiness.ViewTools.Inputs(model, "Name,Code,UserName,Onlinepay_Code,Sort,Remark") %>
<button>保存</button></form>
</body></html>
