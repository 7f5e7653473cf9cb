/*
 * Lists stock log entries for a search page. Each optional filter is read from the query string:
 * store, log type, keyword, date range and product type. Each filter that is set adds one clause
 * to a SQL condition. The same condition drives both the log list and the total count, and the
 * pager links repeat the store, type, key and date values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shop.Bussiness;
using LB.Tools;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class caigou_gongyingshang : AdminPageBase
    {
        protected string PageString = "";
        protected List<PNorritecERP_store_product_log> products;
        protected int storeid = 0;
        protected string type = "";
        protected string key = "";
        protected PNorritecERP_store store;
        protected int typeid = 0;
        protected string dateFrom;
        protected string dateTo;

        protected void Page_Load(object sender, EventArgs e)
        {
            
            this.storeid = RequestTool.RequestInt("storeid");
            this.typeid = RequestTool.RequestInt("typeid");
            this.store = new PNorritecERP_store(this.storeid);
            this.type = RequestTool.RequestString("type");
            this.key = RequestTool.RequestString("key");
            this.dateFrom = RequestTool.RequestString("dateFrom");
            this.dateTo = RequestTool.RequestString("dateTo");
            DateTime hquery_start = LB.Tools.RequestTool.RequestDate("dateFrom");   //库存日志搜索
            DateTime hquery_end = LB.Tools.RequestTool.RequestDate("dateTo");


            // "1=1" lets every later filter be appended with a leading " and ", even when none of
            // the earlier ones applied.
            string where = "1=1";
            if (storeid > 0)
                where += " and store_id=" + storeid;
            if (this.type != "")
                where += " and logtype=lbsql{'" + this.type + "'}";
            if (this.key != "")
                where += " and (store_Name like lbsql{'%" + key + "%'} or Product_Name like lbsql{'%" + key + "%'} or Product_Number like lbsql{'%" + key + "%'} or Product_Code like lbsql{'%" + key + "%'})";
            if (this.dateFrom != "" && this.dateTo != "")
                where += " and Time_add>='"  + FormatDate(hquery_start) + "'" + "and Time_Add<='" + FormatDate(hquery_end) + " 23:59:59'";
            if (typeid > 0)
            {
                // The id list returned for this type is pasted into an IN clause, which keeps only
                // logs for products whose Pro_Type_id is in that list.
                string typeids = Shop.Bussiness.EX_Product.TypeIds(typeid);
                where += " and Product_id in (select id from [Norritec_Product] where Pro_Type_id in (" + typeids + "))";
            }
            products = B_PNorritecERP_store_product_log.GetList(where, "id desc", 0);
            int counts = B_PNorritecERP_store_product_log.Counts(where,0);
            this.PageString = Shop.Bussiness.Pager.GetPaginationString("?page={0}&storeid=" + this.storeid + "&type=" + this.type + "&key=" + this.key + "&dateFrom=" + this.dateFrom + "&dateTo=" + this.dateTo, this.page, this.PageSize, counts); 
        }


    }
}
