/*
 * Handles contract admin AJAX calls: Page_Load takes the "__Action" request value and uses
 * reflection to run the public method of that name with no arguments. Saveconfig stores three
 * contract settings. hetong_edit saves the posted form onto a contract, and copies its contact
 * details to the owning user when the contract is confirmed. Both methods check the
 * "lebierp_contract" permission first, and both reply with {"msg":"OK"} on success.
 */
using System;
using System.Reflection;
using Shop.Bussiness;
using LB.Tools;
namespace Norritec.ERP.Bussiness.pagebase.Ajax
{
	public class ajax_hetong : AdminAjaxBase
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			string _Action = RequestTool.RequestString("__Action");
			// A name that matches no public method gives null, so the request ends with an empty
			// response.
			MethodInfo method = base.GetType().GetMethod(_Action);
			if (method != null)
			{
				method.Invoke(this, null);
			}
		}
		public void Saveconfig()
		{
			if (!EX_Admin.Power("lebierp_contract", "合同管理"))
			{
				base.AjaxNoPower();
				return;
			}
			string hetong_check = RequestTool.RequestString("hetong_check");
            string hetong_file = RequestTool.RequestString("hetong_file");
            string hetong_date = RequestTool.RequestString("hetong_date");
            B_BaseConfig.Set("hetong_check", hetong_check);
            B_BaseConfig.Set("hetong_file", hetong_file);
            B_BaseConfig.Set("hetong_date", hetong_date);
			base.Response.Write("{\"msg\":\"OK\"}");
		}
		public void hetong_edit()
		{
			if (!EX_Admin.Power("lebierp_contract", "合同管理"))
			{
				base.AjaxNoPower();
				return;
			}
			// The record is loaded by id first, so BindForm overwrites it with the posted fields
			// before Update saves it.
			PNorritecERP_hetong hetong = new PNorritecERP_hetong(RequestTool.RequestInt("id"));
			hetong.BindForm();
			hetong.Update();
			// Status 1 is the code that hetong_list.Getstatus shows as confirmed; other statuses
			// leave the user record unchanged.
			if (hetong.status == 1)
			{
				PNorritec_User user = new PNorritec_User(hetong.user_id);
				user.Company_caigou_name = hetong.caigouren;
				user.Company_caigou_phone = hetong.caigouren_mobile;
				user.Company_shouhuo_name = hetong.shouhuoren;
				user.Company_shouhuo_address = hetong.shouhuoren_address;
				user.Company_shouhuo_phone = hetong.shouhuoren_mobile;
				user.Company_cto_name = hetong.jishu;
				user.Company_cto_phone = hetong.jishu_mobile;
				user.Update();
			}
			base.Response.Write("{\"msg\":\"OK\"}");
		}
	}
}
