<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.store_shipping_window" %>
<html><head><meta charset="utf-8"><title>发货</title></head><body>
<p>订单 <%: model == null ? "" : model.Code %> 发货单 <%= torder.id %> 状态 <%= torder.Type_id_TransportOrderStatus %></p>
<% string action = model != null && model.Type_id_OrderType == 212 ? "store_shouhuo" : "store_fahuo"; %>
<form method="post" action="ajax_erp.aspx?__Action=<%= action %>&amp;id=<%= torder.id %>">
<% foreach (var p in tps) { %><p><%: p.Product_Number %> <%: Lang(p.Product_Name) %>
<% if (p.Son != null && p.Son.Count > 0) { foreach (var s in p.Son) { %> <%: s.Product_Number %> <input name="tpCount<%= p.Product_id %>_<%= s.Product_id %>" value="<%= s.Count %>"><% } } else { %><input name="tpCount<%= p.Product_id %>" value="<%= p.Count %>"><% } %></p><% } %>
运单号 <input name="Code" value="<%: torder.Code %>"> 运费 <input name="Money" value="<%= torder.Money %>"> 物流 <input name="Transport_id" value="<%= torder.Transport_id %>"> <button><%= action == "store_fahuo" ? "发货" : "收货" %></button></form>
</body></html>
