/*
 * Static helpers for an ERP back office. They resolve region prefixes, generate random codes,
 * build HTML `<option>` lists and tree rows, total stock and money from the database, and produce
 * SQL WHERE fragments. Registration methods climb the area hierarchy for a prefix, append random
 * characters, then persist the record through its Update call. Most list and total queries append
 * `ProjectWhere()`, `Pro_TypeWhere()` and similar helpers, which read the current admin or project
 * and return either an empty string or a fragment starting with " and (". Such a fragment is only
 * valid after an existing condition. Values placed inside quoted SQL literals go through `SqlText`
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using System.Data;
using System.Web;

using DB.SyneLor;
using System.Web.UI;
using LB.DataAccess;
using Shop.Bussiness;
using LB.Tools;
using Shop.DataAccess;
using Shop.Model;
using System.Web.Script.Serialization;
using System.Threading;

namespace Norritec.ERP
{
    /// <summary>
    /// Holds no instance state. Every member is static and reads data through the B_, EX_ and model
    /// classes, so results depend on the database and on the current admin context at the time of
    /// the call.
    /// </summary>
    public class other
    {
        #region 地区
        /// <summary>
        /// 根地区id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetAreaTopCode(int id)
        {
            try
            {
                // Recursion climbs the Parentid chain one record per call until it reaches a
                // record whose Parentid is zero or less. That root's Code is returned, or its Name
                // when Code is empty. For example, id 5 with parent 2, whose Parentid is 0 and
                // Code is "CN", returns "CN".
                Norritec_Area area = B_Norritec_Area.GetModel(id, 0);
                if (area.Parentid > 0)
                    return GetAreaTopCode(area.Parentid);
                else
                {
                    if (area.Code == "")
                        return area.Name;
                    else
                        return area.Code;
                }
            }
            catch
            {

                // Any exception while loading a record or reading its fields yields an empty
                // string. Callers such as `UserRegister` treat that as "no prefix" and fall back
                // to a default.
                return "";
            }
        }

        #endregion
        /// <summary>
        /// Builds an alphabet from `custom` plus the selected character sets and draws `length`
        /// characters from it with replacement. When `length` is positive the alphabet must be
        /// non-empty, because `Substring(0, 1)` on an empty string throws.
        /// </summary>
        public static string GetRnd(int length, bool useNum, bool useLow, bool useUpp, bool useSpe, string custom)
        {
            byte[] b = new byte[4];
            new System.Security.Cryptography.RNGCryptoServiceProvider().GetBytes(b);
            // A `Random` seeded from four cryptographic random bytes gives a different sequence on
            // each call, even for calls made within the same clock tick.
            Random rnd = new Random(BitConverter.ToInt32(b, 0));
            // `s` starts as null and C# concatenation treats null as empty. A `length` of zero or
            // less therefore returns null, not an empty string.
            string s = null;
            string str = custom;
            if (useNum == true) { str += "0123456789"; }
            if (useLow == true) { str += "abcdefghijklmnopqrstuvwxyz"; }
            if (useUpp == true) { str += "ABCDEFGHIJKLMNOPQRSTUVWXYZ"; }
            if (useSpe == true) { str += "!\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~"; }
            for (int i = 0; i < length; i++)
            {
                // The upper bound of `Next` is exclusive, so the index always lies between 0 and
                // `str.Length - 1` and the one-character substring stays in range.
                s += str.Substring(rnd.Next(0, str.Length), 1);
            }
            return s;
        }
        public static void UserRegister(Norritec_User user)
        {
            string UserNumber = "";
            // The region prefix comes from the root of the user's area chain. An empty result
            // means the lookup failed or the root had neither Code nor Name.
            string ts = GetAreaTopCode(user.Area_id) ;
            if (ts == "") ts = "CH";
            // Six characters from digits and lowercase letters are uppercased below. The effective
            // alphabet is digits plus capitals; for example, "CN" + "a3k9z0" becomes "CNA3K9Z0".
            UserNumber = ts + GetRnd(6, true, true, false, false, "");
            user.UserNumber = UserNumber.ToUpper();

            // Stores the generated number on the passed object and writes the whole record back.
            B_Norritec_User.Update(user);
        }
        public static void SupplierRegister(Norritec_Supplier user)
        {
            string SupplierNumber = "";
            string ts = GetAreaTopCode(user.Area_id);
            if (ts == "") ts = "CH";
            // Same scheme as user numbers but with three random characters. For example, the
            // prefix "CH" plus "x7q" gives "CHX7Q".
            SupplierNumber = ts + GetRnd(3, true, true, false, false, "");
            user.SupplierNumber = SupplierNumber.ToUpper();

            B_Norritec_Supplier.Update(user);
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal: O'Neil
            // becomes O''Neil. Null becomes an empty string, so callers never concatenate null.
            return value == null ? "" : value.Replace("'", "''");
        }


        /// <summary>
        /// 获得供应商的选项
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string SupplierOption(int id , string lang = "CN")
        {
            StringBuilder s = new StringBuilder();
            // Empty filter and order arguments load every supplier. The option whose id equals
            // `id` is marked selected, and an id of 0 or an unknown id leaves none selected.
            List<Norritec_Supplier> recordList = B_Norritec_Supplier.GetList("", "", 0);
            foreach (Norritec_Supplier record in recordList)
            {
                // Placeholder {3} appears first in the markup. Company is HTML-encoded as text and
                // SupplierNumber is attribute-encoded for the `no` attribute.
                s.Append(string.Format("<option no=\"{3}\" value=\"{0}\" {1}>{2}</option>  \r\n", record.id, (record.id == id ? "selected=\"selected\"" : ""), HttpUtility.HtmlEncode(record.Company), HttpUtility.HtmlAttributeEncode(record.SupplierNumber)));

            }

            return s.ToString();
        }


        /// <summary>
        /// 获得采购单状态的选项
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string caigouoptions(string code, string lang = "CN")
        {
            // Emits a fixed set of five status codes in a set order. Only an exact, case-sensitive
            // match on `code` is marked selected; any other value leaves the browser to show the
            // first option.
            StringBuilder s = new StringBuilder();

            s.Append(string.Format("<option value=\"{0}\" {1}>{2}</option>  \r\n", "new", (code == "new" ? "selected=\"selected\"" : ""), "新单"));

            s.Append(string.Format("<option value=\"{0}\" {1}>{2}</option>  \r\n", "caigou", (code == "caigou" ? "selected=\"selected\"" : ""), "确认采购"));
             s.Append(string.Format("<option value=\"{0}\" {1}>{2}</option>  \r\n", "ruku", (code == "ruku" ? "selected=\"selected\"" : ""),"入库")); 
            s.Append(string.Format("<option value=\"{0}\" {1}>{2}</option>  \r\n", "ok", (code == "ok" ? "selected=\"selected\"" : ""), "完成"));
            s.Append(string.Format("<option value=\"{0}\" {1}>{2}</option>  \r\n", "yichang", (code == "yichang" ? "selected=\"selected\"" : ""), "异常入库"));

            return s.ToString();
        }

        public static int GetStoreCount(int storeid, int productid)
        {
            // A positive store id reads the single store/product row's count. Zero or a negative
            // id sums the count over every store holding the product.
            if (storeid > 0)
            {
                 // The model constructor takes a WHERE clause. `productid` and `storeid` are ints,
                 // so their text is numeric.
                 PNorritecERP_store_product mss = new PNorritecERP_store_product("Product_id=" + productid + " and store_id=" + storeid + "");
                 return mss.count;
            }
            else
            {



                string count = B_PNorritecERP_store_product.GetValue("sum(count)", "Product_id=" + productid + "", 0);

                int i = 0;
                // When the sum does not parse, such as when no rows match, `TryParse` leaves `i`
                // at 0, so a product with no stock rows reports 0.
                int.TryParse(count, out i);
                return i;
            }
        }

        public static int GetStoreCount(int storeid, string product_number)
        {
            if (storeid > 0)
            {
                // Same as the int overload, but it matches on the product number. The number is
                // escaped with `SqlText` because it sits inside a quoted literal.
                PNorritecERP_store_product mss = new PNorritecERP_store_product("Product_Number='" + SqlText(product_number) + "' and store_id=" + storeid + "");
                return mss.count;
            }
            else
            {



                string count = B_PNorritecERP_store_product.GetValue("sum(count)", "Product_Number='" + SqlText(product_number) + "'", 0);

                int i = 0;
                int.TryParse(count, out i);
                return i;
            }
        }
        public static string storeoptions(int sid, int adminid)
        {
            string result = "";
            // Keeps stores that are not deleted and whose comma list Admin_ids contains `adminid`.
            // Wrapping both sides in commas makes matches exact: "3,12" becomes ",3,12,", which
            // matches "%,12,%" but not "%,1,%". Results follow Sort descending, limited to the
            // admin's projects.
            List<PNorritecERP_store> list = B_PNorritecERP_store.GetList("(IsDel!=1 or IsDel is null) and ','+Admin_ids+',' like '%," + adminid + ",%'" + other.ProjectWhere() + "", "Sort desc", 0);
            foreach (PNorritecERP_store store in list)
            {
                string selected = "";
                if (sid == store.id) selected = "selected";
                // The option text is Code followed directly by Name, HTML-encoded together.
                result += "<option " + selected + " value=\"" + store.id + "\">" + HttpUtility.HtmlEncode(store.Code + store.Name) + "</option>";
            }
            return result;
        }

        public static string storeoptionsAll(int sid)
        {
            string result = "";
            // Same list as `storeoptions` but without the per-admin filter, so every non-deleted
            // store in the admin's projects appears.
            List<PNorritecERP_store> list = B_PNorritecERP_store.GetList("(IsDel!=1 or IsDel is null)" + other.ProjectWhere() + "", "Sort desc", 0);
            foreach (PNorritecERP_store store in list)
            {
                string selected = "";
                if (sid == store.id) selected = "selected";
                result += "<option " + selected + " value=\"" + store.id + "\">" + HttpUtility.HtmlEncode(store.Code + store.Name) + "</option>";
            }
            return result;
        }
        public static string supplieroptions(int sid)
        {
            string result = "";
            // Only suppliers whose group row has type 'h' are listed, newest registration first.
            string where = "Supplier_Group_id in (select g.id from Norritec_Supplier_Group as g where g.type='h')";
            List<Norritec_Supplier> list = B_Norritec_Supplier.GetList(where, "Time_Reg desc", 0);
            foreach (Norritec_Supplier store in list)
            {
                string selected = "";
                if (sid == store.id) selected = "selected";
                result += "<option value=\"" + store.id + "\" " + selected + ">" + HttpUtility.HtmlEncode(store.Company) + "</option>";
            }
            return result;
        }
        /// <summary>
        /// Renders product-type table rows depth-first. Each type is followed immediately by the
        /// rows of its subtypes from the recursive call, so one call at depth 0 yields the whole
        /// tree as a single string.
        /// </summary>
        public static string CreateTree(int pid, int deep, string lang)
        {

            // The project's Pro_Type_ids comma list, when present, restricts which top-level types
            // are rendered.
            string Pro_Type_ids = EX_Admin.Project().Pro_Type_ids;
            string result = "";
            // Only the outermost call adds the "all" row. The row that searches with -1 is added
            // only when the project has no type restriction.
            if (deep == 0)
            {
                result += "<tr class=\"list\">";
                result += "<td><a href=\"javascript:searchproduct('')\">  + " + Language.Tag("全部分类", lang) +  "&nbsp;</a></td></tr>";
                if (string.IsNullOrEmpty(Pro_Type_ids ))
                {
                    result += "<tr class=\"list\">";
                    result += "<td><a href=\"javascript:searchproduct(-1)\">  + " + Language.Tag("无分类", lang) + "&nbsp;</a></td></tr>";
                }
            }
            List<Norritec_Pro_Type> list = EX_Product.Types(pid);
            string showstr = "";
            // Trailing slashes are trimmed so that appending the images path never produces a
            // double slash.
            string web_path = RequestTool.GetConfigKey("WebPath").Trim().TrimEnd('/');
            web_path += "/theme/system/systempage/admin/images/";
            // The cookie holds ids of expanded nodes with commas URL-encoded as %2C. Matching on
            // ",id," needs the cookie value to carry leading and trailing commas for the first and
            // last ids to match.
            string showpid = CookieTool.GetCookieString("showTypeids").Replace("%2C", ",");

            // Rows below the top level start hidden. A cookie match on the type or its parent
            // clears the hidden style and swaps in the minus icon.
            if (deep > 0)
                showstr = "style=\"display:none;\"";
            string imgs = "";
            foreach (Norritec_Pro_Type pt in list)
            {
                if (!string.IsNullOrEmpty(Pro_Type_ids))
                {

                    string tempids = "," + Pro_Type_ids + ",";
                    // Under a project restriction, a top-level type is rendered and descended only
                    // if its id is in the list. Non-root types take the else branch and are always
                    // rendered, so an allowed root shows its whole subtree.
                    if (pt.Parentid == 0)
                    {
                        if (tempids.Contains("," + pt.id + ","))
                        {

                            imgs = web_path + "plus.gif";
                            if (showpid.Contains("," + pt.id + ",") || showpid.Contains("," + pt.Parentid + ","))
                            {
                                showstr = "";
                                imgs = web_path + "minus.gif";
                            }

                            // The row's name carries the parent id and its id carries the type's
                            // own id. Client script can therefore address all children of one node
                            // through the shared name.
                            result += "<tr class=\"list\" name=\"tr" + pt.Parentid + "\" " + showstr + " id=\"tr" + pt.id + "\">";
                           
                            // The icon's click handler receives `findpath(pt.id)`, the comma list
                            // of all descendant ids, together with the node's id.
                            result += "<td>" + deepstr(deep) + "<img src=\"" + imgs + "\" name=\"img" + pt.Parentid + "\" id=\"img" + pt.id + "\" style=\"cursor: pointer; text-align: center; vertical-align:absmiddle\" onclick=\"ShowTree('" + findpath  (pt.id) + "'," + pt.id + ")\" title=\"" + Language.Tag("展开", lang)  + "\" />";
                            result += "<a href=\"javascript:searchproduct(" + pt.id + ")\">" +Language.Content( pt.Name, lang)   + "&nbsp;</a></td></tr>";
                       
                            // Recursion ends at types that `EX_Product.Types` reports with no
                            // children.
                            result += CreateTree(pt.id, deep + 1,lang ) ;
                        }
                    }
                    else
                    {

                        imgs = web_path + "plus.gif";
                        if (showpid.Contains("," + pt.id + ",") || showpid.Contains("," + pt.Parentid + ","))
                        {
                            showstr = "";
                            imgs = web_path + "minus.gif";
                        }

                        result += "<tr class=\"list\" name=\"tr" + pt.Parentid + "\" " + showstr + " id=\"tr" + pt.id + "\">";
                      
                        result += "<td>" + deepstr(deep) + "<img src=\"" + imgs + "\" name=\"img" + pt.Parentid + "\" id=\"img" + pt.id + "\" style=\"cursor: pointer; text-align: center; vertical-align:absmiddle\" onclick=\"ShowTree('" + findpath (pt.id) + "'," + pt.id + ")\" title=\"" + Language.Tag("展开", lang) + "\" />";
                        result += "<a href=\"javascript:searchproduct(" + pt.id + ")\">" + Language.Content(pt.Name, lang) +"&nbsp;</a></td></tr>";

                        result += CreateTree(pt.id, deep + 1, lang);

                    }
                }
                else
                {
                   
                    imgs = web_path + "plus.gif";
                    if (showpid.Contains("," + pt.id + ",") || showpid.Contains("," + pt.Parentid + ","))
                    {
                        showstr = "";
                        imgs = web_path + "minus.gif";
                    }

                    result += "<tr class=\"list\" name=\"tr" + pt.Parentid + "\" " + showstr + " id=\"tr" + pt.id + "\">";
           
                    result += "<td>" + deepstr(deep) + "<img src=\"" + imgs + "\" name=\"img" + pt.Parentid + "\" id=\"img" + pt.id + "\" style=\"cursor: pointer; text-align: center; vertical-align:absmiddle\" onclick=\"ShowTree('" + findpath(pt.id) + "'," + pt.id + ")\" title=\"" + Language.Tag("展开", lang) + "\" />";
                    result += "<a href=\"javascript:searchproduct(" + pt.id + ")\">" + Language.Content(pt.Name, lang) + "&nbsp;</a></td></tr>";

                    result += CreateTree(pt.id, deep + 1, lang);

                }
            }

            return result;
        }
        /// <summary>
        /// Indents by two non-breaking spaces per level; depth 3 gives six.
        /// </summary>
        private static string deepstr(int deep)
        {
            string result = "";
            for (int i = 0;i<deep; i++)
            {
                result += "&nbsp;&nbsp;";
            }
            return result;
        }



        /// <summary>
        /// Returns the ids of every descendant of `pid` in pre-order, excluding `pid` itself. A
        /// leaf contributes an empty string after a comma. For children 2 (a leaf) and 3 (with leaf
        /// child 4), the trace is "2", "2,", "2,,3", then "2,,3,4,", so empty entries can appear.
        /// </summary>
        static string findpath(int pid)
        {
            string result = "";
            List<Norritec_Pro_Type> list = EX_Product.Types(pid);
            if (list.Count == 0)
                return "";
            else
            {
                foreach (Norritec_Pro_Type pt in list)
                {
                    if (result == "") result = pt.id.ToString();
                    else result += "," + pt.id;

                    string s = findpath(pt.id);

                    result += "," + s;
                }

                return result;
            }
        }
        /// <summary>
        /// Totals quantity and value over every line of every order with ordertype 'caigou' for
        /// this supplier. Each line adds count1 × Price to `money` and count1 to `count`. Both stay
        /// 0 when no lines match.
        /// </summary>
        public static void supplierMoney(int id, out int count, out decimal money)
        {
            money = 0; count = 0;
            List<PNorritecERP_order_product> list = B_PNorritecERP_order_product.GetList("erporder_id in (select id from [NorritecERP_order] where ordertype='caigou' and supplier_id=" + id + ")", "", 0);
            foreach (PNorritecERP_order_product pro in list)
            {
                money += pro.count1 * pro.Price;
                count += pro.count1;

            }
        }

        public static void productMoney(PNorritecERP_store_product pro, out int count, out decimal money)
        {
            money = 0; count = 0;
            // Same totals as `supplierMoney`, restricted to one product and to orders whose
            // destination store is the record's store.
            List<PNorritecERP_order_product> list = B_PNorritecERP_order_product.GetList("Product_id=" + pro.Product_id + " and erporder_id in (select id from [NorritecERP_order] where ordertype='caigou' and store_id_to=" + pro.store_id + ")", "", 0);
            foreach (PNorritecERP_order_product product in list)
            {
                money += product.count1 * product.Price;
                count += product.count1;
            }
        }
        public static string MoneyType(int id)
        {
            // The codes 0, 1 and 2 are the MoneyType values that `getbankMoney` queries. Any other
            // value yields an empty label.
            switch (id)
            {
                case 0:
                    return "收入";
                case 1:
                    return "支出";
                case 2:
                    return "内部转账";
            }
            return "";
        }
        public static string Money_TypeName(int id)
        {
            try
            {
                // The model loads by id in its constructor. Any exception during loading or
                // reading Name yields an empty string.
                PNorritecERP_Money_Type model = new PNorritecERP_Money_Type(id);
                if (model != null)
                    return model.Name;
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }
        public static string BankAccountName(int id)
        {
            try
            {
                PNorritecERP_bankaccount model = new PNorritecERP_bankaccount(id);
                if (model != null)
                    return model.Name;
                else
                    return "";
            }
            catch
            {
                return "";
            }

        }

        public static string AdministratorName(int id)
        {
            // A null model, as when no administrator has this id, yields an empty name.
            Norritec_Administrator model = B_Norritec_Administrator.GetModel(id,0);
            if (model != null)
                return model.UserName;
            else
                return "";
        }


        public static string Money_TypeOption(int MoneyType, int Type_id)
        {
            string result = "";
            // Lists non-deleted money types of the given MoneyType within the admin's projects,
            // ordered by Sort descending. `Type_id` picks the selected option.
            List<PNorritecERP_Money_Type> list = B_PNorritecERP_Money_Type.GetList("(IsDel!=1 or IsDel is null) and MoneyType = "+ MoneyType +""+other.ProjectWhere() + "", "Sort desc", 0);
            foreach (PNorritecERP_Money_Type store in list)
            {
                string selected = "";
                if (Type_id == store.id) selected = "selected";
                result += "<option " + selected + " value=\"" + store.id + "\">" + store.Name + "</option>";
            }
            return result;
        }

        public static string AdministratorOption(int sid)
        {
            string result = "";
            // An empty filter lists every administrator, alphabetically by user name.
            List<Norritec_Administrator> list = B_Norritec_Administrator.GetList("", "UserName asc", 0);
            foreach (Norritec_Administrator store in list)
            {
                string selected = "";
                if (sid == store.id) selected = "selected";
                result += "<option " + selected + " value=\"" + store.id + "\">" + HttpUtility.HtmlEncode(store.UserName) + "</option>";
            }
            return result;
        }


        public static string BankAccountOption(int sid)
        {
            string result = "";
            // Lists non-deleted bank accounts within the admin's projects, ordered by Sort
            // descending.
            List<PNorritecERP_bankaccount> list = B_PNorritecERP_bankaccount.GetList("(IsDel!=1 or IsDel is null)" + other.ProjectWhere() +"", "Sort desc", 0);
            foreach (PNorritecERP_bankaccount acc in list)
            {
                string selected = "";
                if (sid == acc.id) selected = "selected";
                result += "<option " + selected + " value=\"" + acc.id + "\">" + acc.Name + "</option>";
            }
            return result;
        }
        /// <summary>
        /// 获取收款账户余额
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static decimal getbankMoney(PNorritecERP_bankaccount model)
        {
            // Four sums over confirmed (status=1) money rows feed the balance. They cover income
            // (MoneyType 0) to the account, expenses (MoneyType 1) on the account, transfers
            // (MoneyType 2) whose target is the account, and transfers whose `_from` column is the
            // account.
            string temp = Shop.Bussiness.Common.GetValue("select sum(Money) from NorritecERP_Money where MoneyType=0 and status=1 and NorritecERP_bankaccount_id=" + model.id + "");
            string temp2 = Shop.Bussiness.Common.GetValue("select sum(Money) from NorritecERP_Money where MoneyType=1 and status=1  and NorritecERP_bankaccount_id=" + model.id + "");
            string temp3 = Shop.Bussiness.Common.GetValue("select sum(Money) from NorritecERP_Money where MoneyType=2 and status=1  and NorritecERP_bankaccount_id=" + model.id + "");
            string temp4 = Shop.Bussiness.Common.GetValue("select sum(Money) from NorritecERP_Money where MoneyType=2 and status=1  and NorritecERP_bankaccount_id_from=" + model.id + "");
            decimal in1 = 0; decimal out1 = 0; decimal from1 = 0; decimal to1 = 0;
            // A sum that does not parse, such as when no rows match, counts as 0.
            decimal.TryParse(temp, out in1);
            decimal.TryParse(temp2, out out1);
            decimal.TryParse(temp3, out from1);
            decimal.TryParse(temp4, out to1);
            // For example, income 1000, expenses 300, incoming transfers 200 and outgoing
            // transfers 50 give 1000 - 300 + 200 - 50 = 850.
            decimal m = in1 - out1 + from1 - to1;
            return m;
        }
        /// <summary>
        /// 获取供应商余额
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static decimal getsupplierMoney(Norritec_Supplier model)
        {
            //支出进
            PNorritecERP_bankaccount bankaccountModel = new PNorritecERP_bankaccount("Onlinepay_Code='yucunkuan'");
            // Without an account whose Onlinepay_Code is 'yucunkuan', an id of 0 is read as "no
            // such account" and every supplier's balance is 0.
            if (bankaccountModel.id == 0)
                return 0;
            else
            {
                // Expenses for this supplier use that account as source. Transfers for this
                // supplier use it as target.
                string out1 = Shop.Bussiness.Common.GetValue("select sum(Money) from NorritecERP_Money where MoneyType=1 and status=1  and Supplier_id=" + model.id + " and NorritecERP_bankaccount_id_from=" + bankaccountModel.id);//支出.来源id
                string from1 = Shop.Bussiness.Common.GetValue("select sum(Money) from NorritecERP_Money where MoneyType=2 and status=1  and Supplier_id=" + model.id + " and NorritecERP_bankaccount_id=" + bankaccountModel.id);//转账.目标id

                decimal out2 = 0; decimal from2 = 0;
                decimal.TryParse(out1, out out2);
                decimal.TryParse(from1, out from2);
                // Balance equals transfers in minus expenses out. For example, 500 transferred and
                // 120 spent give 380.
                decimal m = from2 - out2;
                return m;
            }
        }
		
        /// <summary>
        /// Renders a two-level table: one row per user level in ascending Grade, each followed by
        /// rows for its users. This costs one user query per level.
        /// </summary>
        public static string CreateTree_User( string lang)
        {
            string result = "";
            List<Norritec_UserLevel> list = B_Norritec_UserLevel.GetList("", "Grade asc", 0);

            string showstr = "";
            string web_path = RequestTool.GetConfigKey("WebPath").Trim().TrimEnd('/');
            web_path += "/theme/system/systempage/admin/images/";

            string showpid = CookieTool.GetCookieString("showUserLevelids").Replace("%2C", ",");
                // The hidden style applies only to user rows. Level rows never use `showstr`, and
                // it is cleared when the cookie lists a level's id.
                showstr = "style=\"display:none;\"";
            string imgs = "";
            foreach (Norritec_UserLevel pt in list)
            {
                imgs = web_path + "plus.gif";
                if (showpid.Contains("," + pt.id + ",") )
                {
                    showstr = "";
                    imgs = web_path + "minus.gif";
                }


                // Level rows carry their own id in both name and id. User rows below are named
                // "truser" plus the level id, which groups them under their level for client
                // script.
                result +="<tr class=\"list\" name=\"tr"+pt.id+"\"  id=\"tr"+pt.id+"\">";
                result +="<td><img src=\""+imgs+"\" name=\"imgu"+pt.id+"\" id=\"imgu"+pt.id+"\" style=\"cursor: pointer; text-align: center; vertical-align:absmiddle\" onclick=\"ShowTreeUser("+pt.id +")\" title=\"" + Language.Tag("展开", lang)+"\" />";
                result +="<a href=\"javascript:void(0)\">" + Language.Content(pt.Name, lang)+ "&nbsp;</a></td></tr>";
                List<Norritec_User> ulist = B_Norritec_User.GetList("UserLevel_id=" + pt.id + "", "", 0);
                // User rows always show the minus icon, whatever the level's expanded state.
                imgs = web_path + "minus.gif";
                foreach(Norritec_User temp in ulist)
                {
                    result +="<tr class=\"list\" name=\"truser"+pt.id +"\" "+showstr +" id=\"truser"+temp.id +"\">";
                    result +="<td>&nbsp;&nbsp;<img src=\"" + imgs + "\" style=\"cursor: pointer; text-align: center; vertical-align:absmiddle\" />";
                    // Nicknames are HTML-encoded before being written into the link text.
                    result +="<a href=\"javascript:searchuser("+temp.id +")\">"+HttpUtility.HtmlEncode(temp.NickName)  +"&nbsp;</a></td></tr>";

                }

            }




            return result;
        }

         /// <summary>
        /// 获取商品在途库存——所有仓库
        /// </summary>
        /// <param name="pro"></param>
        /// <returns></returns>
        public static int RoadStock(Norritec_Product pro)
        {
            // Totals count1 over non-deleted orders in the admin's projects whose orderstatus is
            // 'fahuo' or 'caigou', skipping ordertype 'diaobo'. Each order costs one query for
            // lines matching the product itself or any product whose Product_id references it.
            int count = 0;
           
            List<PNorritecERP_order> list = B_PNorritecERP_order.GetList("(IsDel!=1 or IsDel is null) and orderstatus in ('fahuo','caigou') and ordertype!='diaobo'" + other.ProjectWhere() + "", "", 0);
            foreach (PNorritecERP_order mm in list)
            {
                string temp = Common.GetValue("select count1 from NorritecERP_order_product where erporder_id="+mm.id +" and (Product_id="+pro.id +" or Product_id in (select id from Norritec_Product where Product_id="+pro.id +"))");
                int count1 = 0;
                // A line that is missing or does not parse adds 0.
                int.TryParse(temp, out count1);
                count += count1;
            }
            return count; 
        }

        public static int RoadStock(int id)
        {
            int count = 0;
            // The captured local `count` is written by the worker thread. The `Join` below blocks
            // until the thread finishes, so the value read afterwards is the worker's result.
            Thread thread = new Thread(delegate()
            {
                 count = Thread_RoadStock(id);
            });
            // As a background thread it does not keep the process alive. The caller still waits on
            // it through `Join`.
            thread.IsBackground = true;
            thread.Start();

            thread.Join();

            return count;
        }
     /// <summary>
     /// Same calculation as `RoadStock(Norritec_Product)` but keyed by a product id.
     /// </summary>
     public static int Thread_RoadStock(int id)
        {
            int count = 0;
           
            List<PNorritecERP_order> list = B_PNorritecERP_order.GetList("(IsDel!=1 or IsDel is null) and orderstatus in ('fahuo','caigou') and ordertype!='diaobo'" + other.ProjectWhere() + "", "", 0);
            foreach (PNorritecERP_order mm in list)
            {
                string temp = Common.GetValue("select count1 from NorritecERP_order_product where erporder_id=" + mm.id + " and (Product_id=" + id + " or Product_id in (select id from Norritec_Product where Product_id=" + id + "))");
                int count1 = 0;
                int.TryParse(temp, out count1);
                count += count1;
            }
            return count;
        }
        /// <summary>
        /// 获取计量单位名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string ProudctUnit(int id)
        {
            Norritec_Units pr = B_Norritec_Units.GetModel(id,0);

            // A missing unit yields an empty name, not an exception.
            if (pr == null)
            {
                return "";
            }
            else
                return pr.Name;
        }
        public static string substring(string str, int len)
        {
            // Strings longer than `len` are cut to `len` characters and given "..": "abcdef" with
            // `len` 4 becomes "abcd..". Shorter or equal strings come back unchanged. `str` must
            // not be null.
            if (str.Length > len)
                str = str.Substring(0, len) + "..";
            return str;
        }

        public static List<TransportProduct> GetTProduct(string str)
        {
            List<TransportProduct> result;
            JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
            try
            {
                // Expects a JSON array of TransportProduct objects. Any deserialization failure,
                // including malformed JSON, yields an empty list, so callers can iterate the
                // result without a guard.
                result = jsonSerializer.Deserialize<List<TransportProduct>>(str);
            }
            catch (Exception)
            {
                result = new List<TransportProduct>();
            }
            return result;
        }

        public static void OrderProductShiped(int orderid)
        {
            // Loads all lines of the order and the transport orders whose status id is in the
            // listed set.
            List<Norritec_Order_Product> plist = B_Norritec_Order_Product.GetList("Order_id=" + orderid, "", 0);
            List<PNorritec_Transport_Order> tlist = B_PNorritec_Transport_Order.GetList("Order_id=" + orderid + " and Type_id_TransportOrderStatus in (220,222,223,224)", "", 0);
            List<TransportProduct> tProductList = new List<TransportProduct>();
            Dictionary<int, int> productPair = new Dictionary<int, int>();
            // 物流单封装
            foreach (PNorritec_Transport_Order t in tlist)
            {
                // Each transport order stores its products as JSON. Quantities are summed per
                // product id across every matching transport.
                foreach (TransportProduct tp in other.GetTProduct(t.Product))
                {
                    // Dictionary存
                    if (productPair.Keys.Contains(tp.Product_id))
                    {
                        // For example, transports carrying {product 1: 2} and {product 1: 3,
                        // product 4: 1} give 1→5 and 4→1.
                        productPair[tp.Product_id] = productPair[tp.Product_id] + tp.Count;
                    }
                    else
                    {
                        productPair.Add(tp.Product_id, tp.Count);
                    }
                }
            }

            // Every order line is rewritten. A line gets the summed shipped quantity for its
            // product, or 0 when no transport carried it; product 7 in the example gets 0.
            if(tlist.Count>0){
                foreach (Norritec_Order_Product p in plist)
                    {
                        p.Count_Shipped = p.Count;

                        if (productPair.Keys.Contains(p.Product_id))
                        {
                            p.Count_Shipped = productPair[p.Product_id];
                          
                        }
                        else
                        {
                             p.Count_Shipped = 0;
                        }

                        B_Norritec_Order_Product.Update(p);
                    
                    }
            }
            else
            {
                // With no matching transport orders, every line's shipped count is reset to 0.
                foreach (Norritec_Order_Product p in plist)
                    {
                        p.Count_Shipped = 0;
                        B_Norritec_Order_Product.Update(p);
                    }
            }

        }
        #region hack>
        /// <summary>
        /// Turns the current admin's Project_ids comma list into OR'ed LIKE tests on a Project_ids
        /// column, with each side comma-wrapped for exact element matching. For example, "2,5"
        /// gives " and (','+Project_ids+',' like '%,2,%' or ','+Project_ids+',' like '%,5,%')". An
        /// empty list adds no condition.
        /// </summary>
        public static string ProjectWhere()
        {
            string result = "";
            if (!string.IsNullOrEmpty(EX_Admin.CurrentAdmin().Project_ids))
            {
                string[] list = EX_Admin.CurrentAdmin().Project_ids.Split(',');
                string str = "";
                foreach (string temp in list)
                {
                    if (str == "")
                        str = "','+Project_ids+',' like '%," + SqlText(temp) + ",%'";
                    else
                        str += " or ','+Project_ids+',' like '%," + SqlText(temp) + ",%'";
                }
                result = " and (" + str + ")";
            }
            return result;
        }

        /// <summary>
        /// Restricts Pro_Type_id to the project's listed types plus any type whose Path contains
        /// ",id,". For example, "3,8" gives " and (Pro_Type_id in (select id from Norritec_Pro_Type
        /// where id in (3,8) or Path like '%,3,%' or Path like '%,8,%'))".
        /// </summary>
        public static string Pro_TypeWhere()
        {
            string result = "";
            if (!string.IsNullOrEmpty(EX_Admin.Project().Pro_Type_ids))
            {
                string str = "";

                foreach (string temp in EX_Admin.Project().Pro_Type_ids.Split(','))
                {
                    str += " or Path like '%," + SqlText(temp) + ",%'";
                }

                // The raw Pro_Type_ids text is placed inside `in (...)`, so it must be a
                // comma-separated list of integers.
                str = "select id from Norritec_Pro_Type where id in (" + EX_Admin.Project().Pro_Type_ids + ")" + str;
                result += " and (Pro_Type_id in (" + str + "))";
            }
            return result;
        }
        /// <summary>
        /// Same LIKE pattern as `ProjectWhere`, applied to a Site_ids column using the project's
        /// Site_ids.
        /// </summary>
        public static string SitesWhere()
        {
            string result = "";
            if (!string.IsNullOrEmpty(EX_Admin.Project().Site_ids))
            {
                string[] list = EX_Admin.Project().Site_ids.Split(',');
                string str = "";
                foreach (string temp in list)
                {
                    if (str == "")
                        str = "','+Site_ids+',' like '%," + SqlText(temp) + ",%'";
                    else
                        str += " or ','+Site_ids+',' like '%," + SqlText(temp) + ",%'";
                }
                result = " and (" + str + ")";
            }
            return result;
        }
        public static string SiteWhere()
        {
            string result = "";
            if (!string.IsNullOrEmpty(EX_Admin.Project().Site_ids))
            {
                // Inserts the raw Site_ids list into `in (...)`, so it must be a comma-separated
                // list of integers.
                result += " and (Site_id in (" + EX_Admin.Project().Site_ids + "))";
            }
            return result;
        }
        public static string SupplierWhere()
        {
            string result = "";
            if (!string.IsNullOrEmpty(EX_Admin.Project().Supplier_ids))
            {

                // Limits rows to the project's suppliers. Supplier_ids is inserted as-is and must
                // be a comma-separated list of integers.
                result += " and (Supplier_id in (" + EX_Admin.Project().Supplier_ids + "))";
            }
            return result;
        }
        #endregion
    }
}
