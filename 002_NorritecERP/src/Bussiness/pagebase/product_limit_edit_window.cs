/*
 * Serves an edit window whose Page_Load does nothing; userlevels_checkbox renders a labelled
 * checkbox for each user level in Grade order, checking those whose id is in the comma-separated
 * ids.
 */
#region

using System;
using DB.SyneLor;
using Shop.Bussiness;

#endregion

namespace Norritec.ERP.Bussiness.pagebase {
    public class product_limit_edit_window : AdminAjaxBase {
        protected string userkey;

        protected void Page_Load(object sender, EventArgs e) {
        }


        /// <summary>
        /// Commas around ids make matching exact, so '1,12' checks levels 1 and 12 but not 2. ex is
        /// added as is inside each input tag.
        /// </summary>
        public string userlevels_checkbox(string name, string ids, string ex = "") {
            var ret = "";
            foreach (var ul in B_Norritec_UserLevel.GetList("", "Grade asc", 0))
            {
                var check = "";
                if (("," + ids + ",").Contains("," + ul.id + ",")) check = "checked";


                ret += "<label>";
                ret += "<input type=\"checkbox\" name=\"" + name + "\" value=\"" + ul.id + "\" " + check + " " + ex + ">" + Lang(ul.Name) + "";
                ret += "</label>";
                ret += " &nbsp;&nbsp;";
            }

            return ret;
        }
        protected string img = "";
    }
}
