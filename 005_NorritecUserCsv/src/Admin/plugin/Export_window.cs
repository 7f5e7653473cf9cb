/*
 * Backs the export window: after the rights check it reads the ids parameter through
 * RequestSafeString and exposes it as ids for the page, with nothing loaded or parsed here.
 */
using System;

using System.Data.SqlClient;
using System.Web;

using Shop.Bussiness;
using Shop.Tools;


namespace Norritec.UserCsv.Admin.plugin
{
    /// <summary>
    /// window 的摘要说明
    /// </summary>
    public class Export_window : AdminAjaxBase
    {
        #region 参数

        protected string ids;

        #endregion

        #region 页面加载
        /// <summary>
        /// 页面加载
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                WindowNoPower();
            }
            ids = RequestTool.RequestSafeString("ids");



        }
        #endregion


    }
}
