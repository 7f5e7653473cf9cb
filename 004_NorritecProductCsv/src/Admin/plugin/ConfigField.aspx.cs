/*
 * Admin page that checks the plugin permission, then lists one page of export field records for
 * the export whose id comes from the query string. The list is sorted by Sort descending and can
 * be narrowed by a key matched against Field and Name. It also builds pager links and loads the
 * parent export record.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Shop.Bussiness;
using Norritec.ProductCsv.DataAccess;
using Shop.Tools;

namespace Norritec.ProductCsv.Admin.plugin
{
    public class Config_Field : AdminPageBase
    {
        protected List<PNorritec_ProductCsv_Export_Field> models;
        protected PNorritec_ProductCsv_Export export;
        protected String PageString;
        protected string key;
        protected int id;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
                PageNoPower();

            id = RequestTool.RequestInt("id", 0);
            key = RequestTool.RequestString("key");
            string wheresql = "Export_id =" + id;
            // An empty key leaves only the Export_id filter; e.g. id=3, key "sku" keeps rows of
            // export 3 whose Field or Name contains sku.
            if (key != "") {
                wheresql += @" and (Field like lbsql{'%" + key + "%'} or Name like lbsql{'%" + key + "%'})";
            }

            PageSize = RequestTool.getpageSize(20);
            //获取查询结果放置到models里
            models = B_PNorritec_ProductCsv_Export_Field.GetList(wheresql, "Sort desc", PageSize, page);
            int Count = B_PNorritec_ProductCsv_Export_Field.Counts(wheresql);
            // {0} stands for the page number, while id and key carry the same filter to every page
            // link.
            PageString = Pager.GetPaginationString("?id=" + id + "&page={0}&key=" + key, page, PageSize, Count);

            export = new PNorritec_ProductCsv_Export(id);

        }
    }
}
