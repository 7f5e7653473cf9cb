<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.Money" %>
<html><head><meta charset="utf-8"><title>财务明细</title></head><body>
<form method="get">关键词 <input name="key" value="<%: key %>"> 收支 <input name="type" value="<%= type %>"> 类别 <input name="type_id" value="<%= type_id %>"> 状态 <input name="status" value="<%= status %>">
日期 <input name="dateFrom" value="<%: dateFrom %>">-<input name="dateTo" value="<%: dateTo %>"> 供应商 <input name="supplierid" value="<%= supplierid %>"> <button>搜索</button></form>
<p><a href="Money_Edit_window.aspx?type=0">收入</a> <a href="Money_Edit_window.aspx?type=1">支出</a> <a href="Money_Edit_window.aspx?type=2">转账</a></p>
<%= Shop.Bussiness.ViewTools.Table(models, "id,Code,MoneyType,NorritecERP_Money_Type_id,Money,NorritecERP_bankaccount_id_from,NorritecERP_bankaccount_id,Status,User_UserName,Remark,Time_Add", "编辑=Money_Edit_window.aspx?id={0}") %>
<form method="post" action="ajax_erp.aspx?__Action=Money_Del">删除 id <input name="id"> <button>删除</button></form>
<%= PageString %>
<h3>会员资金</h3>
<form method="post" action="ajax_ex.aspx?__Action=UserMoney_Edit&amp;id=0&amp;mode=user">会员 <input name="User_Name_To"> 金额 <input name="Money"> 类型 <input name="Type_id_MoneyType">
账户 <select name="Bank_id_to"><option value="0"></option><%= Norritec.ERP.other.BankAccountOption(0) %></select> 类别 <select name="Money_Type_id"><%= Norritec.ERP.other.Money_TypeOption(0, 0) %></select> 备注 <input name="Remark"> <button>添加</button></form>
</body></html>
