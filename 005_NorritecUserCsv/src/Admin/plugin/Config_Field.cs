/*
 * Lists, in pages, the fields of one export configuration chosen by the id query parameter, sorted
 * by Sort descending. An optional keyword is matched against both Field and Name. The same where
 * string feeds the page query and the count, and export loads the parent configuration for
 * display.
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
    public class Config_Field : AdminPageBase
    {
        #region 参数
        protected List<PNorritec_Csv_Export_Field> models;
        protected PNorritec_Csv_Export export;
        protected string PageString;
        protected string key;
        protected int id;

        #endregion

        #region 页面加载
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                PageNoPower();
            }
            id = RequestTool.RequestInt("id", 0);
            key = RequestTool.RequestString("key");

            string strwhere = "Export_id =" + id;
            if (key != "")
            {
                strwhere = strwhere + " and (Field like lbsql{'%" + key + "%'} or Name like lbsql{'%" + key + "%'})";
            }

            PageSize = RequestTool.getpageSize(20);
            models = B_PNorritec_Csv_Export_Field.GetList(strwhere, "Sort desc", PageSize, page);
            int RowCount = B_PNorritec_Csv_Export_Field.Counts(strwhere);
            // id and key are carried in each page link so paging stays within the same
            // configuration and search.
            PageString = Pager.GetPaginationString("?id=" + id + "&page={0}&key=" + key, page, PageSize, RowCount);
            export = new PNorritec_Csv_Export(id);
        }

        #endregion
    }
}
