/*
 * Serves admin requests that move user records between the database and CSV text. Page_Load takes
 * the __Action parameter and invokes the public method of that name. Export and Import each check
 * the plugin_UserCsv_Export permission first. Export writes three header lines (a version line,
 * the property names and the display names) and then one line per user, with DelQuota preparing
 * each value. Import reads such a file back: it takes column names from the second line and data
 * from the fourth line on, then adds or updates records of the type named by the export
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Shop.Tools;
using Shop.Bussiness;
using DB.SyneLor;
using System.Data;
using System.Text;
using System.Security.Cryptography;

namespace Norritec.UserCsv.Admin.plugin
{
    public class Data_Export : AdminAjaxBase
    {
        /// <summary>
        /// 页面加载
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
             CurrentLanguage = Language.CurrentLanguage();
            string action = RequestTool.RequestString("__Action");
            Type thisType = this.GetType();

            // GetMethod(string) finds only public methods. An unknown action leaves theMethod
            // null, and the request ends with no output. Invoke passes no arguments, so any
            // dispatched method must be parameterless.
            MethodInfo theMethod = thisType.GetMethod(action);

            if (theMethod != null)
            {
                theMethod.Invoke(this, null);
            }
        }
        public void Export()
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                AjaxNoPower();
                return;
            }

            int Export_id = RequestTool.RequestInt("Export_id", 0);
            string ids = RequestTool.RequestSafeString("ids");
            SearchUser sp = new SearchUser(CurrentAdmin,CurrentLanguage.Code);
            // Anonymous users are always excluded. When ids are posted, they replace the search
            // conditions carried by SearchUser instead of narrowing them.
            string strwhere = "IsAnonymous=0";
            if (ids != "")
            {
                // ToIdList keeps only the integer entries of the posted list before they are
                // placed inside the lbsql{…} condition.
                strwhere = strwhere + " and id in (lbsql{" + ajax.ToIdList(ids) + "})";
            }
            else
            {
                strwhere += sp.SQL;
            }
            // Sorting by Sort descending and then id descending fixes the column order of every
            // line, headers and data alike.
            List<PNorritec_Csv_Export_Field> fields = B_PNorritec_Csv_Export_Field.GetList("Export_id = " + Export_id, "Sort desc,id desc");
            if (fields.Count == 0)
            {
                Response.Write("{\"msg\":\"" + Tag("导出配置错误") + "\"}");
                return;
            }
            string cols = "";
            string names = "";
            foreach (PNorritec_Csv_Export_Field field in fields)
            {
                cols = cols + field.Field + ",";
                // A field without a display name uses its property name as its header.
                if (field.Name == "")
                {
                    names = names + field.Field + ",";
                }
                else
                {
                    names = names + field.Name + ",";
                }

            }

            // The version line gets one comma per gap between columns, so all three header lines
            // have the same cell count. For example, three fields give "version 1.00,,".
            string message = "version 1.00";
            string colname = "";
            string colhead = "";
            string[] colheads = names.TrimEnd(',').Split(',');
            string[] colnames = cols.TrimEnd(',').Split(',');
            DataTable dt = new DataTable();
            // Both arrays come from the same loop over fields, so index j pairs a property name
            // with its header.
            for (int j = 0; j < colnames.Count(); j++)
            {
                dt.Columns.Add(colnames[j]);
                colname = colname + colnames[j];
                colhead = colhead + colheads[j];
                if (j + 1 < colnames.Count())
                {
                    colname = colname + ",";
                    colhead = colhead + ",";
                    message = message + ",";
                }
            }
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            StringBuilder stringbuilder = new StringBuilder();
            stringbuilder.Append(message + "\r\n");
            stringbuilder.Append(colname + "\r\n");
            stringbuilder.Append(colhead + "\r\n");
            List<Norritec_User> models = B_Norritec_User.GetList(strwhere, "id desc");
            foreach (Norritec_User model in models)
            {
                Type TheType = model.GetType();
                int m = 0;
                for (int n = 0; n < colnames.Count(); n++)
                {
                    string col = colnames[n].ToLower();
                    // The property match ignores case, so field "username" finds property
                    // "UserName". A field with no matching property yields an empty cell but still
                    // gets its separator, which keeps the columns aligned with the headers.
                    PropertyInfo prop = TheType.GetProperties().Where(t => col == t.Name.ToLower()).ToList().FirstOrDefault();
                    if (prop != null)
                    {
                        stringbuilder.Append(DelQuota(prop.GetValue(model, null).ToString()));
                    }
                    // m always equals n + 1, so the last column ends the line with CRLF instead of
                    // a comma.
                    m++;
                    if (m < colnames.Count())
                    {
                        stringbuilder.Append(",");
                    }
                    else
                    {
                        stringbuilder.Append("\r\n");
                    }
                }
            }
            FileTool.StringToCSV(stringbuilder.ToString(), "Export");
        }
        public void Import()
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                AjaxNoPower();
                return;
            }
            int Export_id = RequestTool.RequestInt("Export_id");
            string lang = RequestTool.RequestString("lang");
            // An unknown configuration id ends the request without any response body.
            PNorritec_Csv_Export Export = new PNorritec_Csv_Export(Export_id);
            if (Export.id == 0)
            {
                return;
            }
            string filename = RequestTool.RequestString("filename");
            int row = 0;
            DataTable excelTable = new DataTable();

            string line = string.Empty;
            char splitor = ',';
            // The file name is resolved under WebPath in the site root.
            string strFilePath = System.Web.HttpContext.Current.Server.MapPath("~/" + WebPath + filename);
            string[] values = null;
            using (FileStream fs = new FileStream(strFilePath, FileMode.Open))
            {
                using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                {
                    // row counts lines from zero. Row 0 (version) and row 2 (display names) are
                    // read and skipped, row 1 supplies the column names, and every row above 2 is
                    // data.
                    while (!sr.EndOfStream)
                    {
                        line = sr.ReadLine();

                        if (row == 1)
                        {
                            values = line.Split(splitor);
                            foreach (string str in values)
                            {
                                excelTable.Columns.Add(str);
                            }
                        }
                        else if (row > 2)
                        {
                            string[] rows = line.Split(splitor);
                            DataRow dr = excelTable.NewRow();
                            int i = 0;
                            // Cells beyond the number of header columns are dropped. Missing
                            // trailing cells stay DBNull, which ToString later turns into an empty
                            // string.
                            foreach (string Str in rows)
                            {
                                if (i >= excelTable.Columns.Count)
                                {
                                    break;
                                }
                                try
                                {
                                    // All double quotes are removed from a cell, not only
                                    // enclosing ones.
                                    dr[i] = Str.Replace("\"", "");
                                }
                                catch
                                {
                                    dr[i] = "";
                                }
                                i++;
                            }
                            excelTable.Rows.Add(dr);
                        }
                        row++;
                    }
                }
            }
            // The id column is required because its value decides between updating and adding.
            if (!excelTable.Columns.Contains("id"))
            {
                Response.Write("{\"msg\":\"请检查是否包含id字段\"}");
                return;
            }
            // Type names are built from the configuration's TableName and matched ignoring case.
            // For example, Norritec_User gives DB.SyneLor.Norritec_User and
            // DB.SyneLor.B_Norritec_User.
            Type Bstype = System.Type.GetType("DB.SyneLor." + Export.TableName, false, true);
            Type BBstype = System.Type.GetType("DB.SyneLor.B_" + Export.TableName, false, true);
            object model = Activator.CreateInstance(Bstype);
            System.Reflection.PropertyInfo[] fieldInfos = Bstype.GetProperties();
            int count = 0;
            MethodInfo theMethod = null;
            for (int i = 0; i < excelTable.Rows.Count; i++)
            {
                int idd = 0;
                try
                {
                    // An empty or non-numeric id becomes 0, so that row is added as a new record.
                    idd = Convert.ToInt32(excelTable.Rows[i]["id"].ToString());
                }
                catch
                {
                    idd = 0;
                }
                 
                theMethod = BBstype.GetMethod("GetModel", new Type[] { typeof(int), typeof(int) });
                // The static GetModel(int, int) is called with the id and 0. A null result, as for
                // id 0 or an id not found, is replaced by a fresh instance.
                model = theMethod.Invoke(Bstype, new object[] { idd, 0 });
                if (model == null)
                {
                    model = Activator.CreateInstance(Bstype);
                }
                foreach (string col in values)
                {
                    System.Reflection.PropertyInfo prop = fieldInfos.ToList().Where(t => t.Name.ToLower() == col.ToLower()).ToList().FirstOrDefault();
                    if (prop != null)
                    {
                        switch (prop.PropertyType.ToString())
                        {
                            // For decimal, int and DateTime properties, a blank cell is skipped
                            // and the loaded value is kept. Any other type falls to the default
                            // branch, which assigns the cell text even when it is empty.
                            case "System.Decimal":
                                if (!string.IsNullOrWhiteSpace(excelTable.Rows[i][col].ToString()))
                                    prop.SetValue(model, Convert.ToDecimal(excelTable.Rows[i][col]), null);
                                break;
                            case "System.Int32":
                                if (!string.IsNullOrWhiteSpace(excelTable.Rows[i][col].ToString()))
                                    prop.SetValue(model, Convert.ToInt32(excelTable.Rows[i][col]), null);
                                break;
                            case "System.DateTime":
                                if (!string.IsNullOrWhiteSpace(excelTable.Rows[i][col].ToString()))
                                    prop.SetValue(model, Convert.ToDateTime(excelTable.Rows[i][col]), null);
                                break;
                            default:
                                prop.SetValue(model, excelTable.Rows[i][col].ToString(), null);
                                break;
                        }
                    }
                }
                if (idd == 0)
                {
                    theMethod = BBstype.GetMethod("Add");
                    theMethod.Invoke(BBstype, new object[] { model });
                }
                else
                {
                    theMethod = BBstype.GetMethod("Update");
                    theMethod.Invoke(BBstype, new object[] { model });
                }
                // count includes every data row, whether it was added or updated.
                count++;
            }
            Response.Write("{\"msg\":\"OK\",\"count\":\"" + count + "\"}");
            return;
        }
        /// <summary>
        /// 获取md5
        /// </summary>
        /// <param name="PWD">MD5加密类</param>
        /// <returns></returns>
        public string MD5(string PWD)
        {

            // Returns the 32 lowercase hex characters of the MD5 hash of the text, encoded with
            // the system default code page.
            MD5CryptoServiceProvider md5obj = new MD5CryptoServiceProvider();
            PWD = BitConverter.ToString(md5obj.ComputeHash(Encoding.Default.GetBytes(PWD))).Replace("-", "").ToLower();
            return PWD;
        }
        /// <summary>
        /// Removes the comma, which the import splits a line on.
        /// </summary>
        public string DelQuota(string str)
        {
            string result = str;
            string[] strQuota = { "," };
            for (int i = 0; i < strQuota.Length; i++)
            {
                if (result.IndexOf(strQuota[i]) > -1)
                {
                    result = result.Replace(strQuota[i], "");
                }
            }
            // Digit-only values longer than five characters get a leading tab. For example,
            // "13800001234" becomes "\t13800001234", while "12345" stays as it is.
            if (IsNumeric(result) && result.Length > 5)
            {
                result = "\t" + result;
            }
            return result;
        }
        /// <summary>
        /// 判断是否是数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool IsNumeric(string str)
        {
            // Requires one or more digits and nothing else. Null or empty gives false, and "00123"
            // gives true.
            if (str == null || !System.Text.RegularExpressions.Regex.IsMatch(str, @"^\d+$"))
                return false;
            return true;
        }
    }
}
