/*
 * An Ajax admin endpoint that searches for users whose user name or nickname, or dbo.PinYin of
 * either, contains the userkey text; models stays null when no key is given.
 */
using System;
using System.Collections.Generic;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class user_level_window : Shop.Bussiness.AdminAjaxBase
    {
        protected string userkey;
        protected void Page_Load(object sender, EventArgs e)
        {
            img = WebPath + "/theme/system/systempage/admin/images/minus.gif";


            userkey = LB.Tools.RequestTool.RequestString("userkey");
            if (userkey != "")
            {
                // Doubling single quotes keeps the key inside each LIKE literal.
                string safekey = (userkey ?? "").Replace("'", "''");
                string where = "UserName like '%" + safekey + "%' or NickName like '%" + safekey + "%' or dbo.PinYin(UserName) like '%" + safekey + "%' or dbo.PinYin(NickName) like '%" + safekey + "%'";
                models = DB.SyneLor.B_Norritec_User.GetList(where, "");
            }

        }

        protected string img = "";
        protected List<DB.SyneLor.Norritec_User> models = null;
    }
}
