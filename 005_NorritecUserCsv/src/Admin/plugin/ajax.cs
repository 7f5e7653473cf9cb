/*
 * Handles admin requests that maintain CSV export configurations and their field lists, which
 * Data_Export reads when exporting and importing. Page_Load invokes the public parameterless
 * method named by __Action. Each public action checks the plugin_UserCsv_Export permission, edits
 * records through the configuration classes, and on success logs the change and writes a JSON
 * message. ToIdList filters id lists before they go into lbsql{…} conditions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Shop.Tools;
using Shop.Bussiness;
using Norritec.UserCsv.Bussiness;

namespace Norritec.UserCsv.Admin.plugin
{
    public class ajax : AdminAjaxBase
    {
        /// <summary>
        /// 页面加载
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            string action = RequestTool.RequestString("__Action");
            Type thisType = this.GetType();

            MethodInfo theMethod = thisType.GetMethod(action);

            if (theMethod != null)
            {
                theMethod.Invoke(this, null);
            }
        }

        /// <summary>
        /// The numbers of a comma-separated id list, so that only ids reach lbsql{…}.
        /// </summary>
        internal static string ToIdList(string value)
        {
            int n;
            // Entries are trimmed, parsed and rewritten, and anything that is not an int is
            // dropped. For example, " 3,x, 07" gives "3,7". Empty or all-invalid input gives "".
            return string.Join(",", value.Split(',').Where(s => int.TryParse(s.Trim(), out n)).Select(s => int.Parse(s.Trim()).ToString()).ToArray());
        }


        public void Config_Edit()
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                AjaxNoPower();
                return;
            }
            int id = RequestTool.RequestInt("id");
            PNorritec_Csv_Export model = new PNorritec_Csv_Export(id);
            // SafeBindForm fills the model from the posted form. An id of 0 means the
            // configuration is created rather than updated.
            model.SafeBindForm();
            if (model.id == 0)
            {
                // New configurations always target Norritec_User, the name Import turns into
                // DB.SyneLor types.
                model.TableName = "Norritec_User";
                model.Add();
            }
            else {
                model.Update();
            }
            Log.Add("编辑格式配置", "Csv_Export", id.ToString(), CurrentAdmin, id.ToString());
            Response.Write("{\"msg\":\"OK\"}");
        }
        public void Config_Del()
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                AjaxNoPower();
                return;
            }
            string Delid = ToIdList(RequestTool.RequestString("Delid"));
            if (Delid == "")
            {
                Response.Write("{\"msg\":\"" + Tag("请选择要删除的信息") + "\"}");
                return;
            }
            B_PNorritec_Csv_Export.Delete("id in (lbsql{" + Delid + "})");
            // The fields of the deleted configurations are removed as well, so no field rows
            // remain pointing at a removed configuration.
            B_PNorritec_Csv_Export_Field.Delete("Export_id in (lbsql{" + Delid + "})");
            Log.Add("删除格式配置", "Csv_Export", Delid.ToString(), CurrentAdmin, Delid.ToString());
            Response.Write("{\"msg\":\"OK\"}");
        }
        public void Config_Field_Edit()
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                AjaxNoPower();
                return;
            }
            int id = RequestTool.RequestInt("id");
            string ids = RequestTool.RequestString("ids");

            PNorritec_Csv_Export_Field field = new PNorritec_Csv_Export_Field();
            // Each comma-separated name becomes a field with Sort 0 unless this configuration
            // already has it. Single quotes are doubled so a name fits the SQL literal. One field
            // object is reused for every Add.
            string[] aids = ids.Split(',');
            for (int i = 0; i < aids.Count(); i++)
            {
                int Count = B_PNorritec_Csv_Export_Field.Counts("Export_id = " + id + " and Field='" + aids[i].Replace("'", "''") + "'");
                if (Count <= 0)
                {
                    field.Field = aids[i] ?? "";

                    field.Export_id = id;
                    field.Sort = 0;
                    field.Add();
                }
            }
            Log.Add("编辑格式配置字段", "Csv_Export_Field", id.ToString(), CurrentAdmin, ids.ToString());
            Response.Write("{\"msg\":\"OK\"}");
        }
        public void Config_Field_Del()
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                AjaxNoPower();
                return;
            }
            int id = RequestTool.RequestInt("id");
            string Delid = ToIdList(RequestTool.RequestString("Delid"));
            if (Delid == "")
            {
                Response.Write("{\"msg\":\"" + Tag("请选择要删除的信息") + "\"}");
                return;
            }
            // The Export_id condition limits the deletion to this configuration's fields.
            B_PNorritec_Csv_Export_Field.Delete("Export_id = " + id + " and id in (lbsql{" + Delid + "})");
            Log.Add("删除格式配置字段", "Csv_Export_Field", id.ToString(), CurrentAdmin, Delid.ToString());
            Response.Write("{\"msg\":\"OK\"}");
        }
        public void Config_Field_Update()
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                AjaxNoPower();
                return;
            }
            int id = RequestTool.RequestInt("id");
            string Uid = ToIdList(RequestTool.RequestString("Uid"));
            // Only fields of this configuration that appear in Uid are updated. Each reads its own
            // posted Name{id} and Sort{id}; for example, field 12 reads Name12 and Sort12, and a
            // missing Sort gives 0. A higher Sort puts the column earlier in the export.
            List<PNorritec_Csv_Export_Field> models = B_PNorritec_Csv_Export_Field.GetList("Export_id = " + id + " and id in (lbsql{" + Uid + "})", "Sort desc");
            foreach (PNorritec_Csv_Export_Field model in models)
            {
                model.Name = RequestTool.RequestString("Name" + model.id);
                model.Sort = RequestTool.RequestInt("Sort" + model.id, 0);
                model.Update();
            }
            Log.Add("更新格式配置字段", "Csv_Export_Field", Uid.ToString(), CurrentAdmin, Uid.ToString());
            Response.Write("{\"msg\":\"OK\"}");
        }
    }
}
