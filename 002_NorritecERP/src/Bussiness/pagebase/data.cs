/*
 * Admin page whose load step only checks the stock-count query permission.
 */
using System;
using Shop.Bussiness;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class data : AdminPageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_pandian", "盘点单查询"))
            {
                PageNoPower();
            }
        }
    }
}
