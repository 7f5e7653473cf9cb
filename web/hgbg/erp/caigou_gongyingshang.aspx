<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.caigou_gongyingshang" %>
<html><head><meta charset="utf-8"><title>库存流水</title></head><body>
<h3><%: store.Name %></h3>
<form method="get"><input type="hidden" name="storeid" value="<%= storeid %>">类型 <input name="type" value="<%: type %>"> 关键词 <input name="key" value="<%: key %>"> 分类 <input name="typeid" value="<%= typeid %>">
日期 <input name="dateFrom" value="<%: dateFrom %>">-<input name="dateTo" value="<%: dateTo %>"> <button>搜索</button></form>
<%= Shop.Bussiness.ViewTools.Table(products, "store_Name,Product_Number,Product_Name,logtype,count,count_stock,ordercode,remark,Time_add") %>
<%= PageString %>
</body></html>
