/*
 * Admin page that checks the same plugin permission, then builds a SearchProduct from the current
 * admin and the current language code.
 */
using System;
using Shop.Bussiness;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Shop.Tools;

namespace Norritec.ProductCsv.Admin.plugin
{
    public class Export : AdminPageBase
    {
        protected SearchProduct sp;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
                PageNoPower();

            sp = new SearchProduct(CurrentAdmin, CurrentLanguage.Code);

        }

    }
}
