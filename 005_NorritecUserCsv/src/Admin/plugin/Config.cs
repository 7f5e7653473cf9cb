/*
 * Lists, in pages, the saved export configurations whose TableName is Norritec_User. The list can
 * be narrowed by an optional name keyword and an optional day range from the query string. One SQL
 * where string is built and then drives both the page of rows and the total count, so the pager's
 * page count matches the list shown through models and PageString.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using Shop.Bussiness;
using Shop.Tools;
using Norritec.UserCsv.Bussiness;


namespace Norritec.UserCsv.Admin.plugin
{
    /// <summary>
    /// Config 的摘要说明
    /// </summary>
    public class Config : AdminPageBase
    {
        #region 参数

        protected List<PNorritec_Csv_Export> models;
        protected string PageString;
        protected string key;
        protected string dateFrom;
        protected string dateTo;

        #endregion

        #region 页面加载
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                PageNoPower();
            }
            key = RequestTool.RequestString("key");
            dateFrom = RequestTool.RequestString("dateFrom");
            dateTo = RequestTool.RequestString("dateTo");
            DateTime tfrom = RequestTool.RequestDate("dateFrom");
            DateTime tto = RequestTool.RequestDate("dateTo");
            string strwhere = "TableName = 'Norritec_User'";
            if (key != "")
            {
                strwhere = strwhere + " and (Name like lbsql{'%" + key + "%'})";
            }
            // The day filter applies only when both ends are given; datediff by day keeps rows
            // whose Time_Add falls on or between the two days, so a from day of the 1st and a to
            // day of the 3rd include a row added on the 3rd.
            if ((dateFrom != "") && (dateTo != ""))
            {
                strwhere = strwhere + " and (datediff(d,Time_Add,'" + (tfrom) + "')<=0 and datediff(d,Time_Add,'" + (tto) + "')>=0)";
            }
            PageSize = RequestTool.getpageSize(20);
            models = B_PNorritec_Csv_Export.GetList(strwhere, "id desc", PageSize, page);
            int RowCount = B_PNorritec_Csv_Export.Counts(strwhere);
            // The raw dateFrom, dateTo and key strings are carried in every link so each page
            // keeps the same filter.
            PageString = Pager.GetPaginationString("?page={0}&dateFrom=" + dateFrom + "&dateTo=" + dateTo + "&key=" + key, page, PageSize, RowCount);
        }

        #endregion
    }
}
