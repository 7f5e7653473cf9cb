/*
 * Serves admin ajax requests that move product records between the database and a CSV text layout.
 * The handler is chosen by reflection on the __Action request value. Export reads the configured
 * field list for an export id and writes a version line, a line of property names and a line of
 * captions. It then writes one row per product, with multilingual text, unit names and brand names
 * resolved for the requested language. Import reads a file under WebPath in the same layout and
 * maps each data record onto the product found by Number and Supplier_id, creating units, brands
 * and products that do not exist yet. CsvQuote and SplitCsvLine quote and split fields, and
 * DelQuota and StringClear add and remove a leading tab on long numeric values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data;
using System.Reflection;

using System.IO;

using System.Web.SessionState;


using Shop.Tools;
using Shop.Bussiness;
using Shop.DataAccess;
using DB.SyneLor;



using Norritec.ProductCsv.DataAccess;

using Norritec.ProductCsv;



namespace Norritec.ProductCsv.Admin.plugin
{
    /// <summary>
    /// Any public method of this class can be named by __Action; Page_Load calls it with no
    /// arguments.
    /// </summary>
    public class Data_Export : AdminAjaxBase
    { 
     
        protected void Page_Load(object sender, EventArgs e)
        {
            CurrentLanguage = Shop.Bussiness.Language.CurrentLanguage();
            string action = RequestTool.RequestString("__Action");
            Type thisType = this.GetType();
            // Type.GetMethod matches public members by exact, case-sensitive name; an action that
            // matches nothing leaves the response empty.
            MethodInfo theMethod = thisType.GetMethod(action);
            if (theMethod != null)
            {
                // No arguments are passed, so the named method must take none; Export and Import
                // write their own JSON or file output.
                theMethod.Invoke(this, null);
            }
        }

        public void Export()
        {
            // Export and Import check the same permission key; without it AjaxNoPower answers and
            // nothing is read.
            if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
            {
                AjaxNoPower();
                return;
            }

            int Export_id = RequestTool.RequestInt("Export_id", 0);

            string lang = RequestTool.RequestString("lang");
           
            SearchProduct search = new SearchProduct(CurrentAdmin, lang);


            // Fields come back ordered by Sort then id, both descending, and that order fixes the
            // column order of every output line and so of the header Import reads.
            List<PNorritec_ProductCsv_Export_Field> efs = B_PNorritec_ProductCsv_Export_Field.GetList("Export_id = " + Export_id, "Sort desc,id desc");
            if (efs.Count == 0) {
                Response.Write("{\"msg\":\"" + Tag("导出配置错误") + "\"}");
                return;
            }
            // Both strings collect a trailing comma per field, which is trimmed before splitting;
            // a field without a display name uses its property name as its caption.
            string cols = "";
            string colscaption="";
            foreach (PNorritec_ProductCsv_Export_Field ef in efs)
            {
                cols += ef.Field +",";
                if (ef.Name == "") ef.Name = ef.Field;

                colscaption += ef.Name+",";
                
            }

            Type thisType;
            int i;
            int j;
            PropertyInfo pi;
            // version gains one comma per extra column in the loop below, so the first line has as
            // many cells as the others: with three fields it becomes version 1.00,,
            string version = "version 1.00";
            string colcaption = "";
            string col = "";

            string colss = colscaption.TrimEnd(',');
            string[] colsscaption = colss.Split(',');

            string colsss = cols.TrimEnd(',');
            string[] colssss = colsss.Split(',');


            DataTable dt = new DataTable();
            // colcaption collects the property names and col collects the captions; they become
            // the second and third output lines.
            for (int n = 0; n < colssss.Count(); n++)
            {

                dt.Columns.Add(colssss[n]);


                colcaption += colssss[n];


                col += colsscaption[n];
                if (n+1 < colssss.Count())
                {
                    colcaption += ",";
                    col += ",";
                    version += ",";
                }

            }

      


            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);

            StringBuilder thisLine = new StringBuilder();

            // Line order matters to Import, which skips the first and third lines and reads
            // property names from the second.
            thisLine.Append(version+ "\r\n");
           
            thisLine.Append(colcaption + "\r\n");
            thisLine.Append(col + "\r\n");
           
            // Only products with Product_id 0 that also satisfy the SearchProduct filter are
            // exported, highest id first.
            List<Norritec_Product> models =  B_Norritec_Product.GetList("Product_id=0 " + search.SQL, "id desc");


            foreach (Norritec_Product model in models)
            {
                thisType = model.GetType();

                j = 0;
                // i and j advance together, so when j reaches the column count the cell is the
                // last one and the row ends with CRLF instead of a comma.
                for (i = 0; i < colssss.Count(); i++)
                {

                    string colname = colssss[i].ToLower();
                    // Property lookup ignores case, so a configured field such as units_id still
                    // resolves; a name with no matching property gives an empty cell but keeps its
                    // separator.
                    pi = thisType.GetProperties().Where(m => colname == m.Name.ToLower()).ToList().FirstOrDefault();
                    if (pi != null)
                    {
                        // These properties hold multilingual text, and Language.Content picks the
                        // part for lang before quoting.
                        if (pi.Name == "Name" || pi.Name == "Introduction" || pi.Name == "Description" || pi.Name == "MobileDescription" || pi.Name == "SEO_Title" || pi.Name == "SEO_Description" || pi.Name == "SEO_Keywords")
                        {
                            thisLine.Append(CsvQuote(Language.Content(pi.GetValue(model, null).ToString(), lang)));
                        }
                        else if (pi.Name == "Units_id")
                        {
                            // The stored id is written as the unit's name in lang; a missing unit
                            // falls back to a new Norritec_Units, and its Name is written.
                            Norritec_Units pu = B_Norritec_Units.GetModel("id = " + pi.GetValue(model, null).ToString());
                            if (pu == null) pu = new Norritec_Units();
                            thisLine.Append(CsvQuote(Language.Content(pu.Name, lang)));
                        }
                        else if (pi.Name == "Brand_id")
                        {
                            // Brand_id is resolved the same way as Units_id, to the brand name in
                            // lang.
                            Norritec_Brand pu = B_Norritec_Brand.GetModel("id = " + pi.GetValue(model, null).ToString());
                            if (pu == null) pu = new Norritec_Brand();
                            thisLine.Append(CsvQuote(Language.Content(pu.Name, lang)));
                        }

                        else
                        {
                            // Other values go through DelQuota, which may prefix a tab to a long
                            // number, and then through CsvQuote.
                            thisLine.Append(CsvQuote(DelQuota(pi.GetValue(model, null).ToString())));
                        }
                    }
                    j++;
                    if (j < colssss.Count())
                    {
                        thisLine.Append(",");
                    }
                    else
                    {
                        thisLine.Append("\r\n");
                    }


                }

            }

            // The assembled text is handed to FileTool.StringToCSV with Export as its name
            // argument.
            FileTool.StringToCSV(thisLine.ToString(), "Export");






        }
        public void Import()
        {
            if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
            {
                AjaxNoPower();
                return;
            }
            int Export_id = RequestTool.RequestInt("Export_id");

            string lang = RequestTool.RequestString("lang");
            PNorritec_ProductCsv_Export model = new PNorritec_ProductCsv_Export(Export_id);
            // An unknown export id returns without writing any response text.
            if (model.id == 0) return;

         
         
          
            string tb_file = RequestTool.RequestString("tb_file");

          

            int iRowNum = 0;

          

            DataTable dataTable = new DataTable();

            
            char splitChar =','; //逗号分隔符
            // Both paths are made absolute so that .. segments are resolved before they are
            // compared. basePrefix ends in exactly one separator, so a sibling folder whose name
            // only begins with the base folder's name fails the check. Any tb_file outside WebPath
            // makes the method return silently.
            string baseFolder = Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + WebPath));
            string FileName = Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + WebPath + tb_file));
            string basePrefix = baseFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!FileName.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase)) return;
            string[] columnNames = null;





            // FileMode.Open throws if the file does not exist; the reader decodes it with the
            // platform default encoding.
            using (FileStream fs = new FileStream(FileName, FileMode.Open))
            {


                using (StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default))
                {
                    string strLine = string.Empty;
                    while (!sr.EndOfStream)
                    {
                        strLine = sr.ReadLine();
                        // iRowNum counts records, not physical lines: record 0 is the version
                        // line, 1 holds the property names, 2 the captions, and data starts at 3,
                        // matching the Export layout.
                        if (iRowNum == 1)
                        {
                            // The header is split on plain commas with no quote handling, so each
                            // header cell becomes a column name as written.
                            columnNames = strLine.Split(splitChar);
                            foreach (string splitValue in columnNames)
                            {
                                dataTable.Columns.Add(splitValue);
                            }
                           

                        }
                        else if (iRowNum >2)
                        {
                            // An odd number of quote characters means a quoted field still
                            // contains a line break, so following lines are joined with CRLF until
                            // the count is even or the file ends. Example: 5,"first has one quote,
                            // so the next line second" is appended, giving two quotes and one
                            // record.
                            while (strLine.Count(c => c == '"') % 2 == 1 && !sr.EndOfStream)
                            {
                                strLine += "\r\n" + sr.ReadLine();
                            }
                            string[] splitValues = SplitCsvLine(strLine, splitChar);
                            DataRow dataRow = dataTable.NewRow();
                            int iColNum = 0;
                            foreach (string splitValue in splitValues)
                            {
                                // Cells beyond the header's count are dropped; columns left unset
                                // stay DBNull, which reads as an empty string later.
                                if (iColNum >= dataTable.Columns.Count)
                                {
                                    //很重要的过枷项：如果读取的列数大于预定的列数的话，要跳出，不读入
                                    break;
                                }
                               
                                try
                                {
                                    // SplitCsvLine has already removed the quoting, and this
                                    // Replace also strips any literal quote it kept, so stored
                                    // values contain no quote characters.
                                    dataRow[iColNum] = splitValue.Replace("\"","");
                                }
                                catch
                                {
                                    dataRow[iColNum] = "";
                                }
                                


                                iColNum++;
                            }
                            dataTable.Rows.Add(dataRow);

                        }
                        iRowNum++;
                    }
                }




            }
       






            // columnNames is null when the file has fewer than two records; these checks then fail
            // as well, so the column loop below never sees null.
            if (!dataTable.Columns.Contains("Number"))
            {
                Response.Write("{\"msg\":\"请检查是否包含[Number]字段\"}");
                return;
            }

            if (!dataTable.Columns.Contains("Supplier_id"))
            {
                Response.Write("{\"msg\":\"请检查是否包含[Supplier_id]字段\"}");
                return;
            }

            Norritec_Product product = new Norritec_Product();
            Type thisType = product.GetType();
            PropertyInfo[] pis = thisType.GetProperties();
            
            


            // i is the 1-based data row reported in messages; after the loop, i - 1 is the number
            // of rows saved.
            int i = 1;

            string number = "";
            int supplier_id = 0;
            for (int j = 0; j < dataTable.Rows.Count; j++)
            {

                try
                {
                   
                    number = StringClear(dataTable.Rows[j]["Number"].ToString());
                    if (number == "")
                    {
                        Response.Write("{\"msg\":\"第" + i + "行出错：" + "没有商品编号[Number]" + "\"}");
                        return;
                    }



                    try
                    {
                        // Convert.ToInt32 throws on blank or non-numeric text, which ends the
                        // import at this row.
                        supplier_id = Convert.ToInt32(StringClear(dataTable.Rows[j]["Supplier_id"].ToString()));

                        
                    }
                    catch
                    {
                        Response.Write("{\"msg\":\"第" + i + "行出错：" + "供应ID[Supplier_id]异常" + "\"}");
                        return;
                    }


                    // Number and Supplier_id together identify the product, and single quotes are
                    // doubled for the SQL literal. No match gives a new product with id 0, which
                    // is added rather than updated below.
                    product = B_Norritec_Product.GetModel("Number='" + number.Replace("'", "''") + "' and Supplier_id=" + supplier_id);
                    if (product == null) product = new Norritec_Product();
                        

                    foreach (string col in columnNames)
                    {
                        // Site_ids is never imported, even when the file has that column.
                        if (col == "Site_ids")
                        {
                            continue;
                        }
                        PropertyInfo pi = pis.Where(t => t.Name.ToLower() == col.ToLower()).ToList().FirstOrDefault();


                      

                        if (pi != null)
                        {

                            // id is skipped so the key found by the lookup is kept.
                            if (pi.Name == "id")
                            {
                                continue;
                            }


                            if (pi.Name == "Name" || pi.Name == "Introduction" || pi.Name == "Description" || pi.Name == "MobileDescription" || pi.Name == "SEO_Title" || pi.Name == "SEO_Description" || pi.Name == "SEO_Keywords")
                            {

                                string old_value = pi.GetValue(product, null).ToString();
                                // Language.GetString receives the cleaned cell, the currently
                                // stored value and lang; its result is trimmed and stored.
                                string value = Language.GetString(StringClear(dataTable.Rows[j][col].ToString()), old_value, lang).Trim();
                                pi.SetValue(product, value, null);

                            }
                            else if (pi.Name == "Units_id")
                            {
                                // A unit is matched by its name; an unknown name creates a new
                                // unit and takes GetMaxId as its id, while an empty cell sets
                                // Units_id to 0.
                                if (dataTable.Rows[j][col].ToString() != "")
                                {
                                    string old_value = pi.GetValue(product, null).ToString();
                                    Norritec_Units thePdModel = B_Norritec_Units.GetModel("Name = '" + Language.GetString(StringClear(dataTable.Rows[j][col].ToString()), old_value, lang).Replace("'", "''") + "'");
                                    if (thePdModel == null)
                                    {
                                        thePdModel = new Norritec_Units();
                                        thePdModel.Name = Language.GetString(StringClear(dataTable.Rows[j][col].ToString()), old_value, lang);
                                      
                                        B_Norritec_Units.Add(thePdModel);
                                        thePdModel.id = B_Norritec_Units.GetMaxId();
                                    }

                                    pi.SetValue(product, thePdModel.id, null);

                                }
                                else
                                {
                                    pi.SetValue(product, 0, null);
                                }
                            }
                            else if (pi.Name == "Brand_id")
                            {
                                if (dataTable.Rows[j][col].ToString() != "")
                                {
                                    string old_value = pi.GetValue(product, null).ToString();
                                    Norritec_Brand thePdModel = B_Norritec_Brand.GetModel("Name = '" + Language.GetString(StringClear(dataTable.Rows[j][col].ToString()), old_value, lang).Replace("'", "''") + "'");
                                    if (thePdModel == null)
                                    {
                                        thePdModel = new Norritec_Brand();
                                        thePdModel.Name = Language.GetString(StringClear(dataTable.Rows[j][col].ToString()), old_value, lang);
                                        // New brands created during import get the fixed status
                                        // value 452.
                                        thePdModel.Type_id_BrandStatus = 452;
                                        B_Norritec_Brand.Add(thePdModel);
                                        thePdModel.id = B_Norritec_Brand.GetMaxId();
                                    }

                                    pi.SetValue(product, thePdModel.id, null);

                                }
                                else
                                {
                                    pi.SetValue(product, 0, null);
                                }
                            }
                           

                            else
                            {
                                // continue inside the switch moves to the next column, so numeric
                                // and date cells skip the string assignment below, and a blank
                                // cell keeps the current value. Conversions use the current
                                // culture.
                                switch (pi.PropertyType.ToString())
                                {
                                    case "System.Decimal":
                                        if (!string.IsNullOrWhiteSpace(dataTable.Rows[j][col].ToString()))
                                            pi.SetValue(product, Convert.ToDecimal(dataTable.Rows[j][col]), null);
                                        continue;
                                    case "System.Int32":
                                        if (!string.IsNullOrWhiteSpace(dataTable.Rows[j][col].ToString()))
                                            pi.SetValue(product, Convert.ToInt32(dataTable.Rows[j][col]), null);
                                        continue;
                                    case "System.DateTime":
                                        if (!string.IsNullOrWhiteSpace(dataTable.Rows[j][col].ToString()))
                                            pi.SetValue(product, Convert.ToDateTime(dataTable.Rows[j][col]), null);
                                        continue;
                                }
                                // Properties of any other type get the cleaned string; SetValue
                                // throws when the type is not string, and the outer catch reports
                                // that row.
                                pi.SetValue(product, StringClear(dataTable.Rows[j][col].ToString()), null);
                            }


                        }

                       



                    }
                   
                    if (product.Type_id_ProductType == 0)
                    {
                        // A product left without a type after the columns are applied is given
                        // type 320.
                        product.Type_id_ProductType = 320;
                    }


                    if (product.id == 0)
                    {
                        B_Norritec_Product.Add(product);
                    }
                    else
                    {
                        B_Norritec_Product.Update(product);
                    }



                    i++;
                }
                catch (Exception ex)
                {
                    // Any exception stops the import at row i, and every earlier row has already
                    // been passed to Add or Update.
                    Response.Write("{\"msg\":\"第" + i + "行出错：" + ex.Message + "\"}");
                    return;
                }



               
            }


            // Example: three data rows saved leave i at 4, so count is 3.
            Response.Write("{\"msg\":\"" + "OK" + "\",\"count\":\"" + (i - 1) + "\"}");






        }


      
        
        /// <summary>
        /// Returns the lowercase hex of the MD5 digest of PWD's bytes in the default encoding: 16
        /// bytes become 32 characters once BitConverter's dashes are removed.
        /// </summary>
        public string MD5(string PWD)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5Hasher = new System.Security.Cryptography.MD5CryptoServiceProvider();
            PWD = BitConverter.ToString(md5Hasher.ComputeHash(Encoding.Default.GetBytes(PWD))).Replace("-", "").ToLower();
            return PWD;
        }


        public string DelQuota(string str)
        {



            string result = str;

            // CsvQuote keeps commas, quotes and line breaks, so no character is removed.
            string[] strQuota = { };
            // Because strQuota is empty, the loop leaves the value unchanged; only the tab rule
            // below alters it.
            for (int i = 0; i < strQuota.Length; ++i)
            {
                if (result.IndexOf(strQuota[i]) > -1)
                    result = result.Replace(strQuota[i], "");
            }



            // Example: 1234567 matches IsNumeric and is 7 long, so it becomes a tab followed by
            // 1234567. StringClear removes the tab again on import.
            if (IsNumeric(result) && result.Length > 5)
            {
                result = "\t" + result;
            }

            return result;
        }


        /// <summary>
        /// Trim already removes tabs along with other whitespace, which clears the tab that
        /// DelQuota put before long numbers during export.
        /// </summary>
        public string StringClear(string str)
        {

            str = str.Trim().Trim('\t');
            return str;

        }

        /// <summary>
        /// A value with no comma, quote or line break is returned unchanged. Otherwise it is
        /// wrapped in quotes and inner quotes are doubled: a"b,c becomes "a""b,c".
        /// </summary>
        private string CsvQuote(string str)
        {
            if (str.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0) return str;
            return "\"" + str.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Splits on splitChar only outside quotes. Inside quotes, a doubled quote yields one quote
        /// character, and any other quote toggles the quoted state. Example: a,"b,""c""",d gives a,
        /// then b,"c", then d. An empty line gives one empty value.
        /// </summary>
        private string[] SplitCsvLine(string line, char splitChar)
        {
            List<string> values = new List<string>();
            StringBuilder current = new StringBuilder();
            bool inQuotes = false;
            for (int k = 0; k < line.Length; k++)
            {
                char ch = line[k];
                if (ch == '"')
                {
                    if (inQuotes && k + 1 < line.Length && line[k + 1] == '"')
                    {
                        current.Append('"');
                        k++;
                    }
                    else
                    {
                        inQuotes = !inQuotes;
                    }
                }
                else if (ch == splitChar && !inQuotes)
                {
                    values.Add(current.ToString());
                    current.Length = 0;
                }
                else
                {
                    current.Append(ch);
                }
            }
            values.Add(current.ToString());
            return values.ToArray();
        }


        /// <summary>
        /// The pattern is one or more digits followed by exactly one character of any kind, because
        /// the dot is unescaped: 123456 and 12345a match, while 7 and 12.34 do not. A null string
        /// returns false.
        /// </summary>
        public bool IsNumeric(string str)
        {
            if (str == null || !System.Text.RegularExpressions.Regex.IsMatch(str, "^\\d+.$")) return false;
           
            return true;
        }

    }
}
