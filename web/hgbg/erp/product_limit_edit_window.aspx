<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.product_limit_edit_window" %>
<html><head><meta charset="utf-8"><title>商品权限</title></head><body>
<form method="post" action="ajax_ex.aspx?__Action=Proudct_limit_batch">商品 ids <input name="ids">
<p>可见 <%= userlevels_checkbox("UserLevel_ids_show", "") %></p><p>看价 <%= userlevels_checkbox("UserLevel_ids_priceshow", "") %></p><p>可买 <%= userlevels_checkbox("UserLevel_ids_buy", "") %></p>
<button>保存</button></form>
</body></html>
