/*
 * Backs the admin pages of an ERP module: a filtered order list, the edit pages for each order
 * type, product picker windows, store stock and stock log lists, and product assembly pages. Each
 * Page_Load reads query parameters through RequestTool and builds a SQL WHERE fragment by string
 * concatenation. It then appends scope fragments from `other`, loads one page of rows plus a total
 * count with the same filter, and renders pager links that repeat the filters. The edit pages
 * share order_edit_base, whose fields are filled by each subclass's Page_Load and then read by the
 * markup and helper methods.
 */
using System;
using System.Collections.Generic;
using System.Web;
using LB.Tools;
using Shop.Bussiness;
using DB.SyneLor;

namespace Norritec.ERP.Bussiness.pagebase
{
    internal static class SqlText
    {
        /// <summary>
        /// Doubles every single quote so text can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null. Percent and underscore are left alone, so
        /// inside a LIKE pattern they still act as wildcards.
        /// </summary>
        public static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }

    /// <summary>
    /// Order list page: filters orders of one type by store scope, search text, dates, supplier,
    /// product and status. It picks the edit window and permission check for that type and syncs
    /// each listed order's IsPaid flag with its payment records.
    /// </summary>
    public class order : AdminPageBase
    {
        protected List<PNorritecERP_order> orders;
        /// <summary>
        /// type comes from the query (default caigou) and is also read later by orderstatus;
        /// typename is its localized name; editurl is set per type in the switch; diaobotype holds
        /// the "db" parameter that chooses which store side the scope filter uses.
        /// </summary>
        protected string PageString = "",type="",typename="",editurl="",diaobotype="";
        //页面传来的参数
        protected string key = "";//搜索单号
        protected int store_from = 0, store_to = 0;//搜索范围
        protected string dateFrom;
        protected string dateTo;
        protected int supplierid = 0;//供应商id
        protected string supplier = "";
        protected string product = "";
        protected string code = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            type = RequestTool.RequestString("type","caigou");
            diaobotype = RequestTool.RequestString("db", "");
            // Base filter: not soft-deleted (a null IsDel counts as not deleted) and of the
            // requested order type.
            string Sql = "(IsDel!=1 or IsDel is null) and ordertype='" + SqlText.Escape(type) + "'";
            key = RequestTool.RequestString("key");
            dateFrom = RequestTool.RequestString("dateFrom");
            dateTo = RequestTool.RequestString("dateTo");
            // The raw date strings are kept separately, because they decide whether a date filter
            // applies and they are carried into the pager links, while these parsed values go into
            // the SQL.
            DateTime dateTimeFrom = RequestTool.RequestDate("dateFrom");
            DateTime dateTimeTo = RequestTool.RequestDate("dateTo");
            store_from = RequestTool.RequestInt("store_from");
            store_to = RequestTool.RequestInt("store_to");
            supplierid = RequestTool.RequestInt("supplierid");
            supplier = RequestTool.RequestString("supplier");
            product = RequestTool.RequestString("product");
            code = RequestTool.RequestString("code");
            // Admin_ids is a comma-separated id list; wrapping it and the id in commas makes LIKE
            // match whole ids only, e.g. "3,12" becomes ",3,12," which matches ",12," but not
            // ",2,". Only db=out scopes by the sending store; any other value, empty included,
            // scopes by the receiving store.
            if (diaobotype == "out")
            {
                //调出只允许查看自己是发货仓库管理员的单
                Sql += " and store_id_from in (select w.id from [NorritecERP_store] as w where ','+w.Admin_ids+',' like '%," + CurrentAdmin.id + ",%'" + other.ProjectWhere() + ")";

            }
            else
            {
                //非调拨允许查看自己是管理仓库的单
                Sql += " and store_id_to in (select w.id from [NorritecERP_store] as w where ','+w.Admin_ids+',' like '%," + CurrentAdmin.id + ",%'" + other.ProjectWhere() + ")";
            }
            // Zero, the default, adds no store filter; only positive ids narrow the list.
            if (store_from > 0) Sql += " and store_id_from=" + store_from;
            if (store_to > 0) Sql += " and store_id_to=" + store_to;
            // The search text matches as a substring of either the order code or the remark.
            if (key!="") Sql += " and (Code like '%" + SqlText.Escape(key) + "%' or Remark like '%" + SqlText.Escape(key) + "%')";
            // A date range applies only when both ends are given; appending 23:59:59 to the end
            // day keeps orders added at any time on that day.
            if (dateFrom != "" && dateTo != "") Sql += " and Time_add>='" + FormatDate(dateTimeFrom) + "'and Time_Add<='" + FormatDate(dateTimeTo) + " 23:59:59'";
            //供应商
            if (String.IsNullOrEmpty(supplier))
            {
                if (supplierid > 0)
                {
                    Sql += " and supplier_id=" + supplierid;
                }
            }
            else
            {
                Sql += " and supplier_Name like '%" + SqlText.Escape(supplier) + "%'";
            }
            //商品
            if (!String.IsNullOrEmpty(product))
            {
                // Keeps orders that have at least one line whose product name, number or code
                // contains the text.
                Sql += " and id in (select op.erporder_id from NorritecERP_order_product as op,Norritec_Product as p where p.id = op.Product_id and (p.Name like '%" + SqlText.Escape(product) + "%' or p.Number like '%" + SqlText.Escape(product) + "%' or p.Code like '%" + SqlText.Escape(product) + "%'))";
            }
            //状态
            if (!String.IsNullOrEmpty(code))
            {
                // Status is an exact match on the stored status code, not a substring.
                Sql += " and orderstatus = '" + SqlText.Escape(code) + "'";
            }
            

            PageSize = RequestTool.getpageSize(20);
            // The same filter plus the project fragment feeds both this list and the count, so the
            // pager total matches the rows shown; newest ids come first.
            orders = B_PNorritecERP_order.GetList(Sql + other.ProjectWhere(), "id desc", PageSize, page, 0);
            typename = pligintype.OrderType.TypeName(type, CurrentLanguage.Code);
            // Each of the six known types sets its edit window page and checks its own query
            // permission; any other type leaves editurl empty.
            switch (type)
            {
                case "diaobo":
                    editurl = "order_diaobo_edit_window.aspx";
                    if (!EX_Admin.Power("lebierp_diaobo", "调拨单查询"))
                    {
                        PageNoPower();
                    }
                    break;
                case "pandian":
                    editurl = "order_pandian_edit_window.aspx";
                    if (!EX_Admin.Power("lebierp_pandian", "盘点单查询"))
                    {
                        PageNoPower();
                    }
                    break;
                case "tiaozheng":
                    editurl = "order_tiaozheng_edit_window.aspx";
                    if (!EX_Admin.Power("lebierp_tiaozheng", "调整单查询"))
                    {
                        PageNoPower();
                    }
                    break;
                case "caigou":
                    editurl = "order_caigou_edit_window.aspx";
                    if (!EX_Admin.Power("lebierp_caigou", "采购单查询"))
                    {
                        PageNoPower();
                    }
                    break;
                case "ruku":
                    editurl = "order_ruku_edit_window.aspx";
                    if (!EX_Admin.Power("lebierp_ruku", "入库单查询"))
                    {
                        PageNoPower();
                    }
                    break;
                case "caigoutuihuo":
                    editurl = "order_caigoutuihuo_edit_window.aspx";
                    if (!EX_Admin.Power("lebierp_caigoutuihuo", "采购退货查询"))
                    {
                        PageNoPower();
                    }
                    break;
            }
            int count = B_PNorritecERP_order.Counts(Sql + other.ProjectWhere());
            // {0} is replaced by the page number; every current filter is repeated so that moving
            // between pages keeps the search.
            PageString = Pager.GetPaginationString("?page={0}&type=" + type + "&db=" + diaobotype + "&supplierid=" + supplierid + "&supplier=" + supplier + "&product=" + product + "&store_from=" + store_from + "&store_to=" + store_to + "&dateFrom=" + dateFrom + "&dateTo=" + dateTo + "&code=" + code + "&key=" + key, page, PageSize, count);
            //看是否付款
            for (int i = 0; i < orders.Count; i++)
            {
                int paycount = B_PNorritecERP_Money.Counts("NorritecERP_Money_Type_id=6 and erporder_id=" + orders[i].id);
                if (paycount > 0)
                {
                    if (orders[i].IsPaid != 1)
                    {
                        orders[i].IsPaid = 1;
                        orders[i].Update();
                    }
                    orders[i].IsPaid = 1;
                }
                else {
                    if (orders[i].IsPaid != 0)
                    {
                        orders[i].IsPaid = 0;
                        orders[i].Update();
                    }
                    orders[i].IsPaid = 0;
                }
            }


        }
        //跟页面有关的读取函数
        public string ordertype(string code)
        {
            // Localized display name of an order type code.
            string name = pligintype.OrderType.TypeName(code, CurrentLanguage.Code);
            return name;
        }
        /// <summary>
        /// Status codes are named by the page's type field, not by each order's own type, so this
        /// is meaningful only after Page_Load has set type; an unmatched type returns an empty
        /// string.
        /// </summary>
        public string orderstatus(string code)
        {
            string name = "";
            switch (type)
            {
                case "diaobo":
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
        public decimal ordermoney(PNorritecERP_order order)
        {
            decimal pricecount = 0;
            List<PNorritecERP_order_product> orderproducts = B_PNorritecERP_order_product.GetList("erporder_id=" + order.id, "");
            foreach (PNorritecERP_order_product item in orderproducts)
            {
                pricecount += item.Price * item.count1;
            }
            return pricecount + order.Money_edit;
        }

    }



    /// <summary>
    /// Purchase order edit page: loads the order and its lines, sets column titles and edit flags
    /// from the status, and computes the line total and paid flag.
    /// </summary>
    public class order_caigou_edit : order_edit_base
    {
        protected decimal money = 0;
        protected bool Ispaid = false;
        protected void Page_Load(object sender, EventArgs e)
        {
            // An id of 0 gives an order with id 0, which is treated as a new order further down.
            int id = RequestTool.RequestInt("id");
            type = "caigou";
            order = new PNorritecERP_order(id);
            products = B_PNorritecERP_order_product.GetList("erporder_id=" + order.id, "");
            #region 赋值
            string code = "CG";
            //list item
            name_num1 = "采购数量";
            name_num2 = "已收数量";
            // Edit flags by status: new allows editing the ordered quantity and shows the buttons;
            // caigou and ruku allow only the received quantity; ok and yichang lock both. Any
            // other status keeps the base defaults, all false.
            if (order.orderstatus == "new")//新建，1的不能修改
            {
                Isedit_num1 = true;
                Isedit_num2 = false;
                Isedit_btn = true;
            }
            if (order.orderstatus == "caigou" || order.orderstatus == "ruku")//采购中或者到货确认中
            {
                Isedit_num1 = false;
                Isedit_num2 = true;
            }
            if (order.orderstatus == "ok")//已经完成
            {
                Isedit_num1 = false;
                Isedit_num2 = false;
            }
            if (order.orderstatus == "yichang")//异常
            {
                Isedit_num1 = false;
                Isedit_num2 = false;
            }
            // A new order gets status new, the current admin as manager and a code of "CG-", the
            // minute stamp yyyyMMddHHmm, "-" and the current millisecond (0–999).
            if (order.id == 0)//新建
            {
                order.orderstatus = "new";
                order.Code = code + "-" + System.DateTime.Now.ToString("yyyyMMddHHmm") + "-" + System.DateTime.Now.Millisecond;
                order.Admin_id_mangage = CurrentAdmin.id;
            }
            else
            {
                // An existing purchase order opens only for admins of its receiving store, using
                // the same whole-id comma match as the list page; otherwise the page is refused
                // and loading stops.
                PNorritecERP_store store = new PNorritecERP_store(order.store_id_to);
                if (!((","+store.Admin_ids+",").Contains("," + CurrentAdmin.id + ",")))
                {
                    PageNoPower();
                    return;
                }
            }
            #endregion
            // Same line total as ordermoney but without Money_edit.
            foreach (PNorritecERP_order_product item in products)
            {
                money += item.Price * item.count1;
            }
            //有没有付款记录
            int paycount = B_PNorritecERP_Money.Counts("NorritecERP_Money_Type_id=6 and erporder_id=" + order.id);
            if (paycount > 0) Ispaid = true;

        }
        /// <summary>
        /// Supplier option markup from `other`, with sid as the selected supplier.
        /// </summary>
        public string GetSuppliers(int sid)
        {
            return other.supplieroptions(sid);
        }
    }


    /// <summary>
    /// Product picker window: lists selectable products by search text and category, 10 per page,
    /// and records the combo choice in a cookie for the list window.
    /// </summary>
    public class selectproduct_window : AdminAjaxBase
    {
        //页面传来的值
        protected PNorritecERP_order order;
        protected string PageString = "";
        protected int storeid = 0;
        protected int orderid = 0;
        protected int typeid = 0;
        protected string key = "";
        protected int showall = 0;
        protected int isparent = 0;
        protected List<Norritec_Product> products;
        protected void Page_Load(object sender, EventArgs e)
        {
            storeid = RequestTool.RequestInt("storeid");
            orderid = RequestTool.RequestInt("orderid");
            typeid = RequestTool.RequestInt("typeid");
            key = RequestTool.RequestString("key");
            isparent = RequestTool.RequestInt("isparent");
            PNorritecERP_store store = new PNorritecERP_store(storeid);
            order = new PNorritecERP_order(orderid);
            // Hides parent products: a row stays if it points to a parent (Product_id > 0) or if
            // no other product points to it. Here the children are counted whether deleted or not.
            string Sql = "(IsDel!=1 or IsDel is null) and (Product_id>0 or (select count(1) from Norritec_Product as p where p.Product_id=Norritec_Product.id)=0)";
            if (key != "") Sql += " and (Name like '%" + SqlText.Escape(key) + "%' or Number like '%" + SqlText.Escape(key) + "%' or Code like '%" + SqlText.Escape(key) + "%')";
            if (typeid > 0)
            {
                string ands = "";
                // Pro_Type_id_other is a comma list of extra categories; comma wrapping makes
                // CHARINDEX match whole ids, e.g. typeid 5 matches ",3,5," but not ",15,". A
                // product qualifies through its main category or an extra one.
                ands += " or Charindex(',"+typeid+",',','+Pro_Type_id_other+',')>0";
                Sql += " and (Pro_Type_id in (" + EX_Product.Categoryid(typeid.ToString()) + ")"+ands+")";
            }
            // Uses substring Contains, so any ordertype that is part of the list text matches; an
            // empty ordertype also matches and sets showall to 1.
            if ("caigou,pandian,tiaozheng,ruku".Contains(order.ordertype)) showall = 1;
            //加上权限
            PageSize = 10;
            // Appends the category, site and supplier scope fragments from `other`.
            Sql += other.Pro_TypeWhere() + other.SitesWhere() + other.SupplierWhere();
            int count = B_Norritec_Product.Counts(Sql);
            // Pager links call reloadproducts(page, storeid, typeid, 'key'). The key is
            // JavaScript-string encoded for the quoted literal and then HTML-attribute encoded
            // because the call sits inside an attribute.
            PageString = Pager.GetPaginationStringForJS("reloadproducts({0}," + storeid + "," + typeid + ",'" + HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(key)) + "');", page, PageSize, count);
            products = B_Norritec_Product.GetList(Sql, "", PageSize, page, 0);
            // Stored even when empty; selectproduct_list_window reads this cookie and excludes
            // combo products when it is "no".
            string combo = RequestTool.RequestString("combo");
            CookieTool.SetCookieString("combo", combo, 60);

        }
        /// <summary>
        /// Unknown unit id gives an empty string; otherwise the unit name is passed through Lang.
        /// </summary>
        public string GetUnitName(int id)
        {
            Norritec_Units m = B_Norritec_Units.GetModel(id, 0);
            if (m == null) return "";
            return Lang(m.Name);
        }
        /// <summary>
        /// Delegates to the shared tree builder using the current language code.
        /// </summary>
        public string CreateTree(int pid, int deep)
        {
            return other.CreateTree(pid, deep, CurrentLanguage.Code);
        }

    }
    /// <summary>
    /// Product list loaded inside the picker: adds uncategorised, in-stock, parent/child and combo
    /// filters, 20 per page, and loads every store for the per-store stock text.
    /// </summary>
    public class selectproduct_list_window : AdminAjaxBase
    {
        protected PNorritecERP_order order;
        protected string PageString = "";
        protected int storeid = 0;
        protected int typeid = 0;
        protected string key = "";
        protected int showall = 0;
        protected int isparent = 0;
        protected List<Norritec_Product> products;
        protected List<PNorritecERP_store> stores = new List<PNorritecERP_store>();
        //页面内用的变量
        protected void Page_Load(object sender, EventArgs e)
        {
            storeid = RequestTool.RequestInt("storeid");
            typeid = RequestTool.RequestInt("typeid");
            isparent = RequestTool.RequestInt("isparent");
            showall = RequestTool.RequestInt("showall");
            key = RequestTool.RequestString("key");

            PNorritecERP_store store = new PNorritecERP_store(storeid);
            // Unlike the picker window, only non-deleted children count here, so a parent whose
            // children are all deleted is listed.
            string Sql = "(IsDel!=1 or IsDel is null) and (Product_id>0 or (select count(1) from Norritec_Product as p where p.Product_id=Norritec_Product.id and (p.IsDel!=1 or p.IsDel is null))=0)";
            if (key != "") Sql += " and (Name like '%" + SqlText.Escape(key) + "%' or Number like '%" + SqlText.Escape(key) + "%' or Code like '%" + SqlText.Escape(key) + "%')";
            // typeid -1 selects products with no main category (Pro_Type_id 0).
            if (typeid == -1)
            {//本分类的，没有分类
                Sql += " and Pro_Type_id = 0";
            }
            if (typeid > 0)
            {
                string ands = "";
                ands += " or Charindex(',"+typeid+",',','+Pro_Type_id_other+',')>0";
                Sql += " and (Pro_Type_id in (" + EX_Product.Categoryid(typeid.ToString()) + ")"+ands+")";
            }
            // With a store chosen and showall not 1, only products with a positive count in that
            // store are kept.
            if (storeid > 0 && showall != 1)
            {
                Sql += " and id in (select p.Product_id from [NorritecERP_store_product] as p where p.store_id=" + storeid + " and p.count>0)";
            }
            // isparent 0 keeps child or childless products; any other value keeps top-level or
            // child-having ones. Either branch is ANDed with the base filter above.
            if (isparent == 0) Sql += " and (Product_id>0 or (select count(1) from [Norritec_Product] as p1 where p1.Product_id=Norritec_Product.id)=0)"; else Sql += " and (Product_id=0 or (select count(1) from [Norritec_Product] as p1 where p1.Product_id=Norritec_Product.id)>0)";
            string combo = CookieTool.GetCookieString("combo");
            // Only the exact value "no" removes combo products; any other cookie value adds no
            // filter.
            if (combo == "no")
            {
                Sql += " and IsCombo=0";
            }
            //加上权限
            PageSize = 20;
            Sql += other.Pro_TypeWhere() + other.SitesWhere() + other.SupplierWhere();
            int count = B_Norritec_Product.Counts(Sql);
            PageString = Pager.GetPaginationStringForJS("reloadproducts({0}," + storeid + "," + typeid + ",'" + HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(key)) + "');", page, PageSize, count);
            products = B_Norritec_Product.GetList(Sql,"id desc,Sort desc",PageSize,page,0);

            // Every store is loaded without a filter; storestock walks this list for each product
            // row.
            stores = B_PNorritecERP_store.GetList("", "");


        }
        /// <summary>
        /// Runs one stock query per store for the product; missing or non-numeric values parse to 0
        /// and are skipped, while any nonzero count, negatives included, is listed as "Name:count".
        /// The parts are joined with the &amp;#13; character reference, which puts each store on
        /// its own line in attribute text.
        /// </summary>
        public string storestock(int pid)
        {
            List<string> storestockstrs = new List<string>();
            foreach (PNorritecERP_store storeitem in stores)
            {
                string stockstr = Shop.Bussiness.Common.GetValue("select [count] from NorritecERP_store_product where store_id=" + storeitem.id + " and Product_id=" + pid + "");
                int stock = 0;
                int.TryParse(stockstr,out stock);
                if (stock != 0) storestockstrs.Add(storeitem.Name + ":" + stock);
            }
            return string.Join("&#13;",storestockstrs);
        }
        public string GetUnitName(int id)
        {
            Norritec_Units m = B_Norritec_Units.GetModel(id, 0);
            if (m == null) return "";
            return Lang(m.Name);
        }
        /// <summary>
        /// A positive storeid reads that store's row by product number. Otherwise the counts are
        /// summed over all stores, and an empty or non-numeric sum gives 0.
        /// </summary>
        public int GetStoreCount(int storeid, string product_number)
        {
            if (storeid > 0)
            {
                PNorritecERP_store_product spro = new PNorritecERP_store_product("Product_Number='" + SqlText.Escape(product_number) + "' and store_id=" + storeid + "");
                return spro.count;
            }
            else
            {
                string str = B_PNorritecERP_store_product.GetValue("sum(count)","Product_Number='" + SqlText.Escape(product_number) + "'");
                int count = 0;
                int.TryParse(str,out count);
                return count;
            }
        }
        /// <summary>
        /// Cuts the text to len characters and adds "...", e.g. ("ABCDEFG", 4) gives "ABCD...";
        /// text of length len or shorter is returned unchanged.
        /// </summary>
        public string Sub(string con,int len)
        {
            if (con.Length > len) con = con.Substring(0, len) + "...";
            return con;
        }

    }

    /// <summary>
    /// Shared state and option builders for the order edit pages; subclasses fill type, order,
    /// products, titles and flags in their Page_Load.
    /// </summary>
    public class order_edit_base : AdminAjaxBase
    {
        protected string type = "";
        //页面传来的值
        protected PNorritecERP_order order;
        protected List<PNorritecERP_order_product> products;
        //列表标题
        protected string name_num1 = "", name_num2 = "";
        /// <summary>
        /// Whether the first and second quantity columns are editable and whether the action
        /// buttons show; all default to false.
        /// </summary>
        protected bool Isedit_num1 = false, Isedit_num2 = false, Isedit_btn = false;
        /// <summary>
        /// Set to "yes" by the adjustment page; the other edit pages keep "no".
        /// </summary>
        protected string ishavecombo = "no";
        /// <summary>
        /// Returns the result of the purchase-price permission check.
        /// </summary>
        public bool Limit_caigoujie()
        {
            if (EX_Admin.Power("lebierp_caigoujia", "采购价权限")) //通用权限
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Lists only the stores whose Admin_ids contain the current admin as a whole id, within
        /// the project. The option text is HTML-encoded, and the option whose id equals sid is
        /// marked selected.
        /// </summary>
        public string fromstoreoptions(int sid)
        {
            string str = "";
            List<PNorritecERP_store> stores = B_PNorritecERP_store.GetList("','+Admin_ids+',' like '%," + CurrentAdmin.id + ",%'" + other.ProjectWhere(), "Sort desc");
            foreach (PNorritecERP_store item in stores)
            {
                string s = "";
                if (sid == item.id) s = "selected";
                str += "<option " + s + " value=\"" + item.id + "\">" + HttpUtility.HtmlEncode(item.Code + item.Name) + "</option>";
            }
            return str;
        }
        public string GetUnitName(int id)
        {
            Norritec_Units m = B_Norritec_Units.GetModel(id, 0);
            if (m == null) return "";
            return Lang(m.Name);
        }
        /// <summary>
        /// Lists every store in the project, so the receiving side is not limited to the admin's
        /// own stores.
        /// </summary>
        public string tostoreoptions(int sid)
        {
            string str = "";
            List<PNorritecERP_store> stores = B_PNorritecERP_store.GetList("1=1" + other.ProjectWhere(), "Sort desc");
            foreach (PNorritecERP_store item in stores)
            {
                string s = "";
                if (sid == item.id) s = "selected";
                str += "<option " + s + " value=\"" + item.id + "\">" + HttpUtility.HtmlEncode(item.Code + item.Name) + "</option>";
            }
            return str;
        }
        /// <summary>
        /// Lists all administrators by user name, marking sid as selected.
        /// </summary>
        public string jingshourenoptions(int sid)
        {
            string str = "";
            List<Norritec_Administrator> stores = B_Norritec_Administrator.GetList("", "UserName asc");
            foreach (Norritec_Administrator item in stores)
            {
                string s = "";
                if (sid == item.id) s = "selected";
                str += "<option " + s + " value=\"" + item.id + "\">" + HttpUtility.HtmlEncode(item.UserName) + "</option>";
            }
            return str;
        }
    }
}
namespace Norritec.ERP.Bussiness.pagebase
{
    /// <summary>
    /// Store stock list: products with a positive count, excluding combo products, optionally
    /// narrowed to one store, a search text and a category.
    /// </summary>
    public class store_product : AdminPageBase
    {
        //页面传值变量
        protected List<PNorritecERP_store_product> products;
        protected string PageString = "";
        protected int storeid = 0;
        protected string key = "";
        protected int typeid = 0;
        protected PNorritecERP_store store;
        protected void Page_Load(object sender, EventArgs e)
        {
            PageSize = RequestTool.getpageSize(20);
            storeid = RequestTool.RequestInt("storeid");
            store = new PNorritecERP_store(this.storeid);
            key = RequestTool.RequestString("key");
            typeid = RequestTool.RequestInt("typeid");


            // Rows with zero or negative stock are left out, as are products flagged as combos.
            string Sql = "count > 0 and Product_id not in (select id from Norritec_Product where IsCombo=1)";
            if(storeid>0) Sql += " and store_id=" + storeid;
            if (key != "") Sql += " and (Product_Name like lbsql{'%" + key + "%'} or Product_Number like lbsql{'%" + key + "%'} or Product_Code like lbsql{'%" + key + "%'})";
            if (typeid > 0)
            {
                string idss = EX_Product.TypeIds(typeid);
                // The category filter goes through the product table and also drops soft-deleted
                // products.
                Sql += " and Product_id in (select id from [Norritec_Product] where Pro_Type_id in (" + idss + ") and (IsDel!=1 or IsDel is null))";
            }

            products = B_PNorritecERP_store_product.GetList(Sql, "id desc", PageSize, page, 0);
            // The same filter is used for the count so the pager matches the list.
            int count = B_PNorritecERP_store_product.Counts(Sql);
            PageString = Pager.GetPaginationString("?page={0}&storeid=" + storeid + "&typeid=" + typeid + "&key=" + key, page, PageSize, count);
        }
        /// <summary>
        /// Loads the store once per call; an unknown id yields whatever Name an empty store object
        /// carries.
        /// </summary>
        public string storeName(int id)
        {
            PNorritecERP_store store = new PNorritecERP_store(id);
            return store.Name;
        }
    }

    /// <summary>
    /// Stock movement log list filtered by store, log type, search text, date range and category,
    /// limited to products within the admin's scope.
    /// </summary>
    public class store_product_log : AdminPageBase
    {
        //页面传值变量
        protected List<PNorritecERP_store_product_log> products;
        protected string PageString = "";
        protected int storeid = 0;
        protected string type = "";//盘点入库1 盘点出库2 调拨入库3 调拨出库4
        protected string key = "";
        protected PNorritecERP_store store;
        protected int typeid = 0;
        protected string dateFrom;
        protected string dateTo;
        protected void Page_Load(object sender, EventArgs e)
        {
            storeid = RequestTool.RequestInt("storeid");
            typeid = RequestTool.RequestInt("typeid");
            store = new PNorritecERP_store(this.storeid);
            type = RequestTool.RequestString("type");
            key = RequestTool.RequestString("key");
            dateFrom = RequestTool.RequestString("dateFrom");
            dateTo = RequestTool.RequestString("dateTo");
            DateTime dateTimeFrom = RequestTool.RequestDate("dateFrom");
            PageSize = RequestTool.getpageSize(20);
            DateTime dateTimeTo = RequestTool.RequestDate("dateTo");
            // Movements of combo products are left out.
            string Sql = "Product_id not in (select id from Norritec_Product where IsCombo=1)";
            if (storeid > 0) Sql += " and store_id=" + storeid;
            // The log type is an exact match.
            if (type != "") Sql += " and logtype='" + SqlText.Escape(type) + "'";
            if (key != "") Sql += " and (store_Name like lbsql{'%" + key + "%'} or Product_Name like lbsql{'%" + key + "%'} or Product_Number like lbsql{'%" + key + "%'} or Product_Code like lbsql{'%" + key + "%'} or remark like lbsql{'%" + key + "%'} or ordercode like lbsql{'%" + key + "%'})";
            // Same both-ends rule and whole-end-day bound as the order list.
            if (dateFrom != "" && dateTo != "") Sql += " and Time_add>='" + FormatDate(dateTimeFrom) + "'and Time_Add<='" + FormatDate(dateTimeTo) + " 23:59:59'";
            if (typeid > 0)
            {
                string idss = EX_Product.TypeIds(typeid);
                Sql += " and Product_id in (select id from [Norritec_Product] where Pro_Type_id in (" + idss + "))";
            }
            // Always applied: the 1=1 gives the appended scope fragments a condition to follow, so
            // only products inside the admin's category, supplier and site scope remain.
            Sql = Sql + " and Product_id in (select id from [Norritec_Product] where 1=1" + other.Pro_TypeWhere() + other.SupplierWhere() + other.SitesWhere() + ")";
            products = B_PNorritecERP_store_product_log.GetList(Sql, "id desc", PageSize, page, 0);
            int count = B_PNorritecERP_store_product_log.Counts(Sql);
            PageString = Pager.GetPaginationString("?page={0}&storeid=" + storeid + "&type=" + type + "&typeid=" + typeid + "&key=" + key + "&dateFrom=" + dateFrom + "&dateTo=" + dateTo, page, PageSize, count);
        }
    }


    /// <summary>
    /// Transfer order edit page; it follows the purchase page but uses the sending store for access
    /// and fahuo as the status for receiving.
    /// </summary>
    public class order_diaobo_edit : order_edit_base
    {
        //页面传来的值
        protected string diaobotype = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            int id = RequestTool.RequestInt("id");
            diaobotype = RequestTool.RequestString("db","");
            type = "diaobo";
            order = new PNorritecERP_order(id);
            products = B_PNorritecERP_order_product.GetList("erporder_id=" + order.id, "");
            #region 赋值
            string code = "DB";
            //list item
            name_num1 = "调拨数量";
            name_num2 = "收货数量";
            // new allows editing the transfer quantity and shows the buttons; fahuo allows only
            // the received quantity; ok and yichang lock both.
            if (order.orderstatus == "new")//新建，1的不能修改
            {
                Isedit_num1 = true;
                Isedit_num2 = false;
                Isedit_btn = true;
            }
            if (order.orderstatus == "fahuo")//已发货
            {
                Isedit_num1 = false;
                Isedit_num2 = true;
            }
            if (order.orderstatus == "ok")//已经完成
            {
                Isedit_num1 = false;
                Isedit_num2 = false;
            }
            if (order.orderstatus == "yichang")//异常
            {
                Isedit_num1 = false;
                Isedit_num2 = false;
            }
            // New transfers get the code "DB-", the minute stamp, "-" and the millisecond.
            if (order.id == 0)//新建
            {
                order.orderstatus = "new";
                order.Admin_id_mangage = CurrentAdmin.id;
                order.Code = code + "-" + System.DateTime.Now.ToString("yyyyMMddHHmm") + "-" + System.DateTime.Now.Millisecond;
            }
            else
            {
                // An existing transfer is checked against the admins of the sending store, not the
                // receiving one.
                PNorritecERP_store store = new PNorritecERP_store(order.store_id_from);
                if (!(("," + store.Admin_ids + ",").Contains("," + CurrentAdmin.id + ",")))
                {
                    PageNoPower();
                }
                else { 
                
                }  
            }
            #endregion
        }

    }
    /// <summary>
    /// Stocktake edit page: system quantity against counted quantity, access checked on the
    /// receiving store.
    /// </summary>
    public class order_pandian_edit : order_edit_base
    {
        //页面传来的值
        protected void Page_Load(object sender, EventArgs e)
        {
            int id = RequestTool.RequestInt("id");
            type = "pandian";
            order = new PNorritecERP_order(id);
            products = B_PNorritecERP_order_product.GetList("erporder_id=" + order.id, "");
            #region 赋值
            string code = "PD";
            //list item
            name_num1 = "系统数量";
            name_num2 = "实际数量";
            // A new stocktake allows only the buttons; both quantities become editable only in the
            // pandian status, which allows the counted quantity.
            if (order.orderstatus == "new")//新建，1的不能修改
            {
                Isedit_num1 = false;
                Isedit_num2 = false;
                Isedit_btn = true;
            }
            if (order.orderstatus == "pandian")//盘点中
            {
                Isedit_num1 = false;
                Isedit_num2 = true;
            }
            if (order.orderstatus == "ok")//已经完成
            {
                Isedit_num1 = false;
                Isedit_num2 = false;
            }
            if (order.orderstatus == "yichang")//异常
            {
                Isedit_num1 = false;
                Isedit_num2 = false;
            }
            // New stocktakes get the code "PD-", the minute stamp, "-" and the millisecond.
            if (order.id == 0)//新建
            {
                order.orderstatus = "new";
                order.Admin_id_mangage = CurrentAdmin.id;
                order.Code = code + "-" + System.DateTime.Now.ToString("yyyyMMddHHmm") + "-" + System.DateTime.Now.Millisecond;
            }
            else
            {
                PNorritecERP_store store = new PNorritecERP_store(order.store_id_to);
                if (!(("," + store.Admin_ids + ",").Contains("," + CurrentAdmin.id + ",")))
                {
                    PageNoPower();
                }
                else
                {

                }
            }
            #endregion
        }
    }
    /// <summary>
    /// Stock adjustment edit page: combo products are allowed, and the adjusted quantity is
    /// editable while the order is new.
    /// </summary>
    public class order_tiaozheng_edit : order_edit_base
    {
        //页面传来的值
        protected void Page_Load(object sender, EventArgs e)
        {
            int id = RequestTool.RequestInt("id");
            type = "tiaozheng";
            order = new PNorritecERP_order(id);
            products = B_PNorritecERP_order_product.GetList("erporder_id=" + order.id, "");
            #region 赋值
            string code = "TZ";
            //list item
            ishavecombo = "yes";//有组合的
            name_num1 = "系统数量";
            name_num2 = "调整后数量";
            // Only new and ok are handled; any other status keeps both columns locked.
            if (order.orderstatus == "new")//新建，1的不能修改
            {
                Isedit_num1 = false;
                Isedit_num2 = true;
                Isedit_btn = true;
            }
            if (order.orderstatus == "ok")//已经完成
            {
                Isedit_num1 = false;
                Isedit_num2 = false;
            }
            // New adjustments get the code "TZ-", the minute stamp, "-" and the millisecond.
            if (order.id == 0)//新建
            {
                order.orderstatus = "new";
                order.Admin_id_mangage = CurrentAdmin.id;
                order.Code = code + "-" + System.DateTime.Now.ToString("yyyyMMddHHmm") + "-" + System.DateTime.Now.Millisecond;
            }
            else
            {
                // Access to an existing adjustment requires being an admin of its receiving store.
                PNorritecERP_store store = new PNorritecERP_store(order.store_id_to);
                if (!(("," + store.Admin_ids + ",").Contains("," + CurrentAdmin.id + ",")))
                {
                    PageNoPower();
                }
                else
                {

                }
            }
            #endregion
        }
    }


    //商品组装页面
    public class assembleproduct : AdminPageBase
    {
        //页面传值变量
        protected string PageString = "";
        /// <summary>
        /// Assembly records shown on the page; GetPros loads the components of each one.
        /// </summary>
        protected List<PNorritecERP_assemble> models;
        protected string key = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            // Requires the assembly permission before anything is loaded.
            if (!EX_Admin.Power("lebierp_zuzhaung", "商品组装"))
            {
                PageNoPower();
            }
            PageSize = RequestTool.getpageSize(20);
            key = RequestTool.RequestString("key");
            string Sql = "1=1";
            // The key narrows assemblies to products whose name, number or code contains it and
            // which lie inside the category, site and supplier scope.
            if(key!=null){
                Sql += " and Product_id in (select p.id from [Norritec_Product] as p where (p.Name like '%" + SqlText.Escape(key) + "%' or p.Number like '%" + SqlText.Escape(key) + "%' or p.Code like '%" + SqlText.Escape(key) + "%')"+other.Pro_TypeWhere()+other.SitesWhere()+other.SupplierWhere()+")";
            }
            // This list call passes no page size or page number, unlike the other list pages here.
            models = B_PNorritecERP_assemble.GetList(Sql+other.ProjectWhere(), "id desc", 0);
            int count = B_PNorritecERP_assemble.Counts(Sql);
            PageString = Pager.GetPaginationString("?page={0}&key=" + key, page, PageSize, count);
        }
        /// <summary>
        /// Components of one assembly by assemble_id; one query per call.
        /// </summary>
        public List<PNorritecERP_assemble_product> GetPros(int aid)
        {
            List<PNorritecERP_assemble_product> prolist = B_PNorritecERP_assemble_product.GetList("assemble_id=" + aid + "", "");
            return prolist;
        }
    }
    /// <summary>
    /// Edit window for one assembly component: it requires an existing assembly and loads the
    /// component and its product.
    /// </summary>
    public class assembleproduct_son_edit_window : AdminAjaxBase
    {
        protected PNorritecERP_assemble_product model;
        protected Norritec_Product product;
        protected PNorritecERP_assemble assemble; 
        protected void Page_Load(object sender, EventArgs e)
        {
            int id = RequestTool.RequestInt("id");
            int assemble_id = RequestTool.RequestInt("assemble_id");
            assemble = new PNorritecERP_assemble(assemble_id);
            // An id of 0 means the assembly was not found, so the page shows an error and stops.
            if (assemble.id == 0)
            {
                PageError();
                return;
            }
            model = new PNorritecERP_assemble_product(id);
            if (model == null)
            {
                PageError();
                return;
            }
            product = B_Norritec_Product.GetModel(model.Product_id,0);
            // Falls back to an empty product so the markup can read its fields without a null
            // check.
            if(product ==null) product = new Norritec_Product();
        }
    }
}
