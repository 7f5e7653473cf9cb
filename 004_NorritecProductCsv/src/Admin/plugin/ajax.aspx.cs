/*
 * Dispatches admin AJAX requests for CSV export formats and their field rows. Page_Load looks up a
 * public method named by the "__Action" request value and invokes it, and does nothing when no
 * method matches. Each action repeats the same permission check, then changes export or field
 * records through the B_ classes. It then logs the change and writes a small JSON "msg" reply.
 * Delete and update actions pass request ids through ToIdList before putting them into their
 * where-clauses.
 */
using System;
using Shop.Bussiness;
using System.Linq;
using Shop.Tools;
using Shop.Model;



namespace Norritec.ProductCsv.Admin.plugin
{
	
	public class ajax : AdminAjaxBase
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			var admin = RequestTool.RequestString("__Action");
			Type thisType = this.GetType();
			// GetMethod matches public methods by exact, case-sensitive name and returns null for
			// an unknown action.
			var someMethodInfo = thisType.GetMethod(admin);
            if(someMethodInfo != null)
            {
				// No arguments are passed, so only parameterless actions can be invoked this way.
				someMethodInfo.Invoke(this, null);
            }
		}

		private static string ToIdList(string value)
		{
			int n;
			// Pieces that are blank, not numbers, or out of int range are dropped, and the rest
			// are reparsed. For example, " 3, x,05,,7" becomes "3,5,7".
			return string.Join(",", value.Split(',').Where(s => int.TryParse(s.Trim(), out n)).Select(s => int.Parse(s.Trim()).ToString()).ToArray());
		}

		public void Config_Edit()
		{
			if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
			{
				this.AjaxNoPower();
				return;
			}


			var id = RequestTool.RequestInt("id");

			var model = new PNorritec_ProductCsv_Export(id);

			//绑定数据



			model.SafeBindForm();
			// A record with id 0 is treated as new and inserted, and any other record is updated
			// in place.
			if (model.id == 0)
			{
                
				model.Add();
			}
			else
			{
				model.Update();
			}
			Log.Add("编辑格式配置", "ProductCsv_Export", id.ToString(), this.CurrentAdmin, id.ToString());


			Response.Write("{\"msg\":\"OK\"}");
		}
		public void Config_Del()
		{
			if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
			{
				this.AjaxNoPower();
				return;
			}

			var Delid = ToIdList(RequestTool.RequestString("Delid"));
			// An empty list means no valid id was sent, so nothing is deleted.
			if (Delid == "")
			{
				Response.Write("{\"msg\":\"" + Tag("请选择要删除的信息") + "\"}");
				return;
			}

			B_PNorritec_ProductCsv_Export.Delete("id in (lbsql{" + Delid + "})");
			// Field rows that belong to the deleted formats are removed too, matched by Export_id.
			B_PNorritec_ProductCsv_Export_Field.Delete("Export_id in (lbsql{" + Delid + "})");
			Log.Add("删除格式配置", "ProductCsv_Export", Delid.ToString(), this.CurrentAdmin, Delid.ToString());
			Response.Write("{\"msg\":\"OK\"}");
		}
		public void Config_Field_Edit()
		{
			if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
			{
				this.AjaxNoPower();
				return;
			}

			var id = RequestTool.RequestInt("id");
			var ids = RequestTool.RequestString("ids");


			PNorritec_ProductCsv_Export_Field model = new PNorritec_ProductCsv_Export_Field();


			// ids is split on commas without trimming, so each piece becomes a field name exactly
			// as it was sent.
			var fields = ids.Split(',');

			for (int i = 0; i < fields.Count(); i++)
			{
				// Single quotes are doubled so the name stays inside the quoted literal. An
				// existing (Export_id, Field) pair is skipped, so repeating the request adds no
				// duplicates.
				var counts = B_PNorritec_ProductCsv_Export_Field.Counts("Export_id = " + id + " and Field='" + fields[i].Replace("'", "''") + "'");
				if (counts <= 0)
				{
					model.Field = fields[i];
					model.Export_id = id;
					model.Sort = 0;
					model.Add();
				}

			}


			Log.Add("编辑格式配置字段", "ProductCsv_Export_Field", id.ToString(), this.CurrentAdmin, ids.ToString());
			Response.Write("{\"msg\":\"OK\"}");
		}

		public void Config_Field_Del()
		{
			if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
			{
				this.AjaxNoPower();
				return;
			}

			var id = RequestTool.RequestInt("id");
			var Delid = ToIdList(RequestTool.RequestString("Delid"));
			if (Delid == "")
			{
				Response.Write("{\"msg\":\"" + Tag("请选择要删除的信息") + "\"}");
				return;
			}

			// The added Export_id condition limits the delete to fields of the format given by id.
			B_PNorritec_ProductCsv_Export_Field.Delete("Export_id = " + id + " and id in (lbsql{" + Delid + "})");

			Log.Add("删除格式配置字段", "ProductCsv_Export_Field", id.ToString(), this.CurrentAdmin, Delid.ToString());
			Response.Write("{\"msg\":\"OK\"}");
		}



		public void Config_Field_Update()
		{
			if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
			{
				this.AjaxNoPower();
				return;
			}

			var id = RequestTool.RequestInt("id");
			var Uid = ToIdList(RequestTool.RequestString("Uid"));

			// Only fields of this format whose ids appear in Uid are loaded. Each field's new
			// values come from keys built from its id, such as Name12 and Sort12 for id 12, and
			// Sort defaults to 0.
			var models = B_PNorritec_ProductCsv_Export_Field.GetList("Export_id = " + id + " and id in (lbsql{" + Uid + "})", "Sort desc");
			foreach (var model in models)
			{
				model.Name = RequestTool.RequestString("Name" + model.id + "");
				model.Sort = RequestTool.RequestInt("Sort" + model.id + "", 0);
				model.Update();
			}

			Log.Add("更新格式配置字段", "ProductCsv_Export_Field", Uid.ToString(), this.CurrentAdmin, Uid.ToString());
			Response.Write("{\"msg\":\"OK\"}");
		}
	}
}
