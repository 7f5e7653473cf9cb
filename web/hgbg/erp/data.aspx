<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.data" %>
<html><head><meta charset="utf-8"><title>数据</title></head><body>
<form method="post" action="ajax_erp.aspx?__Action=DataReset"><select name="datatype"><option>product_count_stock</option><option>product_number</option></select> <button>重置</button></form>
<form method="post" action="ajax_erp.aspx?__Action=store_product_updateinfo"><button>同步库存商品信息</button></form>
</body></html>
