<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.assembleproduct_zuzhuang_window" %>
<html><head><meta charset="utf-8"><title>zuzhuang</title></head><body>
<p><%: product == null ? "" : product.Number + " " + Lang(product.Name) %> 仓库 <%: store == null ? "" : store.Name %> 最多 <%= num %></p>
<form method="get"><input type="hidden" name="assemble_id" value="<%= assemble.id %>">仓库 <select name="storeid"><% foreach (var s in stores) { %><option value="<%= s.id %>"<%= store != null && s.id == store.id ? " selected" : "" %>><%: s.Name %></option><% } %></select> <button>选择</button></form>
<form method="post" action="ajax_erp.aspx?__Action=assemble_product_zuzhuang&amp;assemble_id=<%= assemble.id %>&amp;storeid=<%= store == null ? 0 : store.id %>">数量 <input name="count" value="1"> <button>确定</button></form>
</body></html>
