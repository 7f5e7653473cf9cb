<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.customxs" %>
<html><head><meta charset="utf-8"><title>客户销售</title></head><body>
<form method="get">关键词 <input name="key" value="<%: key %>"> 品牌 <select name="brand"><option value="0"></option><%= pinpailist(brand) %></select> 分类 <input name="Pro_Type_id" value="<%= Pro_Type_id %>">
日期 <input name="dateFrom" value="<%: dateFrom %>">-<input name="dateTo" value="<%: dateTo %>"> <button>搜索</button></form>
<form method="post" action="ajax_ex.aspx?__Action=export_productsale&amp;key=<%: key %>&amp;brand=<%= brand %>&amp;Pro_Type_id=<%= Pro_Type_id %>&amp;dateFrom=<%: dateFrom %>&amp;dateTo=<%: dateTo %>"><button>导出</button></form>
<p>合计 <%= money_all %> / <%= count_all %></p>
<%= Shop.Bussiness.ViewTools.Table(users, "id,UserName,NickName,Count_Order,Money") %>
</body></html>
