<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.orderassemble_edit" %>
<html><head><meta charset="utf-8"><title>项目核算</title></head><body>
<h3><%= order.Name %> <%: userName(order.User_id) %></h3>
<%= Shop.Bussiness.ViewTools.Table(ps, "Product_Number,Product_Name,Count,Price,Money") %>
<form method="post" action="ajax_ex.aspx?__Action=orderassemble_edit&amp;id=<%= order.id %>">备注 <input name="remark" value="<%: order.Remark_admin %>"> <button>保存</button></form>
</body></html>
