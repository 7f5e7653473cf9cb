<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.checkout_product_list_window" %>
<html><head><meta charset="utf-8"><title>订单商品</title></head><body>
<%= Shop.Bussiness.ViewTools.Table(products, "id,Product_id,Product_Number,Product_Name,Count,Count_Received,Count_Return,Price,Money") %>
</body></html>
