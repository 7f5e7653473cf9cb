<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.assembleproduct_son_edit_window" %>
<html><head><meta charset="utf-8"><title>组件</title></head><body>
<form method="post" action="ajax_erp.aspx?__Action=assemble_product_edit&amp;id=<%= model.id %>&amp;assemble_id=<%= assemble.id %>">
<p>商品编号 <input name="Number" value="<%: product == null ? "" : product.Number %>"<%= model.id > 0 ? " readonly" : "" %>> 数量 <input name="count" value="<%= model.count %>"></p>
<button>保存</button></form>
<form method="post" action="ajax_erp.aspx?__Action=assemble_product_del&amp;id=<%= model.id %>"><button>删除组件</button></form>
</body></html>
