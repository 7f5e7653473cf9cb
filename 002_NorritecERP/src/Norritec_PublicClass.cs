/*
 * Maps short codes to display names, reconciles warehouse stock with shop product stock, and links
 * sub-accounts to main accounts. pligintype splits two comma-separated strings into aligned code
 * and name arrays and renders them as localized labels or HTML option lists, with static
 * properties offering preset lists. Store treats the sum of store_product counts per product
 * Number as the warehouse total. UpdateStoreProduct records a movement in a log row and a
 * per-store row, then starts a background sync that writes that total, minus frozen stock, back to
 * the product and its parent. User copies request fields and level product limits into an extended
 * user record, writes a hashed cookie for sub-account logins, and reads it back in
 * GetCurrentSonUser.
 */
using LB.Tools;
using Shop.Bussiness;
using Shop.Model;
using System;
using System.Collections.Specialized;
using System.Web;
using System.Linq;
using DB.SyneLor;
using System.Collections.Generic;
using System.Threading;
using Shop.Tools;
namespace Norritec.ERP
{
    public class pligintype
    {

        /// <summary>
        /// Parallel arrays from the constructor, where index i of codes_ pairs with index i of
        /// names_. Both strings must have the same number of comma-separated entries, or the
        /// lookups below can read past the end of names_.
        /// </summary>
        private string[] codes_;
        private string[] names_;

        /// <summary>
        /// Backing fields for the preset lists. Each stays null until its setter is called, and a
        /// getter returns the field only when it is non-null.
        /// </summary>
        private static pligintype _OrderType = null;
        private static pligintype _OrderStatus_diaobo = null;
        private static pligintype _OrderStatus_caigou = null;
        private static pligintype _OrderStatus_caigoutuihuo = null;
        private static pligintype _OrderStatus_pandian = null;
        private static pligintype _OrderStatus_tiaozheng = null;
        private static pligintype _OrderStatus_ruku = null;

        private static pligintype _StoreLogType =null;

        private static pligintype _AssembleType = null;
        /// <summary>
        /// Private, so instances come only from the static properties below. Split(',') keeps empty
        /// entries and does not trim, so "a, b" yields the code " b" with a leading space.
        /// </summary>
        private pligintype(string codes, string names)
        {
            codes_ = codes.Split(',');
            names_ = names.Split(',');
        }

        /// <summary>
        /// Returns the first index whose code equals the argument exactly, using case-sensitive
        /// ordinal comparison, and passes the paired name through Language.Tag with lang. A null or
        /// unknown code returns an empty string instead of throwing. For example,
        /// OrderType.TypeName("caigou", lang) matches index 1 and tags "采购".
        /// </summary>
        public string TypeName(string code, string lang)
        {
            for (int i = 0; i < codes_.Length; i++)
            {
                if (code == codes_[i])
                    return Shop.Bussiness.Language.Tag(names_[i], lang);
            }
            return "";
        }
        /// <summary>
        /// Builds one option element per code in list order and adds "selected" to the entry whose
        /// code equals the argument. An unknown code gives a list with nothing selected. For
        /// example, OrderStatus_tiaozheng.TypeOptions("ok", lang) yields two options, and only the
        /// second is selected. Codes and tagged names go into the markup exactly as they are.
        /// </summary>
        public string TypeOptions(string code, string lang) {
            string options = "";
            for (int i = 0; i < codes_.Length; i++) {
                string selected = "";
                if (code == codes_[i])
                    selected = "selected";
                options += "<option value=\"" + codes_[i] + "\" "+ selected+">" + Shop.Bussiness.Language.Tag(names_[i], lang) + "</option>";
            }
            return options;
        }
         /// <summary>
         /// 类型：调拨，采购, 调整,盘点
         /// </summary>
        public static pligintype OrderType 
        {
            // While the backing field is null, every get builds a new instance from the literals
            // and does not store it, so callers get distinct objects. Only after the setter
            // assigns a value does every get return that same instance. Each getter below follows
            // this same pattern.
            get 
            {
                if (_OrderType == null){
                    string codes = "diaobo,caigou,pandian,tiaozheng,ruku,caigoutuihuo";
                    string names = "调拨,采购,盘点,调整,入库,采购退货";
                    return new pligintype(codes, names);
                }else       
                return _OrderType; 
            }
            // Assigning replaces the list that later gets return. Assigning null makes the getter
            // fall back to the built-in literals.
            set { _OrderType = value; }
        }
        /// <summary>
        /// 状态：新单,确认发货,收货,异常收货 = diaobo, 
        /// </summary>
        public static pligintype OrderStatus_diaobo
        {
            get
            {
                if (_OrderStatus_diaobo == null)
                {
                    // Status codes such as "new" and "ok" recur across the order kinds, so a
                    // status code alone does not identify its list. Pick the property that matches
                    // the order type.
                    string codes = "new,fahuo,ok,yichang";
                    string names = "新单,确认发货,收货,异常收货";
                    return new pligintype(codes, names);
                }
                else
                    return _OrderStatus_diaobo;
            }
            set { _OrderStatus_diaobo = value; }
        }
        /// <summary>
        /// 状态：新单,确认采购,入库,完成,异常入库 caigou
        /// </summary>
        public static pligintype OrderStatus_caigou
        {
            get
            {
                if (_OrderStatus_caigou == null)
                {
                    // The codes and names are index-aligned: "ruku" pairs with the third name and
                    // "yichang" with the fifth.
                    string codes = "new,caigou,ruku,ok,yichang";
                    string names = "新单,确认采购,入库,完成,异常入库";
                    return new pligintype(codes, names);
                }
                else
                    return _OrderStatus_caigou;
            }
            set { _OrderStatus_caigou = value; }
        }

        /// <summary>
        /// 状态：新单,确认退货，出库，完成 caigoutuihuo
        /// </summary>
        public static pligintype OrderStatus_caigoutuihuo
        {
            get
            {
                if (_OrderStatus_caigoutuihuo == null)
                {
                    // Four codes pair with four names by position.
                    string codes = "new,quren,chuku,ok";
                    string names = "新单,确认退货,出库完成,完成";
                    return new pligintype(codes, names);
                }
                else
                    return _OrderStatus_caigoutuihuo;
            }
            set { _OrderStatus_caigoutuihuo = value; }
        }

        /// <summary>
        /// 状态：新单，正在盘点,正常完毕，异常完毕 pandian
        /// </summary>
        public static pligintype OrderStatus_pandian
        {
            get
            {
                if (_OrderStatus_pandian == null)
                {
                    // Four codes pair with four names by position.
                    string codes = "new,pandian,ok,yichang";
                    string names = "新单,正在盘点,正常完毕,异常完毕";
                    return new pligintype(codes, names);
                }
                else
                    return _OrderStatus_pandian;
            }
            set { _OrderStatus_pandian = value; }
        }
        /// <summary>
        /// 状态：新单,已确认 tiaozheng
        /// </summary>
        public static pligintype OrderStatus_tiaozheng
        {
            get
            {
                if (_OrderStatus_tiaozheng == null)
                {
                    // Two codes pair with two names. OrderStatus_ruku below uses identical
                    // literals but keeps a separate backing field, so setting one does not affect
                    // the other.
                    string codes = "new,ok";
                    string names = "新单,已确认";
                    return new pligintype(codes, names);
                }
                else
                    return _OrderStatus_tiaozheng;
            }
            set { _OrderStatus_tiaozheng = value; }
        }
        /// <summary>
        /// 状态：新单,已确认 ruku
        /// </summary>
        public static pligintype OrderStatus_ruku
        {
            get
            {
                if (_OrderStatus_ruku == null)
                {
                    string codes = "new,ok";
                    string names = "新单,已确认";
                    return new pligintype(codes, names);
                }
                else
                    return _OrderStatus_ruku;
            }
            set { _OrderStatus_ruku = value; }
        }
        /// <summary>
        /// 库存操作类型:调拨,采购,盘点,调整,入库,销售,组装,拆分 
        /// </summary>
        public static pligintype StoreLogType
        {
            get
            {
                if (_StoreLogType == null)
                {
                    // Eleven codes and eleven names, aligned by position. "delfahuo" is the same
                    // code that UpdateStoreProduct checks for its extra stock-change record.
                    string codes = "diaobo,caigou,pandian,tiaozheng,ruku,xiaoshou,zuzhuang,chaifen,tuihuo,delfahuo,caigoutuihuo";
                    string names = "调拨,采购,盘点,调整,入库,销售,组装,拆分,退货,删除发货,采购退货";
                    return new pligintype(codes, names);
                }
                else
                    return _StoreLogType;
            }
            set { _StoreLogType = value; }
        }
        /// <summary>
        /// 组装类型:组装,拆分 
        /// </summary>
        public static pligintype AssembleType
        {
            get
            {
                if (_AssembleType == null)
                {
                    // Two codes pair with two names. These codes also appear in StoreLogType.
                    string codes = "zuzhuang,chaifen";
                    string names = "组装,拆分";
                    return new pligintype(codes, names);
                }
                else
                    return _AssembleType;
            }
            set { _AssembleType = value; }
        }
    }
    public class Store
    {
        /// <summary>
        /// Doubles single quotes so a value can sit inside the '...' literals of the SQL filters
        /// built below. Null becomes an empty string, so a product with a null Number matches store
        /// rows whose Product_Number is ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 订单增加进销存相关的操作
        /// </summary>
        /// <param name="orders"></param>
        public static void OrderCreate(List<Norritec_Order> orders)
        {
        }
        /// <summary>
        ///  （进销存系统）同步前台商品库存(进销存总数量到前台商品)
        /// </summary>
        public static void Reset_Count_Stock(int id = 0)
        {
            // Runs the sync on a background thread and returns at once, so callers cannot rely on
            // stock being updated when this returns. The catch only covers creating and starting
            // the thread. Exceptions raised inside Thread_Reset_Count_Stock are not caught here.
            try
            {
                Thread t = new Thread(delegate()
                {
                  Thread_Reset_Count_Stock(id);

                });
                t.IsBackground = true;
                t.Start();
            }
            catch (Exception ex)
            {
                Log.Add(ex.Message);
            }
        }
        public static void Reset_Number()
        {
            try
            {
                // Same pattern as Reset_Count_Stock: the number sync runs in the background, and
                // only thread start-up failures reach this catch.
                Thread t = new Thread(delegate()
                {
                    Thread_Reset_Number();
                });
                t.IsBackground = true;
                t.Start();
            }
            catch (Exception ex)
            {

                Log.Add(ex.Message);
            }
        }
        /// <summary>
        /// With id 0, walks every non-deleted top-level product. With a nonzero id, syncs that one
        /// product and then recomputes its parent. Each product's target stock is the sum of count
        /// over all store rows carrying its Number, minus its Count_Freeze.
        /// </summary>
        public static void Thread_Reset_Count_Stock(int id = 0)
        {
            if (id == 0)
            {
                int count = 0;
               
                // Product_id 0 marks a top-level product. A top-level product that other rows
                // point to through Product_id is treated as a parent with spec children.
                List<Norritec_Product> products = B_Norritec_Product.GetList("(IsDel!=1 or IsDel is null) and Product_id = 0", "", 0);

                foreach (Norritec_Product product in products)
                {
                    int Count_Stock_Total = 0;
                    //判断是否是父级商品（规格商品）
                    List<Norritec_Product> products_child = B_Norritec_Product.GetList("(IsDel!=1 or IsDel is null) and Product_id = " + product.id + "", "", 0);
                    if (products_child.Count > 0)
                    {
                        //大于0，是父级商品，更新所有子规格商品（规格商品可能有多个规格）的库存
                        foreach (Norritec_Product product_child in products_child)
                        {
                            // GetValue returns text. When no rows match, or the sum is empty or
                            // non-numeric, TryParse leaves 0. For example, store rows with counts
                            // 5 and 7 and a Count_Freeze of 2 give a target of 10.
                            string stock_total = B_PNorritecERP_store_product.GetValue("sum(count)", "Product_Number='" + SqlText(product_child.Number) + "'");
                            int stocktotal_int = 0;
                            int.TryParse(stock_total, out stocktotal_int);
                            stocktotal_int = stocktotal_int - product_child.Count_Freeze;
                            // A stock-change record is written with the delta only when the target
                            // differs from the saved value. For example, a Count_Stock of 8 and a
                            // target of 10 record +2, then save 10.
                            if (stocktotal_int != product_child.Count_Stock)
                            {
                                //增加库存流水（进销存总库存与商城库存不等的时候，修改商城库存）
                                Norritec_Order order = new Norritec_Order();
                                // A new, empty order is passed, so the stock-change record is not
                                // tied to any existing order.
                                EX_Product.ProductStock_Change(product_child, stocktotal_int - product_child.Count_Stock, 300, order, "进销存操作-库存同步");
                                product_child.Count_Stock = stocktotal_int;
                                B_Norritec_Product.Update(product_child);
                                // count is only a running sequence number for the log lines. It
                                // advances for both changed and unchanged children.
                                count++;
                                SystemLog.Add(count + ".进销存商品库存->商城商品库存[" + product_child.id + "]编号" + product_child.Number + "变更为" + stocktotal_int + "");
                            }
                            else
                            {
                                count++;
                                SystemLog.Add(count + ".进销存商品库存->商城商品库存[" + product_child.id + "]编号" + product_child.Number + "库存不变更，进销存商品库存" + stocktotal_int + "=" + product_child.Count_Stock + "");
                            }
                            
                                
                            // The parent total adds each child's target whether or not that child
                            // changed. The parent is then saved every time, without a stock-change
                            // record of its own.
                            Count_Stock_Total = Count_Stock_Total + stocktotal_int;
                        }
                        //父级商品库存量变更，等于规格商品库存量相加
                        product.Count_Stock = Count_Stock_Total;
                        B_Norritec_Product.Update(product);
                    }
                    else
                    {
                        //否则是子级,转换库存量	
                        string stock_total = B_PNorritecERP_store_product.GetValue("sum(count)", "Product_Number='" + SqlText(product.Number) + "'");
                        int stocktotal_int = 0;
                        int.TryParse(stock_total, out stocktotal_int);
                        stocktotal_int = stocktotal_int - product.Count_Freeze;
                        //增加库存流水
                        if (stocktotal_int != product.Count_Stock)
                        {

                            Norritec_Order order = new Norritec_Order();
                            EX_Product.ProductStock_Change(product, stocktotal_int - product.Count_Stock, 300, order, "进销存操作-库存同步");
                            product.Count_Stock = stocktotal_int;
                            B_Norritec_Product.Update(product);
                            count++;
                            SystemLog.Add(count + ".进销存商品库存->商城商品库存[" + product.id + "]编号" + product.Number + "变更为" + stocktotal_int + "");
                        }
                           
                    }
                }
            }
            else
            {
                // The loaded product is used directly, so id must refer to an existing product.
                Norritec_Product product = B_Norritec_Product.GetModel("id = " + id + "");
                string stock_total = B_PNorritecERP_store_product.GetValue("sum(count)", "Product_Number='" + SqlText(product.Number) + "'");
                int stocktotal_int = 0;
                int.TryParse(stock_total, out stocktotal_int);
                stocktotal_int = stocktotal_int - product.Count_Freeze;
                // Same comparison and delta record as the list path, but this path writes no
                // SystemLog line.
                if (stocktotal_int != product.Count_Stock)
                {
                    Norritec_Order order = new Norritec_Order();
                    EX_Product.ProductStock_Change(product, stocktotal_int - product.Count_Stock, 300, order, "进销存操作-库存同步");
                    product.Count_Stock = stocktotal_int;
                    B_Norritec_Product.Update(product);
                }

                // When the product is a spec child, its parent is recomputed from every
                // non-deleted sibling, including this one. Each sibling contributes a freshly
                // computed target from the store rows, not its saved Count_Stock.
                if (product.Product_id != 0)
                {
                    //修改父级商品
                    int Count_Stock_Total = 0;
                    List<Norritec_Product> products = B_Norritec_Product.GetList("(IsDel!=1 or IsDel is null) and Product_id = " + product.Product_id + "", "", 0);
                    if (products.Count > 0)
                    {
                        foreach (Norritec_Product product_child in products)
                        {
                            string stock_total2 = B_PNorritecERP_store_product.GetValue("sum(count)", "Product_Number='" + SqlText(product_child.Number) + "'");
                            int stocktotal2_int = 0;
                            int.TryParse(stock_total2, out stocktotal2_int);
                            stocktotal2_int = stocktotal2_int - product_child.Count_Freeze;

                            Count_Stock_Total = Count_Stock_Total + stocktotal2_int;
                        }
                        // The parent is written with a direct SQL update, so no stock-change
                        // record is made for it. The IsDel filter leaves a deleted parent
                        // untouched.
                        string sql = "update [Norritec_Product] set Count_Stock=" + Count_Stock_Total + " where (IsDel!=1 or IsDel is null) and id=" + product.Product_id;
                        Common.ExecuteSql(sql);
                    }
                }
            }
        }
        /// <summary>
        /// Copies each shop product's Number onto the store rows linked to it by Product_id. The
        /// stock sums in this class match store rows by Product_Number, so a stale number there
        /// leaves those rows out of every total. Parents themselves get no store-row updates; only
        /// their children or childless top-level products do.
        /// </summary>
        public static void Thread_Reset_Number()
        {
            List<Norritec_Product> products = B_Norritec_Product.GetList("(IsDel!=1 or IsDel is null) and Product_id = 0", "", 0);

            foreach (Norritec_Product product in products)
            {
                //判断是否是父级商品（规格商品）
                List<Norritec_Product> products_child = B_Norritec_Product.GetList("(IsDel!=1 or IsDel is null) and Product_id = " + product.id + "", "", 0);
                if (products_child.Count > 0)
                {
                    //大于0，是父级商品，更新所有子规格商品（规格商品可能有多个规格）的编号
                    foreach (Norritec_Product product_child in products_child)
                    {
                        List<PNorritecERP_store_product> storeproducts = B_PNorritecERP_store_product.GetList("Product_id=" + product_child.id + "", "", 0);
                        foreach (PNorritecERP_store_product storeproduct in storeproducts)
                        {
                            // A null or empty shop Number is skipped, so existing store numbers
                            // are never blanked.
                            if (!string.IsNullOrEmpty(product_child.Number))
                            {
                                if (storeproduct.Product_Number != product_child.Number)
                                {
                                    // The old and new numbers are logged before the row is changed
                                    // and saved.
                                    SystemLog.Add("进销存商品[" + storeproduct.Product_id + "]编号" + storeproduct.Product_Number + "变更为" + product_child.Number + "");
                                    storeproduct.Product_Number = product_child.Number;
                                    storeproduct.Update();
                                }
                            }
                        }
                    }

                }
                else
                {
                    // A childless top-level product gets the same number copy as a child.
                    List<PNorritecERP_store_product> storeproducts = B_PNorritecERP_store_product.GetList("Product_id=" + product.id + "", "", 0);
                    foreach (PNorritecERP_store_product storeproduct in storeproducts)
                    {
                        if (!string.IsNullOrEmpty(product.Number))
                        {
                            if (storeproduct.Product_Number != product.Number)
                            {
                                SystemLog.Add("进销存商品[" + storeproduct.Product_id + "]编号" + storeproduct.Product_Number + "变更为" + product.Number + "");
                                storeproduct.Product_Number = product.Number;
                                storeproduct.Update();
                            }
                        }
                    }
                }
            }
        }

        public static void ProductStockChange(Norritec_Product product, int count, int Type_id_StockChangeType)
        {
        }


        /// <summary>
        /// 增加库存时候先判断是否有暂存的进销存流水
        /// </summary>
        /// <param name="storeid"></param>
        /// <param name="proudctid"></param>
        /// <param name="count"></param>
        /// <param name="type">增加ruku,出库chuku,盘点pandian，调整tiaozheng，退货tuihuo</param>
        /// <param name="ordercode"></param>
        /// <param name="remark"></param>
        public static void UpdateStoreProduct(int storeid, int proudctid, int count, string type, string ordercode = "", string remark = "")
        {

            // A zero count returns before any lookup or write. The sign of count gives the
            // direction, since it is added to the store row's count.
            if (count == 0)
                return;
            // The store is loaded by id only to copy its Name into the log.
            PNorritecERP_store store = new PNorritecERP_store(storeid);
            Norritec_Product product = B_Norritec_Product.GetModel(proudctid);
            if (product == null)
            {
                Log.Add("库存处理异常：商品不存在", "ProductError", proudctid + "");
                return;
            }
            // Looks for an earlier log with the same store, order code, product and type. If one
            // exists and ordercode is non-empty, the method does nothing, so repeating the call
            // for the same order line is ignored. An empty ordercode skips this check, and every
            // such call is applied.
            PNorritecERP_store_product_log log = new PNorritecERP_store_product_log("store_id = " + storeid + " and ordercode = '" + SqlText(ordercode) + "' and Product_id = " + proudctid + " and logtype = lbsql{'" + type + "'}");
            if (log.id == 0 || ordercode == "")
            {
                log = new PNorritecERP_store_product_log();
                log.store_id = storeid;
                log.store_Name = store.Name;
                log.logtype = type;
                log.count = count;

                log.Product_id = proudctid;
                log.Product_Name = product.Name;
                log.Product_Number = product.Number;
                log.Product_Code = product.Code;

                log.ordercode = ordercode;
                log.remark = remark;


                // Loads the row for this product in this store. When id is 0 no row matched and
                // the row is added; otherwise it is updated. The product's name, code, number and
                // type are copied again on every call.
                PNorritecERP_store_product plci = new PNorritecERP_store_product("Product_id=" + proudctid + " and store_id=" + storeid + "");
                plci.count = plci.count + count;
                plci.Product_Code = product.Code;
                plci.Product_id = product.id;
                plci.Product_Name = product.Name;
                plci.Product_Number = product.Number;
                plci.Product_Type_id = product.Pro_Type_id;

                plci.store_id = storeid;
                if (plci.id == 0)
                    plci.Add();
                else
                    plci.Update();

               
                // The total across all stores is read after the store row is saved, so
                // log.count_stock holds the warehouse total including this change.
                string stock_total  = B_PNorritecERP_store_product.GetValue("sum(count)","Product_Number='" + SqlText(product.Number) + "'");
                int stocktotal_int = 0;
                int.TryParse(stock_total, out stocktotal_int);
                int effect = stocktotal_int - product.Count_Stock;//影响前台库存量
                log.count_stock = stocktotal_int;
                log.Add();

                //增加库存流水
                Norritec_Order order = B_Norritec_Order.GetModel("Code='" + SqlText(ordercode) + "'");
                if (order == null)
                {
                    order = new Norritec_Order();

                    EX_Product.ProductStock_Change(product, count, 300, order, "进销存操作");
                }

                // "delfahuo" writes one more record, so a "delfahuo" call with no matching order
                // writes two records of count.
                if (type == "delfahuo")
                {
                    EX_Product.ProductStock_Change(product, count, 300, order, "进销存操作-删除发货单据");
                }
                // Starts the background sync for this product, which rewrites Count_Stock from the
                // store totals and recomputes the parent. Because it runs asynchronously,
                // Count_Stock may not reflect this change yet when the method returns.
                Reset_Count_Stock(product.id);
            }
        }
        /// <summary>
        /// Combo products take their stock from their components recursively. Other products take
        /// the raw store sum by Number, with no Count_Freeze subtracted, unlike the sync methods
        /// above.
        /// </summary>
        public static int ProductStockForAdmin(Norritec_Product product)
        {
            if (product.IsCombo == 1)
            {
                List<Norritec_Product_Combo> combo = B_Norritec_Product_Combo.GetList("Product_id=" + product.id + "", "", 0);
                // This starting value is only replaced by a smaller component result, so a combo
                // with no component rows returns 9999999.
                int stockcount = 9999999;
                foreach (Norritec_Product_Combo item in combo)
                {
                    // A component that points to the combo itself, or that no longer exists, makes
                    // the whole combo report 0.
                    if (item.Product_id == item.Product_id_son)
                        return 0;//排除组合产品的bug
                    Norritec_Product p_son = B_Norritec_Product.GetModel(item.Product_id_son);
                    if (p_son == null)
                        return 0;
                    int stock_son = ProductStockForAdmin(p_son);
                    // Integer division gives how many combos a component can supply, and
                    // item.Count must be nonzero. For example, a component with 10 in stock
                    // needing 3 gives 3, and one with 5 needing 2 gives 2, so the combo reports 2.
                    stock_son = stock_son / item.Count;
                    if (stockcount > stock_son)
                        stockcount = stock_son;
                }
                // A negative minimum is reported as 0.
                return stockcount < 0 ? 0 : stockcount;
            }
            else
            {
                string stock = "";
                // A spec child sums store rows by its own Number. A top-level product sums over
                // its non-deleted children, or over its own Number when it has none.
                if (product.Product_id != 0)
                {
                    //子商品（规格商品），子商品的库存=子商品库存
                    stock = Common.GetValue("select sum(count) from NorritecERP_store_product where Product_Number='" + SqlText(product.Number) + "'");
                }
                else
                {
                    //父级商品，父级商品的库存=所有子产品的库存
                    int pstock = 0;
                    List<Norritec_Product> products = B_Norritec_Product.GetList("Product_id=" + product.id + " and (IsDel!=1 or IsDel is null)", "", 0);
                    if (products.Count > 0)
                    {
                        foreach (Norritec_Product pp in products)
                        {
                            stock = Common.GetValue("select sum(count) from NorritecERP_store_product where Product_Number='" + SqlText(pp.Number) + "'");
                            int countstock = 0;
                            // A missing or non-numeric sum for a child counts as 0, so one child
                            // without store rows does not block the parent total.
                            int.TryParse(stock, out countstock);
                            pstock = pstock + countstock;
                        }

                        stock = pstock.ToString();
                    }
                    else
                    {
                        stock = Common.GetValue("select sum(count) from NorritecERP_store_product where Product_Number='" + SqlText(product.Number) + "'");
                    }
                }
                int result = 0;
                int.TryParse(stock, out result);
                return result;
            }
        }
        /// <summary>
        /// 申请，销售冻结
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public static int ProductStockFreeze(Norritec_Product product)
        {
            // A negative frozen count is reported as 0. Otherwise the stored Count_Freeze is
            // returned unchanged.
            if (product.Count_Freeze < 0)
                return 0;
            return product.Count_Freeze;
        }
    }
    public class User
    {
        /// <summary>
        /// Loads the extended record for user.id and overwrites every listed company field with the
        /// value RequestSafeString returns for the field of the same name, then saves. Fields not
        /// listed keep their stored values.
        /// </summary>
        public static void UserRegister(Norritec_User user)
        {
            PNorritec_User model = new PNorritec_User(user.id);
            model.Company_Address = RequestTool.RequestSafeString("Company_Address");
            model.Company_Address1 = RequestTool.RequestSafeString("Company_Address1");
            model.Company_Address2 = RequestTool.RequestSafeString("Company_Address2");
            model.Company_Address3 = RequestTool.RequestSafeString("Company_Address3");
            model.Company_caigou_email = RequestTool.RequestSafeString("Company_caigou_email");
            model.Company_caigou_name = RequestTool.RequestSafeString("Company_caigou_name");
            model.Company_caigou_phone = RequestTool.RequestSafeString("Company_caigou_phone");
            model.Company_caigou_qq = RequestTool.RequestSafeString("Company_caigou_qq");
            model.Company_caigou_weixin = RequestTool.RequestSafeString("Company_caigou_weixin");
            model.Company_cto_email = RequestTool.RequestSafeString("Company_cto_email");
            model.Company_cto_name = RequestTool.RequestSafeString("Company_cto_name");
            model.Company_cto_phone = RequestTool.RequestSafeString("Company_cto_phone");
            model.Company_cto_qq = RequestTool.RequestSafeString("Company_cto_qq");
            model.Company_cto_weixin = RequestTool.RequestSafeString("Company_cto_weixin");
            model.Company_Domain = RequestTool.RequestSafeString("Company_Domain");
            model.Company_Name = RequestTool.RequestSafeString("Company_Name");

            model.Company_shouhuo_address = RequestTool.RequestSafeString("Company_shouhuo_address");
            model.Company_shouhuo_email = RequestTool.RequestSafeString("Company_shouhuo_email");
            model.Company_shouhuo_name = RequestTool.RequestSafeString("Company_shouhuo_name");
            model.Company_shouhuo_phone = RequestTool.RequestSafeString("Company_shouhuo_phone");
            model.Company_shouhuo_qq = RequestTool.RequestSafeString("Company_shouhuo_qq");
            model.Company_shouhuo_weixin = RequestTool.RequestSafeString("Company_shouhuo_weixin");

            model.Company_shuiwu = RequestTool.RequestSafeString("Company_shuiwu");
            model.Company_yingyezhizhao = RequestTool.RequestSafeString("Company_yingyezhizhao");
            model.Company_photo = RequestTool.RequestSafeString("Company_photo");
            model.Update();
            // UserLevel_id is read from the same extended record. A value of 0 or less skips
            // copying limits.
            int userlevel_id = model.UserLevel_id;
            //获取商品权限
            if (userlevel_id > 0)
            {
                // Rows with User_id 0 act as level-wide templates. Each one gets UserLevel_id
                // cleared and User_id set before Add, so the user receives its own copies. Nothing
                // checks for existing copies, so calling this twice adds duplicates.
                List<Norritec_Product_Limit> datas = B_Norritec_Product_Limit.GetList("UserLevel_id=" + userlevel_id+" and User_id=0", "", 0);
                foreach (Norritec_Product_Limit item in datas)
                {
                    item.UserLevel_id = 0;
                    item.User_id = user.id;
                    B_Norritec_Product_Limit.Add(item);
                }
               
            }

        }
        public static void UserInfoEdit(Norritec_User user)
        {

        }

        public static void UserLogin(Norritec_User user)
        {
            // Only sub-accounts, meaning records with a nonzero lebierp_User_id_main, get a cookie
            // here. A main account logging in changes nothing.
            PNorritec_User submember = new PNorritec_User(user.id);
            if (submember.lebierp_User_id_main != 0)
            {
                PNorritec_User mainmember = new PNorritec_User(submember.lebierp_User_id_main);
                int randnum = mainmember.id;
                string hash = "";
                // The id and password are concatenated as text before hashing. For example, id 12
                // with password "abc" hashes "12abc". GetCurrentSonUser recomputes the same value,
                // so changing the main password makes existing cookies fail the check.
                hash = Shop.Bussiness.EX_User.MD5(mainmember.id + mainmember.Password.ToString());
                NameValueCollection nvc = new NameValueCollection();
                nvc.Add("id", mainmember.id.ToString());
                nvc.Add("sid", user.id.ToString());
                nvc.Add("hash", hash);
                // The cookie stores the main id as "id" and the sub-account id as "sid", and
                // GetCurrentSonUser reads both keys back.
                LB.Tools.CookieTool.WriteCookie("User", nvc, 1);
                // RandNum is set to the main account's own id and saved.
                mainmember.RandNum = randnum;
                mainmember.Update();
            }
        }
        public static PNorritec_User GetCurrentSonUser()
        {

            // Never returns null: any failed check falls through to the anonymous user below.
            PNorritec_User NowUser = null;
            NameValueCollection nvc = LB.Tools.CookieTool.GetCookie("User");
            int sid = 0;
            // At least two cookie values and a non-empty "sid" are required. A cookie without
            // "sid" resolves to the anonymous user.
            if (nvc.Count > 1)
            {
              
               
                if (!string.IsNullOrEmpty(nvc.Get("sid")))
                {
                    int.TryParse(nvc.Get("sid"), out sid);
                    int mainid = 0;
                    int.TryParse(nvc.Get("id"), out mainid);
                    if (sid > 0 && mainid > 0)
                    {
                        PNorritec_User mainmember = new PNorritec_User(mainid);
                        // The loaded id must equal the requested one and the password must be
                        // present before the hash is recomputed.
                        if (mainmember.id == mainid && mainmember.Password != null)
                        {
                            string hash = Shop.Bussiness.EX_User.MD5(mainmember.id + mainmember.Password.ToString());
                            if (hash == nvc.Get("hash"))
                            {
                                PNorritec_User submember = new PNorritec_User(sid);
                                // The sub-account must still point to this main account. This
                                // stops a valid main-account hash from being paired with an
                                // unrelated sid.
                                if (submember.lebierp_User_id_main == mainmember.id)
                                    NowUser = submember;
                            }
                        }
                    }
               
                }
            }
            if (NowUser == null)
            {
                NowUser = new PNorritec_User(); //匿名用户
                // The anonymous user carries a fixed limit string of "showprice,usemoney".
                NowUser.lebierp_UserLimit = "showprice,usemoney";
            }
            return NowUser;
        }
        public decimal UserMoneychongzhi(int userid)
        {
            string money = B_Norritec_User_Money.GetValue("sum(Money)","User_id="+userid+" and Type_id_MoneyStatus=181");
            decimal decmoney = 0;
            decimal.TryParse(money,out decmoney);
            return 0M;
        }
        public decimal UserMoneyfanli(int userid)
        {
            string money = B_Norritec_User_Money.GetValue("sum(Money)", "User_id=" + userid + " and Type_id_MoneyStatus=181 and Type_id_MoneyType=195");
            string money2 = B_Norritec_User_Money.GetValue("sum(Money)", "User_id=" + userid + " and Type_id_MoneyStatus=181 and Type_id_MoneyType=192");
            return 0M;
        }
    }

}
