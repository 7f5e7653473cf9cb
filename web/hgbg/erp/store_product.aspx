<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.store_product" %>
<html><head><meta charset="utf-8"><title>库存</title></head><body>
<h3><%: store.Name %></h3>
<form method="get"><input type="hidden" name="storeid" value="<%= storeid %>">关键词 <input name="key" value="<%: key %>"> 分类 <input name="typeid" value="<%= typeid %>"> <button>搜索</button></form>
<%= Shop.Bussiness.ViewTools.Table(products, "store_id,Product_id,Product_Number,Product_Code,Product_Name,count") %>
<%= PageString %>
</body></html>
