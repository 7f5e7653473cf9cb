/*
 * Lists warehouses that are not deleted, limited to the current project, in Sort descending order.
 * A helper turns a stored comma-separated admin id list into the admins' user names.
 */
using System;
using System.Collections.Generic;
using Shop.Bussiness;
using DB.SyneLor;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class store : AdminPageBase
    {
        protected string PageString = "";//分页
        protected List<PNorritecERP_store> stores;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_store", "仓库管理"))
            {
                PageNoPower();
            }

            string where = "(IsDel!=1 or IsDel is null)";
            stores = B_PNorritecERP_store.GetList(where + other.ProjectWhere(), "Sort desc");
        }

        public string adminNames(string ids)
        {
            if (ids == "")
                return "";
            // Only parts that parse as integers are kept, and the leading 0 keeps the IN list from
            // being empty. For example, "3,x,7" becomes "0,3,7".
            string safeids = "0";
            foreach (string s in (ids ?? "").Split(','))
            {
                int n;
                if (int.TryParse(s, out n))
                    safeids += "," + n;
            }
            string str = "";
            List<Norritec_Administrator> admins = B_Norritec_Administrator.GetList("id in ("+safeids+")", "");
            // Names are joined with commas in the order the query returns the admins, not in the
            // order of ids.
            foreach (Norritec_Administrator a in admins)
            {
                if (str == "")
                    str = a.UserName;
                else
                    str+=","+a.UserName;
            }
            return str;
        }
    }
}
