/*
 * Loads one contract and its owning user for the edit window.
 */
using System;
using Shop.Bussiness;
using LB.Tools;
namespace Norritec.ERP.Bussiness.pagebase
{
	public class hetong_edit_window : AdminAjaxBase
	{
		protected PNorritec_User puser;
		protected PNorritecERP_hetong model;
		protected int id;
		protected void Page_Load(object sender, EventArgs e)
		{
            if (!EX_Admin.Power("lebierp_contract", "合同管理"))
            {
                base.WindowNoPower();
            }
			// A missing id reads as 0.
			this.id = RequestTool.RequestInt("id", 0);
			this.model = new PNorritecERP_hetong("id = " + id);
            // The user comes from the contract's user_id, the same user whose contact fields
            // hetong_edit updates.
            this.puser = new PNorritec_User(this.model.user_id);
		}
	}
}
