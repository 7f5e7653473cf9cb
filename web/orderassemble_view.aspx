<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.orderassemble_view" %>
<html><head><meta charset="utf-8"><title>项目核算明细</title><meta name="description" content="<%= ThemePageMeta("orderassemble_view", "description") %>"></head><body>
<p><%= path %></p>
<h3><%= order.Name %></h3>
<%= Shop.Bussiness.ViewTools.Table(ps, "Product_Number,Product_Name,Count,Price,Money") %>
</body></html>
