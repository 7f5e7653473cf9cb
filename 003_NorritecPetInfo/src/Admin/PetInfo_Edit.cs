/*
 * Admin page that loads the pet-info record for the requested user_id and shows the no-permission
 * page unless the admin holds user_edit.
 */
using System;
using Norritec.PetInfo;
using Shop.Model;
using Shop.DataAccess;
using Norritec.PetInfo.DataAccess;
using Shop.Bussiness;
using Shop.Tools;
using Norritec.PetInfo.Bussiness;

namespace Norritec.PetInfo.Admin
{
    public class PetInfo_Edit : AdminPageBase
    {

        protected PNorritec_PetInfo_User model;
        protected int user_id;

        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing user_id gives 0, so the lookup is "User_id=0" and model keeps defaults
            // when no row matches.
            user_id = RequestTool.RequestInt("user_id", 0);
            model = new PNorritec_PetInfo_User("User_id=" + user_id);
            if (!EX_Admin.Power("user_edit", "编辑会员"))
            {
                base.PageNoPower();
            }
        }
    }
}
