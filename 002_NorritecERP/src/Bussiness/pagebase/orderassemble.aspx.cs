/*
 * Loads the signed-in shop user's assembled order records, newest id first, optionally filtered by
 * a name keyword, and sets the breadcrumb path. It also offers adminNames, which turns a
 * comma-separated id list into administrator user names for the template.
 */
using System;
using System.Collections.Generic;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class orderassemble : Shop.Bussiness.ShopPage
    {
        protected List<PNorritecERP_orderassemble> orders;
        protected override void LoadPage(string themecode, int siteid, string languagecode, string pcode)
        {
            LoadTheme(themecode, siteid, languagecode, pcode);
            CurrentPage = new DB.SyneLor.Norritec_Theme_Page();
            key = LB.Tools.RequestTool.RequestString("key");
            string where = "User_id=" + CurrentUser.id + "";
            // Single quotes are doubled so the keyword stays inside the LIKE string literal; an
            // empty key lists all of the user's records.
            if (key != "")
                where += " and Name like '%" + (key ?? "").Replace("'", "''") + "%'";
            orders = B_PNorritecERP_orderassemble.GetList(where, "id desc");
            path = "<a href=\"" + URL("P_Index", "") + "\" class=\"home\" title=\"" + Tag("首页") + "\"><span>" + Tag("首页") + "</span></a><em class=\"home\">&raquo;</em><a href=\"" + URL("P_UserCenter", "") + "\"><span>" + Tag("会员中心") + "</span></a><em>&raquo;</em><a href=\"\"><span>" + Tag("项目核算") + "</span></a>";
        }

        public string adminNames(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return "";
            string safeids = "";
            // Pieces that do not parse as integers are dropped, so "3,x, 5" becomes "3,5" and only
            // numbers reach the IN clause.
            foreach (string s in ids.Split(','))
            {
                int aid;
                if (int.TryParse(s, out aid))
                    safeids += (safeids == "" ? "" : ",") + aid;
            }
            if (safeids == "")
                return "";
            string names = "";
            var admins = DB.SyneLor.B_Norritec_Administrator.GetList("id in (" + safeids + ")", "");

            // Names are joined with commas in whatever order the list call returns them, not in
            // the order of the given ids.
            foreach (var admin in admins)
            {
                if (names == "")
                    names = admin.UserName;
                else
                    names += "," + admin.UserName;
            }
            return names;
        }
        protected string PageString = "";
        protected string key = "";
    }

}
