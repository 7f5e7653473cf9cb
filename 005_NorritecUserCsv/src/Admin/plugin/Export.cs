/*
 * Shows the user export page to admins holding the plugin_UserCsv_Export right, building a
 * SearchUser from the current admin and the current language code for the page to use.
 */
using System;

using System.Data.SqlClient;
using System.Web;


using Shop.Bussiness;
using Shop.Tools;
namespace Norritec.UserCsv.Admin.plugin
{
    /// <summary>
    /// Export 的摘要说明
    /// </summary>
    public class Export : AdminPageBase
    {

        #region 参数
        protected SearchUser sp;

        #endregion

        #region 页面加载
        /// <summary>
        /// 页面加载
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                PageNoPower();
            }
            sp = new SearchUser(CurrentAdmin,CurrentLanguage.Code);
        }

        #endregion


    }
}
