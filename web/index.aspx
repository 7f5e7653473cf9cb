<%@ Page Language="C#" Inherits="Shop.Bussiness.AdminPageBase" %>
<html><head><meta charset="utf-8"><title>后台</title></head><body>
<p><%= CurrentAdmin.UserName %></p>
<ul>
<li><a href="admin/petinfo/PetInfo_Edit.aspx?user_id=1">PetInfo_Edit</a></li>
<li><a href="admin/plugin/productcsv/Config.aspx">商品 CSV 格式</a> <a href="admin/plugin/productcsv/Export.aspx">商品导入导出</a></li>
<li><a href="admin/plugin/usercsv/Config.aspx">会员 CSV 格式</a> <a href="admin/plugin/usercsv/Export.aspx">会员导入导出</a></li>
<li><a href="hgbg/erp/store.aspx">仓库</a> <a href="hgbg/erp/store_product.aspx">库存</a> <a href="hgbg/erp/store_product_log.aspx">库存流水</a> <a href="hgbg/erp/caigou_gongyingshang.aspx">采购供应商</a> <a href="hgbg/erp/data.aspx">数据</a></li>
<li>单据: <a href="hgbg/erp/order.aspx?type=caigou">采购</a> <a href="hgbg/erp/order.aspx?type=caigoutuihuo">采购退货</a> <a href="hgbg/erp/order.aspx?type=diaobo">调拨</a> <a href="hgbg/erp/order.aspx?type=diaobo&amp;db=out">调拨出库</a> <a href="hgbg/erp/order.aspx?type=pandian">盘点</a> <a href="hgbg/erp/order.aspx?type=tiaozheng">调整</a> <a href="hgbg/erp/assembleproduct.aspx">组合商品</a></li>
<li>财务: <a href="hgbg/erp/Money.aspx">明细</a> <a href="hgbg/erp/money_statis.aspx">统计</a> <a href="hgbg/erp/bankaccount.aspx">账户</a> <a href="hgbg/erp/Money_Type.aspx">类别</a></li>
<li>合同: <a href="hgbg/erp/hetong_list.aspx">列表</a> <a href="hgbg/erp/hetong_config.aspx">设置</a></li>
<li>订单: <a href="hgbg/erp/checkout.aspx">后台下单</a> <a href="hgbg/erp/fahuo.aspx">仓库发货</a> <a href="hgbg/erp/fahuo.aspx?isback=1">退货收货</a> <a href="hgbg/erp/customxs.aspx">客户销售</a> <a href="hgbg/erp/user_level_window.aspx">会员</a> <a href="hgbg/erp/imagelist.aspx">图片</a> <a href="hgbg/erp/orderassemble_admin.aspx">项目核算</a></li>
<li>会员页: <a href="member_login.aspx">会员登录</a> <a href="orderassemble.aspx">项目核算</a></li>
</ul>
</body></html>
