<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.store" %>
<html><head><meta charset="utf-8"><title>仓库</title></head><body>
<p><a href="store_edit.aspx?id=0">新建仓库</a></p>
<%= Shop.Bussiness.ViewTools.Table(stores, "id,Code,Name,Sort,Admin_ids", "编辑=store_edit.aspx?id={0}", "库存=store_product.aspx?storeid={0}", "流水=store_product_log.aspx?storeid={0}") %>
<form method="post" action="ajax_erp.aspx?__Action=store_Del">删除 ids <input name="ids"> <button>删除</button></form>
<%= PageString %>
</body></html>
