<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.Money_Edit_window" %>
<html><head><meta charset="utf-8"><title>财务</title></head><body>
<form method="post" action="ajax_erp.aspx?__Action=Money_Edit&amp;id=<%= model.id %>">
<input type="hidden" name="MoneyType" value="<%= model.MoneyType %>"><input type="hidden" name="erporder_id" value="<%= erporder_id %>"><input type="hidden" name="Supplier_id" value="<%= model.id > 0 ? model.Supplier_id : supplier.id %>">
<p><%= Norritec.ERP.other.MoneyType(model.MoneyType) %> Code <input name="Code" value="<%: model.Code %>"<%= model.id > 0 ? " readonly" : "" %>></p>
<p>类别 <select name="Money_Type_id"><%= Norritec.ERP.other.Money_TypeOption(model.MoneyType, model.NorritecERP_Money_Type_id) %></select></p>
<p>转出账户 <select name="Bank_id_from"><option value="0"></option><%= Norritec.ERP.other.BankAccountOption(model.NorritecERP_bankaccount_id_from) %></select>
账户 <select name="Bank_id_to"><option value="0"></option><%= Norritec.ERP.other.BankAccountOption(model.NorritecERP_bankaccount_id) %></select></p>
<p>金额 <input name="Money" value="<%= model.Money %>"<%= model.id > 0 ? " readonly" : "" %>> 状态 <input name="status" value="<%= model.Status %>"<%= model.Status != 0 ? " readonly" : "" %>> 经手人 <select name="Administrator_id"><%= Norritec.ERP.other.AdministratorOption(model.Administrator_id) %></select></p>
<p>会员 <input name="User_UserName" value="<%: model.User_UserName %>"<%= model.id > 0 ? " readonly" : "" %>> 发票 <input name="IsBill" value="<%= model.IsBill %>"> <input name="BillNo" value="<%: model.BillNo %>"> 备注 <input name="Remark" value="<%: model.Remark %>"></p>
<button>保存</button></form>
</body></html>
