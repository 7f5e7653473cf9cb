<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.selectproduct_window" %>
<html><head><meta charset="utf-8"><title>选择商品</title></head><body>
<script>
function reloadproducts(page, storeid, typeid, key) { location.search = "?orderid=<%= orderid %>&page=" + page + "&storeid=" + storeid + "&typeid=" + typeid + "&key=" + encodeURIComponent(key); }
function searchproduct(typeid) { reloadproducts(1, <%= storeid %>, typeid, "<%= HttpUtility.JavaScriptStringEncode(key) %>"); }
function ShowTree(path, id) {
  var rows = document.getElementsByName("tr" + id), open = rows.length > 0 && rows[0].style.display == "none";
  var ids = open ? [id] : [id].concat(path.split(",")), shown = decodeURIComponent((document.cookie.match(/(^|; )showTypeids=([^;]*)/) || ["", "", ","])[2]);
  for (var i = 0; i < ids.length; i++) {
    if (ids[i] === "") continue;
    var r = document.getElementsByName("tr" + ids[i]);
    for (var j = 0; j < r.length; j++) r[j].style.display = open ? "" : "none";
    shown = shown.replace("," + ids[i] + ",", ",");
  }
  document.cookie = "showTypeids=" + encodeURIComponent(open ? shown + id + "," : shown) + "; path=/";
}
function addproducts(form) { fetch(form.action, { method: "POST", body: new URLSearchParams(new FormData(form)) }).then(function () { location.href = "order_<%= order.ordertype %>_edit_window.aspx?id=<%= orderid %>"; }); }
</script>
<table><%= CreateTree(0, 0) %></table>
<form method="post" action="ajax_erp.aspx?__Action=order_addproduct&amp;orderid=<%= orderid %>">
<% foreach (var p in products) { %><label><input type="checkbox" name="spid" value="<%= p.id %>"><%: p.Number %> <%: Lang(p.Name) %> <%: GetUnitName(p.Units_id) %></label><br><% } %>
<button type="button" onclick="addproducts(this.form)">添加</button></form>
<%= PageString %>
</body></html>
