/*
 * Loads one money-type record, limited to the current project, for the edit dialog, and gives a
 * record that was not found a MoneyType of 0.
 */
using System;
using Shop.Bussiness;
using LB.Tools;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class Money_Type_Edit_window : AdminAjaxBase
    {
        protected int id;
        protected PNorritecERP_Money_Type model;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_money_type", "财务类别"))
            {
                WindowNoPower();
            }

            this.id = LB.Tools.RequestTool.RequestInt("id", 0);
            this.model = new PNorritecERP_Money_Type("id = " + id + "" + other.ProjectWhere());
            // An id of 0 on the loaded model means no row matched this id and project, for example
            // when no id is passed.
            if (model.id == 0)
            {
                model.MoneyType = 0;
            }
        }
    }
}
