<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.Money_Type_Edit_window" %>
<html><head><meta charset="utf-8"><title>财务类别</title></head><body>
<form method="post" action="ajax_erp.aspx?__Action=Money_Type_Edit&amp;id=<%= model.id %>">
<%= Shop.Bussiness.ViewTools.Inputs(model, "Name,MoneyType,Sort") %>
<button>保存</button></form>
</body></html>
