<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.print_shipping_sort" %>
<html><head><meta charset="utf-8"><title>print_shipping_sort</title></head><body>
<h3>发货单 <%= torder.id %> <%: torder.Code %></h3>
<p>订单 <%: model.Code %> 会员 <%: user == null ? "" : user.UserName %> 收货人 <%: torder.T_Name %> <%: torder.T_Address %> <%: torder.T_MobilePhone %></p>
<table border="1"><tr><th>库位</th><th>编号</th><th>商品</th><th>数量</th></tr>
<% foreach (var p in products) { %><tr><td><%: p.Location %></td><td><%: p.Number %></td><td><%: Lang(p.Name) %></td><td><%= getTranPro(p.id).Count %></td></tr><% } %>
</table>
</body></html>
