/*
 * Code-behind classes for the ERP admin pages and pop-up windows: product assembly and splitting,
 * warehouse shipping lists and prints, ERP order prints, grouped orders, money records, bank
 * accounts and money statistics. In each class, Page_Load reads query-string values through
 * RequestTool, checks an EX_Admin permission where the class has one, loads models through the B_*
 * data classes, and leaves the results in protected fields for the page markup to render. List
 * pages build a SQL where string one condition at a time and append other.ProjectWhere() or
 * other.SupplierWhere(). They then fetch one page with GetList, take a total with Counts, and pass
 * both to Pager.GetPaginationString. Public helpers such as GetTpros, orderstatus, userName and
 * Money are called from the markup per row, and orderstatus relies on the type field that
 * Page_Load sets first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using Shop.Model;
using DB.SyneLor;
using System.Data.SqlClient;
using LB.Tools;
using LB.DataAccess;
using System.Collections.Generic;
using Shop.Bussiness;
using System.Web;
using System.Web.UI;


namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Window for assembling a product from the parts of an assemble record. It loads the assemble,
    /// its product and the stores the admin may use, then computes num, the largest number of
    /// assemblies the chosen store's stock can supply.
    /// </summary>
    public class assembleproduct_zuzhuang_window : AdminAjaxBase
    {
        protected PNorritecERP_assemble assemble;
        protected List<PNorritecERP_store> stores;
        protected PNorritecERP_store store;
        protected Norritec_Product product;
        /// <summary>
        /// Filled in by Page_Load as the minimum over all parts; it stays 0 when the assemble has
        /// no part rows.
        /// </summary>
        protected int num = 0;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_zuzhaung", "商品组装"))
            {
                PageNoPower();
            }
            int storeid = RequestTool.RequestInt("storeid");
            int assemble_id = RequestTool.RequestInt("assemble_id");
            assemble = new PNorritecERP_assemble(assemble_id);
            store = new PNorritecERP_store(storeid);
            // An id of 0 means the assemble id matched no record, so the page stops with PageError
            // before it uses Product_id.
            if (assemble.id == 0)
            {
                PageError();
                return;
            }
            product = B_Norritec_Product.GetModel(assemble.Product_id,0);
            if (product == null)
            {
                PageError(); return;
            }
            // Admin_ids is a comma list, so both sides are wrapped in commas to match whole ids
            // only. For example, ',3,12,' like '%,12,%' matches admin 12, while ',112,' does not
            // match it.
            stores = B_PNorritecERP_store.GetList("','+Admin_ids+',' like '%," + CurrentAdmin.id + ",%'"+ other.ProjectWhere() , "Sort desc", 0);
            // An admin listed on no store gets the fixed text reply, and the response ends before
            // any stock is read.
            if (stores.Count==0)
            {
                Response.Write("权限不足");
                Response.End();
                return;
            }
            else
            {
                // A storeid that matched no store falls back to the first permitted store, which
                // is the one with the highest Sort because of the "Sort desc" order.
                if (store.id == 0)
                    store = stores.FirstOrDefault();
                List<PNorritecERP_assemble_product> pros = B_PNorritecERP_assemble_product.GetList("assemble_id=" + assemble.id + "", "", 0);
                foreach (var pro in pros)
                {
                    // Stock of the part divided by the quantity needed per assembly, using integer
                    // division. For example, 10 in stock at 3 per unit gives 3 assemblies.
                    int count = other.GetStoreCount(store.id,pro.Product_id)/pro.count;
                    // The first part row seeds num and later rows can only lower it, so num ends
                    // as the smallest count. For example, parts allowing 3, 5 and 2 give 2.
                    if (pro.id == pros[0].id)
                        num = count;
                    if (count < num)
                        num = count;
                }
            }



        }
    }
}

namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Window for splitting an assembled product back into its parts. It uses the same permission,
    /// assemble, product and store loading as the assembly window, but num here is the store's
    /// stock of the assembled product itself.
    /// </summary>
    public class assembleproduct_chaifen_window : AdminAjaxBase
    {
        protected PNorritecERP_assemble assemble;
        protected List<PNorritecERP_store> stores;
        protected PNorritecERP_store store;
        protected Norritec_Product product;
        protected int num = 0;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_zuzhaung", "商品组装"))
            {
                PageNoPower();
            }
            int storeid = RequestTool.RequestInt("storeid");
            int assemble_id = RequestTool.RequestInt("assemble_id");
            assemble = new PNorritecERP_assemble(assemble_id);
            store = new PNorritecERP_store(storeid);
            if (assemble.id == 0)
            {
                PageError();
                return;
            }
            product = B_Norritec_Product.GetModel(assemble.Product_id, 0);
            if (product == null)
            {
                PageError(); return;
            }
            stores = B_PNorritecERP_store.GetList("','+Admin_ids+',' like '%," + CurrentAdmin.id + ",%'" + other.ProjectWhere(), "Sort desc", 0);
            if (stores.Count == 0)
            {
                Response.Write("权限不足");
                Response.End();
                return;
            }
            else
            {
                // As in the assembly window, an unmatched storeid falls back to the highest-Sort
                // permitted store.
                if (store.id == 0)
                    store = stores.FirstOrDefault();
                // The split limit is simply the current stock of the product in the chosen store,
                // with no per-part division.
                num = other.GetStoreCount(store.id,product.id);
            }
        }
    }
}

namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Warehouse shipping list of transport orders, paged and filterable by store, keyword, status,
    /// date range and whether the order type is 212.
    /// </summary>
    public class fahuo : AdminPageBase
    {
        protected List<PNorritec_Transport_Order> torders;
        protected string dateFrom;
        protected string dateTo;

        protected string PageString = "";
        protected  int status = 0;
        protected string key = "";
        protected int storeid = 0;
        /// <summary>
        /// isback is 1 to list only transport orders whose order type is 212; any other value lists
        /// the remaining orders.
        /// </summary>
        protected int isback = 0;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_shipping", "订单发货-仓库"))
            {
                WindowNoPower();
            }
            // Page size comes from the request, with 20 as the default passed in.
            this.PageSize = RequestTool.getpageSize(20);
            storeid = RequestTool.RequestInt("storeid");
            isback = RequestTool.RequestInt("isback");
            key = RequestTool.RequestString("key");
            status = RequestTool.RequestInt("status", 0);
            dateFrom = RequestTool.RequestString("dateFrom");
            dateTo = RequestTool.RequestString("dateTo");
            var date1 = RequestTool.RequestDate("dateFrom");
            var date2 = RequestTool.RequestDate("dateTo");

            string db = RequestTool.RequestString("db","");
            string dbname = "";

                


            
            // The base condition keeps transport orders whose store lists the current admin in
            // Admin_ids, using the same comma-wrapped match as the assembly windows, within the
            // project filter.
            string where = "NorritecERP_store_id in (select s.id from [NorritecERP_store] as s where ','+s.Admin_ids+',' like '%," + CurrentAdmin.id + ",%' " + other.ProjectWhere() + ")";
            // A positive storeid narrows the list to one store on top of the admin restriction.
            if (storeid > 0)
                where += " and NorritecERP_store_id=" + storeid + "";
            // The keyword is matched against the transport name, code, recipient fields and
            // product text. It is also matched against order codes through a subquery, where
            // quotes are doubled and the site and supplier filters apply.
            if (key != "")
                where += " and (Transport_Name like lbsql{'%" + key + "%'} or Code like lbsql{'%" + key + "%'} or T_Name like lbsql{'%" + key + "%'} or T_Address like lbsql{'%" + key + "%'} or T_Email like lbsql{'%" + key + "%'} or T_MobilePhone like lbsql{'%" + key + "%'} or T_Phone like lbsql{'%" + key + "%'} or Product like lbsql{'%" + key + "%'} or Order_id in (select id from Norritec_Order where Code like '%" + (key ?? "").Replace("'", "''") + "%'"+ other.SiteWhere() + other.SupplierWhere() + "))";
            if (status > 0)
                where += " and Type_id_TransportOrderStatus=" + status + "";
            // The date filter is applied only when both ends are given. The upper bound is
            // extended to 23:59:59 so records from the whole last day are included.
            if (dateFrom != "" && dateTo != "")
                where += " and Time_Add>='" + this.FormatDate(date1) + "'and Time_Add<='" + this.FormatDate(date2) + " 23:59:59'";
            // The two branches split orders by Type_id_OrderType 212. Every row falls on one side,
            // so the page shows either the 212 orders or all the others.
            if (isback == 1)
                where += " and Order_id in (select id from Norritec_Order where Type_id_OrderType=212" + dbname + ")";
            else
                where += " and Order_id not in (select id from Norritec_Order where Type_id_OrderType=212" + dbname + ")";
            // The row query and the count share the same where string plus the supplier filter, so
            // the pager total lines up with the listed rows.
            this.torders = B_PNorritec_Transport_Order.GetList(where + other.SupplierWhere(), "id desc", base.PageSize, page, 0);
            int count = B_Norritec_Transport_Order.Counts(where + other.SupplierWhere(), 0);
            // The pager URL repeats every filter so that changing pages keeps them; Pager fills
            // {0} with the page number.
            this.PageString = Pager.GetPaginationString(("?page={0}&status=" + status + "&key=" + key + "&dateFrom=" + dateFrom + "&dateTo=" + dateTo + "&storeid=" + storeid + "&isback=" + isback + ""), page, base.PageSize, count);
        }

        /// <summary>
        /// Parses a transport order's Product JSON into a list of TransportProduct for the markup.
        /// Any exception during parsing gives an empty list, so a bad value never breaks the page.
        /// </summary>
        public List<Shop.Model.TransportProduct> GetTpros(string str)
        {
            System.Web.Script.Serialization.JavaScriptSerializer jsconvert = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<Shop.Model.TransportProduct> models;
            try
            {
                models = jsconvert.Deserialize<List<Shop.Model.TransportProduct>>(str);
            }
            catch (Exception)
            {
                models = new List<Shop.Model.TransportProduct>();
            }
            return models;
        }
    }
}


namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Shipping window for a single transport order, showing its sales order and the products
    /// listed in its Product JSON.
    /// </summary>
    public class store_shipping_window : AdminAjaxBase
    {
        protected Norritec_Order model;
        protected List<Shop.Model.TransportProduct> tps;
        protected PNorritec_Transport_Order torder;
  
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_shipping", "订单发货-仓库"))
            {
                WindowNoPower();
            }
            int id = RequestTool.RequestInt("id", 0);
            // The transport order is built from the id in the request, with 0 as the default when
            // no id is given.
            torder = new PNorritec_Transport_Order(id);
            if (torder == null)
            {
                Response.Write(this.Tag("参数错误"));
                Response.End();
                return;
            }
            // The sales order is fetched by the transport order's Order_id. The fetched model is
            // not checked before the page uses it.
            model = B_Norritec_Order.GetModel(torder.Order_id,0);
            // The products come from GetTProduct, so malformed JSON yields an empty list.
            tps =GetTProduct(torder.Product);


        }

        /// <summary>
        /// Same parsing as fahuo.GetTpros: JSON array to a TransportProduct list, with any
        /// exception replaced by an empty list.
        /// </summary>
        public List<Shop.Model.TransportProduct> GetTProduct(string str)
        {
            System.Web.Script.Serialization.JavaScriptSerializer jsconvert = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<Shop.Model.TransportProduct> models;
            try
            {
                models = jsconvert.Deserialize<List<Shop.Model.TransportProduct>>(str);
            }
            catch (Exception)
            {
                models = new List<Shop.Model.TransportProduct>();
            }
            return models;
        }
    }
}

namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Printable shipping note: loads the transport order, its sales order, the customer and the
    /// products, and chooses the language the note is printed in.
    /// </summary>
    public class print_shipping : AdminAjaxBase
    {
        protected Norritec_Order model;
        protected Norritec_User user;
        protected BaseConfig config;
        protected List<Shop.Model.TransportProduct> tps;
        protected PNorritec_Transport_Order torder;
        protected string UserLanguage;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_shipping", "订单发货-仓库"))
            {
                WindowNoPower();
            }
            // The shop-wide base configuration is kept for the print template.
            config = ShopCache.GetBaseConfig();
            int id = RequestTool.RequestInt("id", 0);
            torder = new PNorritec_Transport_Order(id);
            if (torder == null)
            {
                Response.Write(this.Tag("参数错误"));
                Response.End();
                return;
            }
            model = B_Norritec_Order.GetModel(torder.Order_id,0);
            // The language defaults to the admin's current language code and is replaced by the
            // customer's own language whenever the customer record is found.
            UserLanguage = CurrentLanguage.Code;
            // model.User_id is read without a check on model, so this line depends on the order
            // lookup having found a record.
            user = B_Norritec_User.GetModel(model.User_id,0);
            if (user != null)
            {
                UserLanguage = user.Language;
            }
            
            // tps starts as an empty list so it is still a list if deserialization throws. The
            // catch assigns a fresh empty list as well.
            tps = new List<Shop.Model.TransportProduct>();
            System.Web.Script.Serialization.JavaScriptSerializer jsconvert = new System.Web.Script.Serialization.JavaScriptSerializer();
            try
            {
                tps = jsconvert.Deserialize<List<Shop.Model.TransportProduct>>(torder.Product);
            }
            catch (Exception)
            {
                tps = new List<Shop.Model.TransportProduct>();
            }

        }
        
    }
}


namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Printable ERP order. The type parameter picks the title and the two quantity column labels,
    /// and orderstatus later turns status codes into names for the same type.
    /// </summary>
    public class print_order : AdminAjaxBase
    {
        protected BaseConfig config;
        protected List<PNorritecERP_order_product> products;
        protected PNorritecERP_order order;
        protected string type;
        protected string OrderName;
        protected string StoreName;
        /// <summary>
        /// Labels for the two quantity columns; they stay empty when type is not one of the six
        /// cases below.
        /// </summary>
        protected string name_num1 = "";
        protected string name_num2 = "";
        protected void Page_Load(object sender, System.EventArgs e)
        {

            config = ShopCache.GetBaseConfig();

            int id = RequestTool.RequestInt("id", 0);
            type = RequestTool.RequestString("type");
            // Matching ignores case. An unlisted type leaves OrderName null and both labels empty,
            // but the order still loads.
            switch (type.ToLower())
            {
                case "caigou":
                    OrderName = "采购进货";
                    name_num1 = "采购数量";
                    name_num2 = "收货数量";
                    break;
                case "pandian":
                    OrderName = "库存盘点";
                    name_num1 = "系统数量";
                    name_num2 = "实际数量";
                    break;
                case "tiaozheng":
                    OrderName = "库存调整";
                    name_num1 = "系统数量";
                    name_num2 = "调整后数量";
                    break;
                case "diaoboout":
                    OrderName = "调拨出库";
                    name_num1 = "调拨数量";
                    name_num2 = "收货数量";
                    break;
                case "diaoboin":
                    OrderName = "调拨入库";
                    name_num1 = "调拨数量";
                    name_num2 = "收货数量";
                    break;
                case "caigoutuihuo":
                    OrderName = "采购退货";
                    name_num1 = "退货数量";
                    name_num2 = "采购数量";
                    break;
            }

            // The order is looked up by id combined with the project filter, so the condition
            // string is passed directly to the constructor.
            order = new PNorritecERP_order("id = " + id + "" + other.ProjectWhere());
            if (order == null)
            {
                Response.Write(this.Tag("参数错误"));
                Response.End();
                return;
            }
            // Product lines are fetched by the loaded order's id, not by the raw request id.
            products = B_PNorritecERP_order_product.GetList("erporder_id=" + order.id + "", "", 0);

        }
        /// <summary>
        /// Looks up a unit by id and returns its name passed through Lang; an unknown id gives an
        /// empty string.
        /// </summary>
        public string GetUnitName(int id)
        {
            Norritec_Units u = B_Norritec_Units.GetModel(id, 0);
            if (u == null)
                return "";
            else
                return this.Lang(u.Name);
        }
        /// <summary>
        /// The type is lower-cased as in Page_Load; the transfer prints (diaoboout, diaoboin) take the
        /// transfer statuses, and a type not listed returns an empty string.
        /// </summary>
        public string orderstatus(string code)
        {
            string name = "";
            switch (type.ToLower())
            {
                // "diaobo" has no print title in Page_Load but shares the transfer status names
                // with diaoboout and diaoboin here. "ruku" is also only mapped in this method.
                case "diaobo": case "diaoboout": case "diaoboin":
                    name = pligintype.OrderStatus_diaobo.TypeName(code, CurrentLanguage.Code);
                    break;
                case "pandian":
                    name = pligintype.OrderStatus_pandian.TypeName(code, CurrentLanguage.Code);
                    break;
                case "tiaozheng":
                    name = pligintype.OrderStatus_tiaozheng.TypeName(code, CurrentLanguage.Code);
                    break;
                case "caigou":
                    name = pligintype.OrderStatus_caigou.TypeName(code, CurrentLanguage.Code);
                    break;
                case "ruku":
                    name = pligintype.OrderStatus_ruku.TypeName(code, CurrentLanguage.Code);
                    break;
                case "caigoutuihuo":
                    name = pligintype.OrderStatus_caigoutuihuo.TypeName(code, CurrentLanguage.Code);
                    break;
            }
            return name;
        }
    }
}


namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Paged list of grouped orders (PNorritecERP_orderassemble), searchable by name and by a date
    /// range.
    /// </summary>
    public class orderassemble_admin : AdminPageBase
    {
        protected List<PNorritecERP_orderassemble> orders;
        protected string PageString = "";
        protected string dateFrom;
        protected string dateTo;
        protected string type = "";
        protected string key = "";
    
        protected void Page_Load(object sender, System.EventArgs e)
        {
            this.PageSize = RequestTool.getpageSize(20);
            type = RequestTool.RequestString("type");
            key = RequestTool.RequestString("key");
            dateFrom = RequestTool.RequestString("dateFrom");
            dateTo = RequestTool.RequestString("dateTo");
            var date1 = RequestTool.RequestDate("dateFrom");
            var date2 = RequestTool.RequestDate("dateTo");
            // "1=1" is a base condition so each filter below can start with " and ".
            string where = "1=1";
            if (key != "")
                where += " and Name like lbsql{'%" + key + "%'}";
            // The date range applies only when both ends are present, and the end day runs to
            // 23:59:59.
            if (dateFrom != "" && dateTo != "")
                where += " and Time_add>='" + this.FormatDate(date1) + "'and Time_Add<='" + this.FormatDate(date2) + " 23:59:59'";
            // The rows and the count use the same where plus project filter, so the pager matches
            // the list.
            this.orders = B_PNorritecERP_orderassemble.GetList(where + other.ProjectWhere(), "id desc", PageSize, page, 0);
            int count = B_PNorritecERP_orderassemble.Counts(where + other.ProjectWhere(), 0);
            this.PageString = Pager.GetPaginationString(("?page={0}&key=" + key + "&dateFrom=" + dateFrom + "&dateTo=" + dateTo + ""), page, base.PageSize, count);
        }

        /// <summary>
        /// Formats a user as "[UserName]RealName", for example "[u01]" when RealName is empty. An
        /// unknown id gives an empty string.
        /// </summary>
        public string userName(int id)
        {
            Norritec_User user = B_Norritec_User.GetModel(id, 0);
            if (user == null)
                return "";
            else
                return "[" + user.UserName + "]" + user.RealName;
        }

    }
}

namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Edit page for a grouped order. It merges the product lines of every order in the group into
    /// one line per product, with the quantities and amounts summed.
    /// </summary>
    public class orderassemble_edit : AdminPageBase
    {
        protected PNorritecERP_orderassemble order;
        protected List<Norritec_Order_Product> ps = new List<Norritec_Order_Product>();
        protected void Page_Load(object sender, System.EventArgs e)
        {
            int id = RequestTool.RequestInt("id");
            order = new PNorritecERP_orderassemble("id = "+id+"" + other.ProjectWhere());
            // Order_ids is a comma-separated id list placed directly inside IN (...), so it must
            // hold at least one id for the SQL to be valid.
            List<Norritec_Order_Product> ops = B_Norritec_Order_Product.GetList("Order_id in (" + order.Order_ids + ")", "", 0);
            // For each fetched line, the merged list is scanned for the same Product_id, and the
            // Count and Money of a match are added into it.
            foreach (var pro in ops)
            {
                bool AddIt = false;
                for (int i = 0; i < ps.Count; i++)
                {
                    if (ps[i].Product_id == pro.Product_id)
                    {
                        ps[i].Count += pro.Count;
                        ps[i].Money += pro.Money;
                        AddIt = true;
                    }
                }
                // The first line seen for a product is itself added to ps. Later lines for that
                // product are added into that same object, changing the fetched row in place.
                if (!AddIt)
                {
                    ps.Add(pro);
                }
            }
            // After merging, Price is recomputed as total Money over total Count. For example,
            // lines of 2 for 20 and 3 for 45 merge into Count 5, Money 65 and Price 13.
            for (int i = 0; i < ps.Count; i++)
            {
                ps[i].Price = ps[i].Money / ps[i].Count;
            }
            
        }
        /// <summary>
        /// Same format as orderassemble_admin.userName: "[UserName]RealName", or empty for an
        /// unknown id.
        /// </summary>
        public string userName(int id)
        {
            Norritec_User user = B_Norritec_User.GetModel(id, 0);
            if (user == null)
                return "";
            else
                return "[" + user.UserName + "]" + user.RealName;
        }

    }
}

namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Paged list of money records, filterable by keyword, money type, type id, status, date range
    /// and supplier.
    /// </summary>
    public class Money : AdminPageBase
    {
        protected string key;
        protected List<PNorritecERP_Money> models;
        protected string PageString;
        protected int type;
        protected int type_id;
        protected int status;
        protected string dateFrom;
        protected string dateTo;
        protected int supplierid = 0;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_money", "财务明细"))
            {
                PageNoPower();
            }
            this.PageSize = RequestTool.getpageSize(20);
            key = RequestTool.RequestString("key");
            // type, type_id and status default to -1, which means no filter, so 0 stays available
            // as a real filter value.
            type = RequestTool.RequestInt("type", -1);
            type_id = RequestTool.RequestInt("type_id", -1);
            status = RequestTool.RequestInt("status", -1);
            dateFrom = RequestTool.RequestString("dateFrom");
            dateTo = RequestTool.RequestString("dateTo");
            var date1 = RequestTool.RequestDate("dateFrom");
            var date2 = RequestTool.RequestDate("dateTo");
            supplierid = RequestTool.RequestInt("supplierid");
            // Records with IsDel set to 1 are excluded, and a null IsDel counts as not deleted.
            string where = "(IsDel!=1 or IsDel is null)";
            if (key != "")
                where += " and (Code like '%" + (key ?? "").Replace("'", "''") + "%' or Remark like '%" + (key ?? "").Replace("'", "''") + "%')";
            if (type != -1)
                where += " and MoneyType=" + type + "";
            if (type_id != -1)
                where += " and NorritecERP_Money_Type_id=" + type_id + "";
            if (dateFrom != "" && dateTo != "")
                where += " and Time_Add>='" + this.FormatDate(date1) + "' and Time_Add<='" + this.FormatDate(date2) + " 23:59:59'";
            if (status != -1)
                where += " and Status=" + status + "";
            // The account whose Onlinepay_Code is 'yucunkuan' is loaded so a supplier filter can
            // be tied to that account's id.
            var bak = new PNorritecERP_bankaccount("Onlinepay_Code='yucunkuan'");
            // A positive supplierid limits the list to that supplier's records on the 'yucunkuan'
            // account.
            if (supplierid > 0&&bak!=null)
                where += " and Supplier_id="+supplierid+" and NorritecERP_bankaccount_id="+bak.id;
            this.models = B_PNorritecERP_Money.GetList(where + other.ProjectWhere(), "id desc", base.PageSize, base.page, 0);
            int count = B_PNorritecERP_Money.Counts(where,0);
            // The pager URL repeats every filter, including supplierid, so paging keeps the same
            // selection.
            this.PageString = Pager.GetPaginationString(("?page={0}&type=" + this.type + "&type_id=" + type_id + "&status=" + status + "&dateFrom=" + dateFrom + "&dateTo=" + dateTo + "&key=" + key + "&supplierid=" + supplierid), page, base.PageSize, count);
        }
    }
}

namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Add and edit window for a money record. An existing record is loaded by id; otherwise a new
    /// record is pre-filled from the query-string values.
    /// </summary>
    public class Money_Edit_window : AdminAjaxBase
    {
        protected PNorritecERP_Money model;
        protected int id;
        protected decimal money = 0;
        protected int type;
        protected int erporder_id = 0;
        protected int mtype = 0;
        protected string username = "";
        protected Norritec_Supplier supplier;
        protected int supplierid = 0;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_money", "财务明细"))
            {
                WindowNoPower();
            }
            id = RequestTool.RequestInt("id", 0);
            type = RequestTool.RequestInt("type", 0);
            mtype = RequestTool.RequestInt("mtype", 0);
            erporder_id = RequestTool.RequestInt("erporder_id", 0);
            supplierid = RequestTool.RequestInt("supplierid", 0);
            money = RequestTool.RequestDecimal("money");
            model = new PNorritecERP_Money("id = " + id + "" + other.ProjectWhere());
            username = RequestTool.RequestString("username");
            // An unknown supplier is replaced by an empty Norritec_Supplier so that supplier.id
            // can be tested below without a null check.
            supplier = B_Norritec_Supplier.GetModel(supplierid, 0);
            if (supplier == null)
                supplier = new Norritec_Supplier();
            // id 0 on the loaded model means no record matched, so this branch sets up a new
            // record rather than overwriting an existing one.
            if (model.id == 0)
            {
                model.MoneyType = type;
                model.NorritecERP_Money_Type_id = mtype;
                model.Administrator_id = CurrentAdmin.id;
                // The code is "MO-" plus the minute stamp yyyyMMddHHmm, a dash and the millisecond
                // (0 to 999). Codes created in the same minute therefore differ only in that
                // millisecond.
                model.Code = "MO-"+DateTime.Now.ToString("yyyyMMddHHmm") +"-"+DateTime.Now.Millisecond;
                model.Money = money;
                model.User_UserName = username;
                model.Administrator_id = CurrentAdmin.id;
                // When a real supplier was given, the new record is preset to the 'yucunkuan' bank
                // account, the same account the Money list uses for its supplier filter.
                if (supplier.id > 0)
                {
                    var bank = new PNorritecERP_bankaccount("Onlinepay_Code='yucunkuan'");
                    if (bank != null)
                    {
                        model.NorritecERP_bankaccount_id = bank.id;
 
                    }
                }
 

            }

        }
    }
}

namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Paged list of bank accounts that are not marked deleted, ordered by Sort descending; getyue
    /// supplies each account's balance.
    /// </summary>
    public class bankaccount : AdminPageBase
    {
        protected string key;
        protected List<PNorritecERP_bankaccount> models;
        protected string PageString;
        protected int type;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_bankaccount", "账户管理"))
            {
                PageNoPower();
            }
            this.PageSize = RequestTool.getpageSize(20);
            key = RequestTool.RequestString("key");
            type = RequestTool.RequestInt("type", -1);
            string where = "(IsDel!=1 or IsDel is null)";
            this.models = B_PNorritecERP_bankaccount.GetList(where + other.ProjectWhere(), "Sort desc", base.PageSize, base.page, 0);
            int count = B_PNorritecERP_bankaccount.Counts(where,0);
            this.PageString = Pager.GetPaginationString(("?page={0}&key=" + key + "&type=" + type + ""), page, base.PageSize, count);
        }

        /// <summary>
        /// Returns the balance of one account by passing it to other.getbankMoney; the markup calls
        /// it once per listed account.
        /// </summary>
        public decimal getyue(PNorritecERP_bankaccount  model)
        {

            return other.getbankMoney(model);
        }
    }
}

namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Window that loads one bank account by id within the project filter, for viewing or editing.
    /// </summary>
    public class bankaccount_window : AdminAjaxBase
    {
        protected PNorritecERP_bankaccount model;
        protected int id;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_bankaccount", "账户管理"))
            {
                WindowNoPower();
            }
            id = RequestTool.RequestInt("id", 0);
            model = new PNorritecERP_bankaccount("id = " + id + "" + other.ProjectWhere());
        }
    }
}


namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Money statistics page. It loads every money record in a date range, seven days by default,
    /// and computes the start dates of the current week, month and year for the markup to pass to
    /// Money.
    /// </summary>
    public class money_statis : AdminPageBase
    {
        protected string key;
        protected List<PNorritecERP_Money> models;
        protected string PageString;
        protected string dateFrom;
        protected string dateTo;

        protected string dayofweek = "";
        protected string dayofmonth = "";
        protected string dayofyear = "";

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_money", "财务明细"))
            {
                PageNoPower();
            }
            // Only the date part of now is kept, so the defaults and the period starts below all
            // fall on midnight.
            System.DateTime now = System.DateTime.Now.Date;
            this.PageSize = RequestTool.getpageSize(20);
            key = RequestTool.RequestString("key");
            dateFrom = RequestTool.RequestString("dateFrom");
            dateTo = RequestTool.RequestString("dateTo");
            // An empty dateFrom defaults to seven days before today and an empty dateTo defaults
            // to today, so the where below always has a range.
            if (dateFrom == "")
                dateFrom = now.AddDays(-7).ToString("yyyy-MM-dd");
            if (dateTo == "")
                dateTo = now.ToString("yyyy-MM-dd");
            System.DateTime date1, date2;
            // A value that fails to parse leaves the date at DateTime.MinValue, and the filter is
            // built from that value.
            System.DateTime.TryParse(dateFrom, out date1);
            System.DateTime.TryParse(dateTo, out date2);

            string where = "1=1";
            if (dateFrom != "" && dateTo != "")
                where += " and Time_Add>='" + this.FormatDate(date1) + "'and Time_Add<='" + this.FormatDate(date2) + " 23:59:59'";
            // The whole range is loaded without paging, since the statistics are built over every
            // matching record.
            this.models = B_PNorritecERP_Money.GetList(where + other.ProjectWhere(), "", 0);
            int count = B_PNorritecERP_Money.Counts(where + other.ProjectWhere(), 0);

            // dayofweek becomes the Monday of the current week, since Sunday goes back 6 days and
            // each later weekday goes back one day fewer. For example, Wednesday goes back 2.
            switch (now.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    dayofweek = now.AddDays(-6).ToString("yyyy-MM-dd");
                    break;
                case DayOfWeek.Monday:
                    dayofweek = now.ToString("yyyy-MM-dd");
                    break;
                case DayOfWeek.Tuesday:
                    dayofweek = now.AddDays(-1).ToString("yyyy-MM-dd");
                    break;
                case DayOfWeek.Wednesday:
                    dayofweek = now.AddDays(-2).ToString("yyyy-MM-dd");
                    break;
                case DayOfWeek.Thursday:
                    dayofweek = now.AddDays(-3).ToString("yyyy-MM-dd");
                    break;
                case DayOfWeek.Friday:
                    dayofweek = now.AddDays(-4).ToString("yyyy-MM-dd");
                    break;
                case DayOfWeek.Saturday:
                    dayofweek = now.AddDays(-5).ToString("yyyy-MM-dd");
                    break;
            }
            // The year and month starts are written without zero padding, for example month 3
            // becomes "-3-1", and are used as from values in Money.
            dayofyear = now.Year + "-1-1";
            dayofmonth = now.Year + "-" + now.Month + "-1";
        }

        /// <summary>
        /// Sums Money for records with Status=1 and MoneyType t after from and, when to is not
        /// empty, up to 23:59:59 of to. The from bound is strict, so a record stamped at exactly
        /// midnight of from is excluded. An empty or unparsable sum returns 0.
        /// </summary>
        public decimal Money(string from,string to,int t)
        {
            string sql ="select sum(Money) from [NorritecERP_Money] where Status=1 and  MoneyType=" + t + " and Time_Add > '" + (from ?? "").Replace("'", "''") + "'" + other.ProjectWhere();
            if(to!="")
                sql+=" and Time_Add<='" + (to ?? "").Replace("'", "''") + " 23:59:59'";
            string result=Shop.Bussiness.Common.GetValue(sql);
            decimal number;
            decimal.TryParse(result,out number);
            return number;
        }
        /// <summary>
        /// Same as the overload above, narrowed to one NorritecERP_Money_Type_id.
        /// </summary>
        public decimal Money(string from, string to, int t,int mt)
        {
            string sql = "select sum(Money) from [NorritecERP_Money] where Status=1 and MoneyType=" + t + " and NorritecERP_Money_Type_id=" + mt + " and Time_Add > '" + (from ?? "").Replace("'", "''") + "'" +other.ProjectWhere();
            if (to != "")
                sql += " and Time_Add<='" + (to ?? "").Replace("'", "''") + " 23:59:59'";
            string result = Shop.Bussiness.Common.GetValue(sql);
            decimal number;
            decimal.TryParse(result, out number);
            return number;
        }

        /// <summary>
        /// Returns the money types of MoneyType t in the current project, ordered by Sort
        /// descending, so the markup can show one Money(from, to, t, mt) total per type.
        /// </summary>
        public List<PNorritecERP_Money_Type> GetTypes(int t)
        {
            List<PNorritecERP_Money_Type> list = B_PNorritecERP_Money_Type.GetList("MoneyType=" + t + "" + other.ProjectWhere(), "Sort desc", 0);
           return list;
        }
    }
}
