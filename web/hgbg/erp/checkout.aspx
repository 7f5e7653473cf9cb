<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.checkout" %>
<html><head><meta charset="utf-8"><title>后台下单</title></head><body>
<form method="post" action="ajax_ex.aspx?__Action=checkout_orde_Add">会员 id <input name="userid"> <button>开单</button></form>
<p>临时订单: <% foreach (var o in temporders) { %><a href="checkout.aspx?id=<%= o.id %>"><%: o.Code %></a> <% } %></p>
<% if (order != null && order.id > 0) { %>
<h3><%: order.Code %> <%: user.UserName %> 余额 <%= user.Money %> 应付 <%= order.Money_Pay %> <%= IsTuiHuo ? "退货" : "" %></h3>
<p><a href="checkout_product_list_window.aspx?id=<%= order.id %>">商品</a> <a href="product_limit_edit_window.aspx">商品权限</a> <a href="user_level_window.aspx">会员</a></p>
<form method="post" action="ajax_ex.aspx?__Action=checkout_order_addproduct&amp;orderid=<%= order.id %>&amp;id=0">商品 ids <input name="pids"> <button>添加</button></form>
<form method="post" action="ajax_ex.aspx?__Action=checkout_order_save&amp;id=<%= order.id %>">
<% foreach (var op in DB.SyneLor.B_Norritec_Order_Product.GetList("Order_id=" + order.id, "", 0)) { %><%: op.Product_Name %> 数量 <input name="opcount" value="<%= op.Count %>"><br><% } %>
收货人 <input name="T_Name" value="<%: order.T_Name %>"> 地址 <input name="T_Address" value="<%: order.T_Address %>"> 地区 <input name="T_Area_id" value="<%= order.T_Area_id %>"> 邮编 <input name="T_Postalcode" value="<%: order.T_Postalcode %>">
手机 <input name="T_MobilePhone" value="<%: order.T_MobilePhone %>"> 电话 <input name="T_Phone" value="<%: order.T_Phone %>"> 邮箱 <input name="T_Email" value="<%: order.T_Email %>">
物流 <select name="Transport_id"><%= transportlist(order.Transport_id) %></select> 付款方式 <select name="Pay_id"><%= paylist(order.Pay_id) %></select>
在线支付 <select name="OnlinePay_id"><%= onlinepaylist(order.OnlinePay_id) %></select> 自提点 <select name="PickUp_id"><%= pickuplist(order.PickUp_id) %></select>
发票 <select name="BillType_id"><%= billlist(order.BillType_id) %></select> 返利 <input name="Money_fanxianpay" value="<%= order.Money_fanxianpay %>"> <button>保存</button></form>
<% if (CanPay) { %><form method="post" action="ajax_ex.aspx?__Action=checkout_order_pay&amp;id=<%= order.id %>">操作 <select name="t"><option value="p">付款</option><option value="pk">付款并发货</option><option value="k">发货</option></select>
仓库 <input name="store_id"> 返利 <input name="Money_fanxianpay" value="<%= order.Money_fanxianpay %>"> <button>确定</button></form><% } %>
<form method="post" action="ajax_ex.aspx?__Action=checkout_order_del&amp;id=<%= order.id %>"><button>删除</button></form>
<% } %>
<form method="post" action="ajax_ex.aspx?__Action=createtuihuo">退货: 订单 id <input name="id"> <button>建退货单</button></form>
</body></html>
