/*
 * Loads one warehouse of the current project and all administrators for the warehouse edit dialog.
 * GetAdmins renders one checkbox per administrator and pre-checks those already assigned to the
 * warehouse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shop.Bussiness;
using DB.SyneLor;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class store_edit : AdminAjaxBase
    {
        protected PNorritecERP_store model;
        protected List<Norritec_Administrator> admins;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_store", "仓库管理"))
            {
                PageNoPower();
            }

            int id = LB.Tools.RequestTool.RequestInt("id");
            this.model = new PNorritecERP_store("id = " + id + "" + other.ProjectWhere());
            this.admins = B_Norritec_Administrator.GetList("");
        }


        public string GetAdmins(string ids)
        {
            string str = "";
            foreach (Norritec_Administrator m in this.admins)
            {
                string ss = "";
                // Comma-wrapping gives exact id matches. For example, ids "2,10" checks admins 2
                // and 10 but not 1.
                if (("," + ids + ",").Contains("," + m.id + ","))
                    ss = "checked";
                str += "<input name=\"admin_ids\" type=\"checkbox\" value=\"" + m.id + "\" " + ss + " shop=\"true\">" + m.UserName;
            }
            return str;
        }
    }
}
