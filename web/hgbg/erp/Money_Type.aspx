<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.Money_Type" %>
<html><head><meta charset="utf-8"><title>财务类别</title></head><body>
<form method="get">关键词 <input name="key" value="<%: key %>"> 收支 <input name="type" value="<%= type %>"> <button>搜索</button></form>
<p><a href="Money_Type_Edit_window.aspx?id=0">新建类别</a></p>
<%= Shop.Bussiness.ViewTools.Table(models, "id,Name,MoneyType,Sort", "编辑=Money_Type_Edit_window.aspx?id={0}") %>
<form method="post" action="ajax_erp.aspx?__Action=Money_Type_Del">删除 ids <input name="ids"> <button>删除</button></form>
<%= PageString %>
</body></html>
