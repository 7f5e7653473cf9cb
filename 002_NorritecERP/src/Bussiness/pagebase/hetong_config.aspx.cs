/*
 * Serves the contract settings page: it checks the contract permission and reads stored config
 * values by trimmed key.
 */
using System;
namespace Norritec.ERP.Bussiness.pagebase
{
	public class hetong_config : Shop.Bussiness.AdminPageBase
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			if (!Shop.Bussiness.EX_Admin.Power("lebierp_contract", "合同管理"))
			{
				base.PageReturnMsg = base.PageNoPowerMsg();
			}
		}
		public string GetConfig(string key)
		{
			// Trimming means a key written with stray spaces in the page markup still finds the
			// same entry.
			key = key.Trim();
			return Shop.Bussiness.B_BaseConfig.Get(key);
		}
	}
}
