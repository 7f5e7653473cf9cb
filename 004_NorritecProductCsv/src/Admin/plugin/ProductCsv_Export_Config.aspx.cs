/*
 * Admin list page for CSV export records. It checks the export permission, reads a keyword and a
 * date range from the query string, builds a filter from them, and loads one page of records with
 * the highest id first. It also builds a pager link string that carries the same filters, so
 * moving between pages keeps the search.
 */
using Shop.Bussiness;
using Shop.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Norritec.ProductCsv.Admin.plugin
{
    public class Config : AdminPageBase
    {
        protected List<PNorritec_ProductCsv_Export> models;

        protected string PageString;

        /// <summary>
        /// 关键词
        /// </summary>
        protected string key;

        /// <summary>
        /// 日期搜索开始条件
        /// </summary>
        protected string dateFrom;

        /// <summary>
        /// 日期搜索结束条件
        /// </summary>
        protected string dateTo;

        protected void Page_Load(object sender, EventArgs e)
        {
            // When the permission check fails, PageNoPower is called.
            if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
            {
                PageNoPower();
            }

            key = RequestTool.RequestString("key");

            dateFrom = RequestTool.RequestString("dateFrom");
            dateTo = RequestTool.RequestString("dateTo");

            // The parsed dates go into the filter, while the raw strings are echoed back into the
            // pager links.
            DateTime from = RequestTool.RequestDate("dateFrom");
            DateTime to = RequestTool.RequestDate("dateTo");

            string _strWhere = "1=1";

            if (key != "")

            {
                _strWhere += " and (Name like lbsql{'%" + key + "%'})";
            }

            // The date filter applies only when both bounds are given; it matches Time_Add between
            // them, inclusive at both ends, counted in whole days.
            if (dateFrom != "" && dateTo != "")
            {

                _strWhere += " and (datediff(d,Time_Add,'" + from + @"')<=0 and datediff(d,Time_Add,'" + to + @"')>=0)";

            }

            // Defaults to 20 rows per page.
            PageSize = RequestTool.getpageSize(20);


            models = B_PNorritec_ProductCsv_Export.GetList(_strWhere, "id desc", PageSize, page);



            int count = B_PNorritec_ProductCsv_Export.Counts(_strWhere);

            // Pager fills {0} with each page number.
            PageString = Pager.GetPaginationString("?page={0}&dateFrom=" + dateFrom + "&dateTo=" + dateTo + "&key=" + key, page, PageSize, count);
        }
    }
}
