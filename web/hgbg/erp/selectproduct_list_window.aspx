<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.selectproduct_list_window" %>
<html><head><meta charset="utf-8"><title>商品</title></head><body>
<script>
function reloadproducts(page, storeid, typeid, key) { location.search = "?isparent=<%= isparent %>&showall=<%= showall %>&page=" + page + "&storeid=" + storeid + "&typeid=" + typeid + "&key=" + encodeURIComponent(key); }
function searchproduct(typeid) { reloadproducts(1, <%= storeid %>, typeid, "<%= HttpUtility.JavaScriptStringEncode(key) %>"); }
</script>
<table border="1"><tr><th>id</th><th>Number</th><th>Name</th><th>单位</th><th>库存</th><th>各仓库存</th></tr>
<% foreach (var p in products) { %><tr><td><%= p.id %></td><td><%: p.Number %></td><td><%: Sub(Lang(p.Name), 30) %></td><td><%: GetUnitName(p.Units_id) %></td><td><%= GetStoreCount(storeid, p.Number) %></td><td><%= storestock(p.id) %></td></tr><% } %>
</table><%= PageString %>
</body></html>
