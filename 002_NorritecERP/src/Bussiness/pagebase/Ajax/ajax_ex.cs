/*
 * Serves admin AJAX calls: the page takes an action name from the request, runs the public method
 * of that name by reflection, and each handler reads its own fields, works through the
 * business-layer classes and writes a small JSON object with a "msg" field. Checkout runs in
 * order: checkout_orde_Add opens a type 218 draft, checkout_order_addproduct adds lines,
 * checkout_order_save sets counts and prices, and checkout_order_pay settles and ships it, making
 * it type 211 or, for a return, 212. createtuihuo opens a return draft against a finished order,
 * which passes the same steps, and Order_shouhuo books the received goods into a store.
 */
namespace Norritec.ERP.Bussiness.pagebase.Ajax
{
    using DB.SyneLor;
    using LB.Tools;
    using Shop.Bussiness;
    using Shop.Model;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Reflection;
    using System.Web;
    using System.Web.Script.Serialization;

    public class ajax_ex : AdminAjaxBase
    {
        /// <summary>
        /// Dispatches on the "__Action" request value. Type.GetMethod looks the name up exactly and
        /// case-sensitively among the public methods of the runtime type, inherited ones included.
        /// Invoke passes no arguments, so only parameterless methods can be reached this way. An
        /// unknown name finds nothing and nothing is written here. A name shared by overloads makes
        /// GetMethod throw AmbiguousMatchException, and a method that takes parameters throws
        /// TargetParameterCountException.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            string name = RequestTool.RequestString("__Action");
            Type type = base.GetType();
            MethodInfo method = type.GetMethod(name);
            if (method != null)
            {
                // Exceptions thrown inside the handler come back wrapped in
                // TargetInvocationException. Every handler writes its own reply, so nothing is
                // added to the response after this call.
                method.Invoke(this, null);
            }
        }

        /// <summary>
        /// Turns a comma-separated id string into one that holds only parsed integers, joined again
        /// by commas. Each part is trimmed and kept only if int.TryParse succeeds, and the kept
        /// value is written back with ToString, which drops leading zeros and plus signs. For
        /// example " 3, x,007,,-4" becomes "3,7,-4". A null string, or one with no valid part,
        /// gives "", and callers test for that before building their "id in (...)" clauses.
        /// </summary>
        internal static string SafeIdList(string ids)
        {
            List<string> list = new List<string>();
            // (ids ?? "") keeps a missing value from throwing. Splitting "" yields one empty part,
            // which fails TryParse and is dropped.
            foreach (string part in (ids ?? "").Split(new char[] { ',' }))
            {
                int value;
                if (int.TryParse(part.Trim(), out value))
                {
                    list.Add(value.ToString());
                }
            }
            return string.Join(",", list);
        }

        /// <summary>
        /// Deletes the listed rows in one call, with the filter from other.ProjectWhere appended
        /// after the id list so the condition is narrowed by it. "OK" is written in every case,
        /// including when the id list is empty and nothing is deleted, and when no row matches.
        /// </summary>
        public void orderassemble_del()
        {
            string ids = SafeIdList(RequestTool.RequestString("id"));
            if (ids != "")
            {
                B_PNorritecERP_orderassemble.Delete("id in (" + ids + ")" + other.ProjectWhere());
            }
            base.Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Loads the row by the posted id and treats an id of 0 on the loaded entity as not found.
        /// Only Remark_admin is replaced, from the "remark" field, before Update; no other request
        /// field is read.
        /// </summary>
        public void orderassemble_edit()
        {
            int id = RequestTool.RequestInt("id");
            PNorritecERP_orderassemble entity = new PNorritecERP_orderassemble(id);
            if (entity.id == 0)
            {
                base.Response.Write("{\"msg\":\"参数错误\"}");
            }
            else
            {
                entity.Remark_admin = RequestTool.RequestString("remark");
                entity.Update();
                base.Response.Write("{\"msg\":\"OK\"}");
            }
        }

        /// <summary>
        /// Creates or updates a bank account from the posted form. BindForm runs before the id
        /// test, so the choice between Add and Update is made on the id as it stands after binding.
        /// A new account gets the current admin's Project_ids, and the value returned by Add is
        /// stored as its id. The reply is "OK" in both cases.
        /// </summary>
        public void bankaccount_edit()
        {
            int id = RequestTool.RequestInt("id");
            PNorritecERP_bankaccount model = new PNorritecERP_bankaccount(id);
            model.BindForm();
            if (model.id == 0)
            {
                model.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                model.id = model.Add();
            }
            else
            {
                model.Update();
            }
            base.Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Removes accounts in one of two ways, chosen by the IsDelFalse config key compared
        /// case-insensitively with "true". Either each matching account is loaded and saved with
        /// IsDel set to 1, so the row stays in the table, or all matching rows are deleted in one
        /// call. Both paths narrow the id list with other.ProjectWhere, and "OK" is written even
        /// when the list is empty.
        /// </summary>
        public void bankaccount_del()
        {
            string ids = SafeIdList(RequestTool.RequestString("id"));
            if (ids != "")
            {
                if (RequestTool.GetConfigKey("IsDelFalse").ToLower() == "true")
                {
                    // Accounts are updated one at a time here, so this path makes one Update call
                    // per matching account rather than a single statement.
                    foreach (PNorritecERP_bankaccount account in B_PNorritecERP_bankaccount.GetList("id in (lbsql{" + ids + "})" + other.ProjectWhere(), "", 0))
                    {
                        account.IsDel = 1;
                        account.Update();
                    }
                }
                else
                {
                    B_PNorritecERP_bankaccount.Delete("id in (" + ids + ")" + other.ProjectWhere());
                }
            }
            base.Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Creates or edits a member after the "user_edit" permission check. It refuses a user name
        /// already held by another member, binds the form, and then either inserts the member or
        /// refreshes child counts and updates it. When the posted level differs from the stored
        /// one, the member's own product limits are rebuilt from the level's defaults. Each run is
        /// logged and answered with the requested id.
        /// </summary>
        public void User_Edit()
        {
            if (!EX_Admin.Power("user_edit", "编辑会员"))
            {
                AjaxNoPower();
            }
            else
            {
                int id = RequestTool.RequestInt("id", 0);
                int parent_id = RequestTool.RequestInt("User_id_parent", 0);
                string userName = RequestTool.RequestString("UserName");
                // The duplicate check counts members with the posted name. On edit, the member's
                // own row is excluded with id!=, so saving a member without renaming it is not a
                // clash.
                string condition = "UserName=lbsql{'" + userName + "'}";
                if (id > 0)
                {
                    condition = condition + " and id!=" + id;
                }
                // The count runs even for an empty name, but the clash message is only returned
                // when a name was given, so an empty UserName never blocks the save here.
                if ((B_Norritec_User.Counts(condition, 0) > 0) && (userName != ""))
                {
                    base.Response.Write("{\"msg\":\"帐号已存在\"}");
                }
                else
                {
                    PNorritec_User user = new PNorritec_User(id);
                    // The stored level is read before SafeBindForm overwrites the entity from the
                    // form, and the later comparison with the posted UserLevel_id depends on this
                    // order. For a new member (id 0) the value is whatever the empty entity holds.
                    int userLevel_id = user.UserLevel_id;
                    user.SafeBindForm();
                    if (user.id == 0)
                    {
                        user.Site_id = ShopCache.GetMainSite().id;
                        user.Add();
                        // The new member's id is read back as the table's highest id after Add.
                        user.id = B_Norritec_User.GetMaxId();
                    }
                    else
                    {
                        // When a parent id is posted, that parent's Count_sonuser is recomputed
                        // from the number of members now pointing at it and written with a direct
                        // SQL update. For example, a parent with three children gets
                        // Count_sonuser=3 whatever was stored before. The edited member's own
                        // Count_sonuser is recounted the same way just before Update.
                        if (parent_id > 0)
                        {
                            int sonCount = B_Norritec_User.Counts("User_id_parent = " + parent_id, 0);
                            string sql = "update [Norritec_User] set Count_sonuser=" + sonCount + " where id=" + parent_id;
                            Common.ExecuteSql(sql);
                        }
                        user.Count_sonuser = B_Norritec_User.Counts("User_id_parent = " + id, 0);
                        user.Update();
                    }
                    Norritec_UserLevel model = B_Norritec_UserLevel.GetModel("Grade=1", 0);
                    if (model == null)
                    {
                        model = new Norritec_UserLevel();
                    }
                    // A level change is found by comparing the posted UserLevel_id with the value
                    // saved before binding. The member's own limit rows are deleted. Every limit
                    // defined for the new level with User_id=0 is then added as a member row, with
                    // UserLevel_id 0 and User_id set, and ProductLimit.UserLimitRemove is called
                    // for the member. Without a level change, existing member limits are left as
                    // they are.
                    if (RequestTool.RequestInt("UserLevel_id") != userLevel_id)
                    {
                        B_Norritec_Product_Limit.Delete("User_id=" + user.id);
                        List<Norritec_Product_Limit> list = B_Norritec_Product_Limit.GetList("UserLevel_id=" + user.UserLevel_id + " and User_id=0", "", 0);
                        foreach (Norritec_Product_Limit limit in list)
                        {
                            limit.UserLevel_id = 0;
                            limit.User_id = user.id;
                            B_Norritec_Product_Limit.Add(limit);
                        }
                        ProductLimit.UserLimitRemove(user.id);
                    }
                    // The log entry and the JSON reply both use the id from the request, not
                    // user.id, so a newly created member is reported with id 0.
                    Log.Add("编辑会员信息", "User", id.ToString(), CurrentAdmin, user.UserName);
                    base.Response.Write("{\"msg\":\"OK\", \"id\":\"" + id + "\"}");
                }
            }
        }

        /// <summary>
        /// Applies the same three level lists (show, price show, buy) to every product in the "ids"
        /// list. The strings are stored exactly as posted, without parsing, so an empty field
        /// clears that list on every selected product. An empty id list changes nothing and still
        /// answers "OK".
        /// </summary>
        public void Proudct_limit_batch()
        {
            string ids = SafeIdList(RequestTool.RequestString("ids"));
            string userLevel_ids_show = RequestTool.RequestString("UserLevel_ids_show");
            string userLevel_ids_priceshow = RequestTool.RequestString("UserLevel_ids_priceshow");
            string userLevel_ids_buy = RequestTool.RequestString("UserLevel_ids_buy");
            if (ids != "")
            {
                foreach (Norritec_Product product in B_Norritec_Product.GetList("id in (" + ids + ")", "", 0))
                {
                    product.UserLevel_ids_show = userLevel_ids_show;
                    product.UserLevel_ids_priceshow = userLevel_ids_priceshow;
                    product.UserLevel_ids_buy = userLevel_ids_buy;
                    B_Norritec_Product.Update(product);
                }
            }
            base.Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Adds products from the "pids" list to an order as lines priced for the order's member.
        /// The order must pass the id and scope filters. A paid order (IsPaid 1) or a confirmed one
        /// (IsVerified 1) is refused, and an empty product list is answered "OK" without any
        /// change. After the loop the order is passed to Order.ResetOrder and the change is logged.
        /// </summary>
        public void order_product_edit()
        {
            if (!EX_Admin.Power("order_product_edit", "编辑订单商品"))
            {
                AjaxNoPower();
            }
            else
            {
                int id = RequestTool.RequestInt("id", 0);
                string pids = SafeIdList(RequestTool.RequestString("pids"));
                int orderid = RequestTool.RequestInt("orderid", 0);
                // The scope filter is ((1=1 plus the project filter) or (1=1 plus the site and
                // supplier filters)). The 1=1 seeds let each fragment from other be appended as it
                // comes, and an order matches when either group holds. If a group's fragments are
                // empty, that group reduces to 1=1 and matches any order. The same filter recurs
                // in the checkout handlers below.
                Norritec_Order model = B_Norritec_Order.GetModel("id = " + orderid + " and ((1=1" + other.ProjectWhere() + ") or (1 = 1" + other.SiteWhere() + other.SupplierWhere() + "))", 0);
                if (model == null)
                {
                    base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                }
                else if (model.IsPaid == 1)
                {
                    base.Response.Write("{\"msg\":\"已付款订单不能进行此操作\"}");
                }
                else if (model.IsVerified == 1)
                {
                    base.Response.Write("{\"msg\":\"已确认订单不能进行此操作\"}");
                }
                else if (pids == "")
                {
                    base.Response.Write("{\"msg\":\"OK\"}");
                }
                else
                {
                    foreach (Norritec_Product product in B_Norritec_Product.GetList("id in (" + pids + ")", "", 0))
                    {
                        Norritec_Product productModel = EX_Product.GetProduct(product.id);
                        // The line is looked up by the posted "id", not by product, and new lines
                        // are only built when that lookup finds nothing. If "id" names an existing
                        // line, the loop adds nothing for any product, and only ResetOrder and the
                        // log run.
                        Norritec_Order_Product orderProduct = B_Norritec_Order_Product.GetModel(id, 0);
                        if (orderProduct == null)
                        {
                            int existing;
                            Norritec_User user;
                            Norritec_UserLevel level;
                            decimal price;
                            decimal point;
                            orderProduct = new Norritec_Order_Product();
                            // A product shipped by its supplier may only join an order whose
                            // existing lines all belong to that supplier. For an order with 3
                            // lines, 2 of them from this supplier, 3 > 2 and the request stops
                            // with an error. An empty order passes. A stop here skips ResetOrder
                            // but leaves any lines already added in this loop in place.
                            if (productModel.IsSupplierTransport == 1)
                            {
                                int lineCount = B_Norritec_Order_Product.Counts("Order_id=" + model.id, 0);
                                int supplierLineCount = B_Norritec_Order_Product.Counts("Order_id=" + model.id + " and Supplier_id = " + productModel.Supplier_id, 0);
                                if ((lineCount > 0) && (lineCount > supplierLineCount))
                                {
                                    base.Response.Write("{\"msg\":\"不能添加供应商发货商品\"}");
                                    return;
                                }
                                // The first supplier-shipped product sets the order's Supplier_id
                                // when it has none yet, and the order is saved at once. Every
                                // later line copies model.Supplier_id.
                                if (model.Supplier_id == 0)
                                {
                                    model.Supplier_id = productModel.Supplier_id;
                                    B_Norritec_Order.Update(model);
                                }
                            }
                            // A product already on the order is skipped rather than given a second
                            // line, so repeating an id in pids, or posting it again, has no
                            // effect.
                            existing = B_Norritec_Order_Product.Counts("Order_id=" + model.id + " and Product_id=" + productModel.id, 0);
                            if (existing > 0)
                            {
                                continue;
                            }
                            // Price and points depend on the order's member and that member's
                            // level. The price is asked for a count of 1, which is also the line's
                            // starting count.
                            user = B_Norritec_User.GetModel(model.User_id, 0);
                            level = B_Norritec_UserLevel.GetModel(user.UserLevel_id, 0);
                            orderProduct.Count = 1;
                            price = EX_Product.ProductPrice(productModel, level, user, orderProduct.Count);
                            point = 0M;
                            // Points are only earned when the level's MoneyToPoint is positive,
                            // and they are rounded to two places: a price of 12.50 at a rate of
                            // 0.1 gives 1.25.
                            if (level.MoneyToPoint > 0M)
                            {
                                point = price * level.MoneyToPoint;
                            }
                            orderProduct.Point_Product = Math.Round(point, 2);
                            orderProduct.ImageBig = productModel.ImageBig;
                            orderProduct.ImageMedium = productModel.ImageMedium;
                            orderProduct.ImageOriginal = productModel.ImageOriginal;
                            orderProduct.ImageSmall = productModel.ImageSmall;
                            // Money keeps the product's list price, while Price holds the level
                            // price returned by ProductPrice.
                            orderProduct.Money = productModel.Price;
                            orderProduct.Order_Code = model.Code;
                            orderProduct.Order_id = model.id;
                            orderProduct.Price = price;
                            orderProduct.Product_id = productModel.id;
                            orderProduct.Product_Name = productModel.Name;
                            orderProduct.Product_Number = productModel.Number;
                            orderProduct.Type_id_OrderProductType = 251;
                            orderProduct.User_id = model.User_id;
                            orderProduct.Weight = productModel.Weight;
                            orderProduct.Supplier_id = model.Supplier_id;
                            orderProduct.IsSupplierTransport = productModel.IsSupplierTransport;
                            orderProduct.PackageRate = productModel.PackageRate;
                            orderProduct.NetWeight = productModel.NetWeight;
                            orderProduct.Units_id = productModel.Units_id;
                            // Volume is the product of the three dimensions divided by 1,000,000:
                            // 100 × 50 × 20 = 100,000, which gives 0.1.
                            orderProduct.Volume = ((productModel.VolumeH * productModel.VolumeL) * productModel.VolumeW) / 1000000M;
                            B_Norritec_Order_Product.Add(orderProduct);
                            // Stock is only held at this point when the base config's
                            // ProductStockFreezeTime is "orderadd". The line count is passed
                            // negated, with change code 302 and the order, to
                            // EX_Product.ProductStock_Change.
                            if (ShopCache.GetBaseConfig().ProductStockFreezeTime == "orderadd")
                            {
                                EX_Product.ProductStock_Change(productModel, -1 * orderProduct.Count, 302, model, "");
                            }
                        }
                    }
                    Order.ResetOrder(model);
                    Log.Add("修改订单商品", "Order", model.id.ToString(), CurrentAdmin);
                    base.Response.Write("{\"msg\":\"OK\"}");
                }
            }
        }

        /// <summary>
        /// Either edits an existing member money record (id &gt; 0) or books a new amount for one
        /// or several members. Each path has its own permission, checked before anything is
        /// written. The new-amount path can also write a matching ERP money record when a bank
        /// account is chosen.
        /// </summary>
        public void UserMoney_Edit()
        {
            int id = RequestTool.RequestInt("id", 0);
            SearchUser user = new SearchUser(CurrentAdmin, CurrentLanguage.Code);
            decimal money = RequestTool.RequestDecimal("Money", 0M);
            int moneyType = RequestTool.RequestInt("Type_id_MoneyType", 0);
            string remark = RequestTool.RequestString("Remark");
            if (id > 0)
            {
                if (!EX_Admin.Power("user_money_edit", "编辑会员资金"))
                {
                    AjaxNoPower();
                    return;
                }
                // Editing never changes the amount: only the money type, the acting admin, the
                // remark and Time_Update are replaced. The member check reads the record's
                // User_id, and the log entry is written before the update.
                Norritec_User_Money model = B_Norritec_User_Money.GetModel(id, 0);
                Norritec_User member = B_Norritec_User.GetModel(model.User_id, 0);
                if (member == null)
                {
                    base.Response.Write("{\"msg\":\"" + Tag("会员账号不存在") + "\"}");
                    return;
                }
                Log.Add("编辑会员资金", "User_Money", id.ToString(), CurrentAdmin, member.UserName);
                model.Type_id_MoneyType = moneyType;
                model.Admin_UserName = CurrentAdmin.UserName;
                model.Admin_id = CurrentAdmin.id;
                model.Remark = remark;
                model.Time_Update = DateTime.Now;
                B_Norritec_User_Money.Update(model);
            }
            else
            {
                if (!EX_Admin.Power("user_money_add", "添加会员资金"))
                {
                    AjaxNoPower();
                    return;
                }
                // With mode "user" the amount goes to the single member named in User_Name_To; any
                // other mode books it to each member in the User_ids list. The bank account is
                // loaded once, and an ERP record is only added when it was found, shown by a
                // nonzero id.
                string mode = RequestTool.RequestString("mode");
                string userName_to = RequestTool.RequestString("User_Name_To");
                string userLevel_ids = RequestTool.RequestString("UserLevel_ids");
                string user_ids = SafeIdList(RequestTool.RequestString("User_ids"));
                string userName_ids = RequestTool.RequestString("UserName_ids");
                int bank_id_to = RequestTool.RequestInt("Bank_id_to");
                PNorritecERP_bankaccount account = new PNorritecERP_bankaccount(bank_id_to);
                if (mode == "user")
                {
                    Norritec_User member = B_Norritec_User.GetModel("UserName = lbsql{'" + userName_to + "'}", 0);
                    if (member == null)
                    {
                        base.Response.Write("{\"msg\":\"" + Tag("会员账号不存在") + "\"}");
                        return;
                    }
                    Log.Add("添加会员资金", "User_Money", id.ToString(), CurrentAdmin, userName_to + " ->" + RequestTool.RequestDecimal("Money", 0M));
                    // The amount is booked with Money.AddMoney before the ERP record is built, and
                    // the ERP record then takes the highest user-money id as its other_id, read
                    // right after that booking.
                    Money.AddMoney(member, money, moneyType, CurrentAdmin, "", remark, false);
                    if (account.id > 0)
                    {
                        PNorritecERP_Money erpMoney = new PNorritecERP_Money();
                        erpMoney.NorritecERP_Money_Type_id = RequestTool.RequestInt("Money_Type_id", 0);
                        erpMoney.Administrator_id = CurrentAdmin.id;
                        erpMoney.Administrator_UserName = CurrentAdmin.UserName;
                        erpMoney.MoneyType = 0;
                        erpMoney.NorritecERP_bankaccount_id = RequestTool.RequestInt("Bank_id_to");
                        erpMoney.Money = money;
                        erpMoney.Status = 1;
                        // The code is "MO-", then the current time to the minute as twelve digits,
                        // a dash, and the millisecond part (0 to 999) without padding. The two
                        // DateTime.Now reads are separate.
                        erpMoney.Code = "MO-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + DateTime.Now.Millisecond;
                        erpMoney.Remark = account.Name + " " + remark;
                        erpMoney.User_id = member.id;
                        erpMoney.User_UserName = member.UserName;
                        erpMoney.other_id = B_Norritec_User_Money.GetMaxId();
                        erpMoney.Add();
                    }
                }
                else
                {
                    string where;
                    // The batch path needs at least one valid id after SafeIdList. Its log line
                    // records the posted UserName_ids text, not names read from the members found.
                    if (user_ids == "")
                    {
                        base.Response.Write("{\"msg\":\"" + Tag("没有选择任何数据") + "\"}");
                        return;
                    }
                    where = "id in (" + user_ids + ")";
                    Log.Add("添加会员资金", "User_Money", "", CurrentAdmin, userName_ids + " ->" + RequestTool.RequestDecimal("Money", 0M));
                    // Every member found receives the same amount and type, each with its own ERP
                    // record when a bank account was chosen. Ids that match no member are skipped
                    // silently.
                    foreach (Norritec_User member in B_Norritec_User.GetList(where, "", 0))
                    {
                        Money.AddMoney(member, money, moneyType, CurrentAdmin, "", remark, false);
                        if (account.id > 0)
                        {
                            PNorritecERP_Money erpMoney = new PNorritecERP_Money();
                            erpMoney.NorritecERP_Money_Type_id = RequestTool.RequestInt("Money_Type_id", 0);
                            erpMoney.User_UserName = member.UserName;
                            erpMoney.User_id = member.id;
                            erpMoney.Administrator_id = CurrentAdmin.id;
                            erpMoney.Administrator_UserName = CurrentAdmin.UserName;
                            erpMoney.MoneyType = 0;
                            erpMoney.NorritecERP_bankaccount_id = RequestTool.RequestInt("Bank_id_to");
                            erpMoney.Money = money;
                            erpMoney.Code = "MO-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + DateTime.Now.Millisecond;
                            erpMoney.Remark = account.Name + " " + remark;
                            erpMoney.Status = 1;
                            erpMoney.other_id = B_Norritec_User_Money.GetMaxId();
                            erpMoney.Add();
                        }
                    }
                }
            }
            base.Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Saves counts, prices, address, transport and pay choice on a draft order of type 218
        /// that is neither paid nor confirmed. Counts come in "opcount" as a comma list matched by
        /// position to the order's lines, in the order GetList returns them. A draft whose Order_id
        /// is set is a return: its counts are checked against what the source order still has
        /// unreturned, and its prices are left alone. The reply carries the Money_Pay of the
        /// reloaded order.
        /// </summary>
        public void checkout_order_save()
        {
            int id = RequestTool.RequestInt("id");
            string opcount = RequestTool.RequestString("opcount");
            Norritec_Order order = B_Norritec_Order.GetModel("id = " + id + " and ((1=1" + other.ProjectWhere() + ") or (1 = 1" + other.SiteWhere() + other.SupplierWhere() + "))", 0);
            if (order == null)
            {
                base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
            }
            else if (order.Type_id_OrderType != 218)
            {
                base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
            }
            else if (order.IsPaid == 1)
            {
                base.Response.Write("{\"msg\":\"已付款订单不能进行此操作\"}");
            }
            else if (order.IsVerified == 1)
            {
                base.Response.Write("{\"msg\":\"已确认订单不能进行此操作\"}");
            }
            else
            {
                // counts[index] is read once per line, so opcount needs at least as many numeric
                // entries as the order has lines. Convert.ToInt32 throws on an entry that is not a
                // number, including an empty one.
                string[] counts = opcount.Split(new char[] { ',' });
                List<Norritec_Order_Product> list = B_Norritec_Order_Product.GetList("Order_id=" + id, "", 0);
                int index = 0;
                bool isReturn = false;
                // A nonzero Order_id links this draft to the order it returns goods from, as set
                // by createtuihuo.
                if (order.Order_id > 0)
                {
                    isReturn = true;
                }
                Norritec_User u = B_Norritec_User.GetModel(order.User_id, 0);
                if (u == null)
                {
                    base.Response.Write("{\"msg\":\"账号不存在\"}");
                }
                else
                {
                    // A member without a level row is priced with an empty level object rather
                    // than being stopped.
                    Norritec_UserLevel level = B_Norritec_UserLevel.GetModel(u.UserLevel_id, 0);
                    if (level == null)
                    {
                        level = new Norritec_UserLevel();
                    }
                    foreach (Norritec_Order_Product product in list)
                    {
                        product.Count = Convert.ToInt32(counts[index]);
                        if (isReturn)
                        {
                            // For a return line, the same product's line on the source order must
                            // still have enough unreturned units. Bought 5 with 2 returned leaves
                            // 3, so a count of 4 is refused. A missing source line counts as 0, so
                            // any positive count is refused and 0 passes. Lines updated before a
                            // refusal stay saved.
                            Norritec_Order_Product bought = B_Norritec_Order_Product.GetModel("Order_id=" + order.Order_id + " and Product_id=" + product.Product_id, 0) ?? new Norritec_Order_Product();
                            if ((bought.Count - bought.Count_Return) < product.Count)
                            {
                                base.Response.Write("{\"msg\":\"退货数量异常\"}");
                                return;
                            }
                        }
                        else
                        {
                            Norritec_Product productModel = B_Norritec_Product.GetModel(product.Product_id, 0);
                            // Products of type 324 are priced at their Price_reserve, and others
                            // at the level price for the new count. Money is Price × Count, so 3 ×
                            // 8.50 gives 25.50.
                            if (productModel.Type_id_ProductType == 324)
                            {
                                product.Price = productModel.Price_reserve;
                            }
                            else
                            {
                                product.Price = EX_Product.ProductPrice(productModel, level, u, product.Count);
                            }
                            product.Money = product.Price * product.Count;
                        }
                        index++;
                        B_Norritec_Order_Product.Update(product);
                    }
                    // BindForm fills the order from the posted form first. The address, transport
                    // and rebate fields are then set from named request fields, so these values
                    // win over anything BindForm wrote to them.
                    order = B_Norritec_Order.BindForm(order);
                    order.T_Address = RequestTool.RequestString("T_Address");
                    order.T_Area_id = RequestTool.RequestInt("T_Area_id");
                    order.T_Email = RequestTool.RequestString("T_Email");
                    order.T_MobilePhone = RequestTool.RequestString("T_MobilePhone");
                    order.T_Name = RequestTool.RequestString("T_Name");
                    order.T_Phone = RequestTool.RequestString("T_Phone");
                    order.T_Postalcode = RequestTool.RequestString("T_Postalcode");
                    order.Transport_id = RequestTool.RequestInt("Transport_id");
                    order.Money_fanxianpay = RequestTool.RequestDecimal("Money_fanxianpay");
                    // An unknown Transport_id leaves the transport code and name empty, through an
                    // empty transport object. The pay method is set to the record with code
                    // "yuefukuan" only when that record exists; otherwise the order's pay fields
                    // keep their values.
                    Norritec_Transport transport = B_Norritec_Transport.GetModel(order.Transport_id, 0);
                    if (transport == null)
                    {
                        transport = new Norritec_Transport();
                    }
                    order.Transport_Code = transport.Code;
                    order.Transport_Name = transport.Name;
                    Norritec_Pay pay = B_Norritec_Pay.GetModel("Code='yuefukuan'", 0);
                    if (pay != null)
                    {
                        order.Pay = pay.Name;
                        order.Pay_id = pay.id;
                    }
                    int store_id = RequestTool.RequestInt("store_id");
                    order.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                    // After Order.ResetOrder the order is read back from the table, so the
                    // Money_Pay in the reply is the stored value, not the in-memory one.
                    Order.ResetOrder(order);
                    order = B_Norritec_Order.GetModel(order.id, 0);
                    base.Response.Write("{\"msg\":\"OK\",\"pay\":\"" + order.Money_Pay + "\"}");
                }
            }
        }

        /// <summary>
        /// Settles a draft order. The "t" field is a set of letters tested with Contains: "p" takes
        /// payment, "k" creates a transport order for a store, and "s" resets Time_Add to now, so
        /// "pk" does the first two. Validation and the line checks come first. The type change to
        /// 211 (or 212 for a return) and the final Update run whatever letters are given.
        /// </summary>
        public void checkout_order_pay()
        {
            int id = RequestTool.RequestInt("id");
            string mode = RequestTool.RequestString("t");
            int store_id = RequestTool.RequestInt("store_id");
            decimal fanxianpay = RequestTool.RequestDecimal("Money_fanxianpay");
            Norritec_Order order = B_Norritec_Order.GetModel("id = " + id + " and ((1=1" + other.ProjectWhere() + ") or (1 = 1" + other.SiteWhere() + other.SupplierWhere() + "))", 0);
            if (order == null)
            {
                base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
            }
            else
            {
                Norritec_User user = B_Norritec_User.GetModel(order.User_id, 0);
                if (user == null)
                {
                    base.Response.Write("{\"msg\":\"" + Tag("账号异常") + "\"}");
                }
                else if (order.IsPaid == 1)
                {
                    base.Response.Write("{\"msg\":\"已付款订单不能进行此操作\"}");
                }
                else if (fanxianpay > user.Money_fanxian)
                {
                    base.Response.Write("{\"msg\":\"返利余额不足\"}");
                }
                else if ((fanxianpay > order.Money_Pay) && (order.Money_Pay > 0M))
                {
                    base.Response.Write("{\"msg\":\"返利金额错误\"}");
                }
                else
                {
                    bool isReturn = false;
                    if (order.Order_id > 0)
                    {
                        isReturn = true;
                    }
                    List<Norritec_Order_Product> list = B_Norritec_Order_Product.GetList("Order_id=" + order.id, "", 0);
                    int firstType = 0;
                    int index = 0;
                    // Lines may not mix type 256 with other types. The first line's type decides,
                    // so [256, 256] passes while [251, 256] and [256, 251] stop with an error. The
                    // same loop repeats the unreturned-count check for return drafts, and both
                    // checks run before any payment or shipping.
                    foreach (Norritec_Order_Product product in list)
                    {
                        if (index == 0)
                        {
                            firstType = product.Type_id_OrderProductType;
                        }
                        else if (firstType == 256)
                        {
                            if (product.Type_id_OrderProductType != 256)
                            {
                                base.Response.Write("{\"msg\":\"预定商品不能和其它商品同时下单\"}");
                                return;
                            }
                        }
                        else if (product.Type_id_OrderProductType == 256)
                        {
                            base.Response.Write("{\"msg\":\"预定商品不能和其它商品同时下单\"}");
                            return;
                        }
                        index++;
                        if (isReturn)
                        {
                            Norritec_Order_Product bought = B_Norritec_Order_Product.GetModel("Order_id=" + order.Order_id + " and Product_id=" + product.Product_id, 0) ?? new Norritec_Order_Product();
                            if ((bought.Count - bought.Count_Return) < product.Count)
                            {
                                base.Response.Write("{\"msg\":\"退货数量异常\"}");
                                return;
                            }
                        }
                    }
                    if (mode.Contains("p"))
                    {
                        // The pay method is the "yuefukuan" record, or empty fields when no such
                        // record exists.
                        Norritec_Pay pay = B_Norritec_Pay.GetModel("Code='yuefukuan'", 0);
                        if (pay == null)
                        {
                            pay = new Norritec_Pay();
                        }
                        order.Pay = pay.Name;
                        order.Pay_id = pay.id;
                        Norritec_UserLevel level = B_Norritec_UserLevel.GetModel(user.UserLevel_id, 0);
                        // Money_UserCut records the full Money_Pay before any rebate is taken off,
                        // and points are earned on the remainder: Money_Pay 100, a rebate of 20
                        // and MoneyToPoint 0.5 give 40 points.
                        order.Money_UserCut = order.Money_Pay;
                        order.Point = (order.Money_Pay - fanxianpay) * level.MoneyToPoint;
                        order.Money_fanxianpay = fanxianpay;
                        // For a return, the whole Money_Pay is passed negated to Money.AddMoney
                        // with money type 195, and PaySuccess is not called. For a sale, a
                        // positive rebate is first booked as a negated amount of the same type,
                        // recorded in Money_Paid and taken off Money_Pay (100 with a rebate of 30
                        // leaves 70). The order is then saved before Order.PaySuccess runs with
                        // source "ERP".
                        if (isReturn)
                        {
                            Money.AddMoney(user, 0M - order.Money_Pay, 195, order, null, "", "订单:" + order.Code, true);
                        }
                        else
                        {
                            if (order.Money_fanxianpay > 0M)
                            {
                                Money.AddMoney(user, 0M - order.Money_fanxianpay, 195, order, null, "", "订单:" + order.Code, true);
                                order.Money_Paid = order.Money_fanxianpay;
                                order.Money_Pay -= order.Money_fanxianpay;
                                B_Norritec_Order.Update(order);
                                Log.Add("返现支付[" + order.Money_fanxianpay + "]", "Order", order.id.ToString(), user, "");
                            }
                            Order.PaySuccess(order, "ERP");
                        }
                    }
                    if (mode.Contains("k"))
                    {
                        // The store comes from the posted store_id. The transport order takes its
                        // code and money from the posted "Code" and "Money" fields and its address
                        // from the order. Both branches turn the order's lines into
                        // TransportProduct items, skipping type 256 lines and products that can no
                        // longer be found, and put each combo's parts under Son.
                        PNorritecERP_store store = new PNorritecERP_store(store_id);
                        if (isReturn)
                        {
                            PNorritec_Transport_Order model = new PNorritec_Transport_Order();
                            model.Code = RequestTool.RequestString("Code");
                            model.Money = RequestTool.RequestDecimal("Money");
                            model.Order_id = order.id;
                            model.NorritecERP_store_id = store.id;
                            model.NorritecERP_store_Name = store.Name;
                            model.T_Address = order.T_Address;
                            model.T_Email = order.T_Email;
                            model.T_MobilePhone = order.T_MobilePhone;
                            model.T_Name = order.T_Name;
                            model.T_Phone = order.T_Phone;
                            model.Transport_Name = "收银台退货";
                            model.User_id = order.User_id;
                            List<TransportProduct> transportProducts = new List<TransportProduct>();
                            bool shipsAll = true;
                            string combos = "";
                            int shippedCount = 0;
                            // JavaScriptSerializer turns the item list, with each item's Son list
                            // nested, into the JSON stored in the transport order's Product field.
                            JavaScriptSerializer serializer = new JavaScriptSerializer();
                            foreach (Norritec_Order_Product product in list)
                            {
                                // In the return branch only lines with a positive count become
                                // items, because the return draft holds a 0 line for every product
                                // of the source order. A combo part's count is the line count
                                // times the combo count, for example 2 × 3 = 6.
                                if (product.Type_id_OrderProductType == 256)
                                {
                                    shipsAll = false;
                                }
                                else
                                {
                                    Norritec_Product productModel = B_Norritec_Product.GetModel(product.Product_id, 0);
                                    if (productModel == null)
                                    {
                                        continue;
                                    }
                                    List<TransportProduct> sons = new List<TransportProduct>();
                                    if (productModel.IsCombo == 1)
                                    {
                                        sons = new List<TransportProduct>();
                                        foreach (Norritec_Product_Combo combo in B_Norritec_Product_Combo.GetList("Product_id=" + productModel.id, "", 0))
                                        {
                                            Norritec_Product son = B_Norritec_Product.GetModel(combo.Product_id_son, 0);
                                            if (son == null)
                                            {
                                                continue;
                                            }
                                            if (product.Count > 0)
                                            {
                                                TransportProduct sonItem = new TransportProduct();
                                                sonItem.Count = product.Count * combo.Count;
                                                sonItem.ImageBig = son.ImageBig;
                                                sonItem.ImageMedium = son.ImageMedium;
                                                sonItem.ImageOriginal = son.ImageOriginal;
                                                sonItem.ImageSmall = son.ImageSmall;
                                                sonItem.Product_Number = son.Number;
                                                sonItem.Product_id = son.id;
                                                sonItem.Product_Name = son.Name;
                                                sons.Add(sonItem);
                                            }
                                        }
                                    }
                                    if (product.Count > 0)
                                    {
                                        TransportProduct item = new TransportProduct();
                                        item.Count = product.Count;
                                        item.ImageBig = product.ImageBig;
                                        item.ImageMedium = product.ImageMedium;
                                        item.ImageOriginal = product.ImageOriginal;
                                        item.ImageSmall = product.ImageSmall;
                                        item.Product_Number = product.Product_Number;
                                        item.Product_id = product.Product_id;
                                        item.Product_Name = product.Product_Name;
                                        item.Son = sons;
                                        transportProducts.Add(item);
                                    }
                                    shippedCount++;
                                }
                            }
                            // A transport order is only stored when at least one item was built.
                            // It is saved with status 221 and the current admin, and in the return
                            // branch it marks the order IsShipped_All.
                            if (transportProducts.Count > 0)
                            {
                                model.Admin_id = CurrentAdmin.id;
                                model.AdminName = CurrentAdmin.UserName;
                                model.Product = serializer.Serialize(transportProducts);
                                model.Type_id_TransportOrderStatus = 221;
                                model.Ramark = "组合商品：\r\n" + combos;
                                model.id = model.Add();
                                order.IsShipped_All = 1;
                            }
                        }
                        else
                        {
                            // The sale branch builds the same transport order as the return branch
                            // but leaves Transport_Name unset.
                            PNorritec_Transport_Order model = new PNorritec_Transport_Order();
                            model.Code = RequestTool.RequestString("Code");
                            model.Money = RequestTool.RequestDecimal("Money");
                            model.Order_id = order.id;
                            model.NorritecERP_store_id = store.id;
                            model.NorritecERP_store_Name = store.Name;
                            model.T_Address = order.T_Address;
                            model.T_Email = order.T_Email;
                            model.T_MobilePhone = order.T_MobilePhone;
                            model.T_Name = order.T_Name;
                            model.T_Phone = order.T_Phone;
                            model.User_id = order.User_id;
                            List<TransportProduct> transportProducts = new List<TransportProduct>();
                            bool shipsAll = true;
                            string combos = "";
                            int shippedCount = 0;
                            JavaScriptSerializer serializer = new JavaScriptSerializer();
                            // For a sale, every non-256 line whose product is found becomes an
                            // item, whatever its count. If any 256 line was met, the order is
                            // marked IsShipped instead of IsShipped_All: lines [251, 256] give
                            // shipsAll false and shippedCount 1, so IsShipped is set.
                            foreach (Norritec_Order_Product product in list)
                            {
                                if (product.Type_id_OrderProductType == 256)
                                {
                                    shipsAll = false;
                                }
                                else
                                {
                                    Norritec_Product productModel = B_Norritec_Product.GetModel(product.Product_id, 0);
                                    if (productModel == null)
                                    {
                                        continue;
                                    }
                                    List<TransportProduct> sons = new List<TransportProduct>();
                                    if (productModel.IsCombo == 1)
                                    {
                                        sons = new List<TransportProduct>();
                                        foreach (Norritec_Product_Combo combo in B_Norritec_Product_Combo.GetList("Product_id=" + productModel.id, "", 0))
                                        {
                                            Norritec_Product son = B_Norritec_Product.GetModel(combo.Product_id_son, 0);
                                            if (son == null)
                                            {
                                                continue;
                                            }
                                            TransportProduct sonItem = new TransportProduct();
                                            sonItem.Count = product.Count * combo.Count;
                                            sonItem.ImageBig = son.ImageBig;
                                            sonItem.ImageMedium = son.ImageMedium;
                                            sonItem.ImageOriginal = son.ImageOriginal;
                                            sonItem.ImageSmall = son.ImageSmall;
                                            sonItem.Product_Number = son.Number;
                                            sonItem.Product_id = son.id;
                                            sonItem.Product_Name = son.Name;
                                            sons.Add(sonItem);
                                        }
                                    }
                                    TransportProduct item = new TransportProduct();
                                    item.Count = product.Count;
                                    item.ImageBig = product.ImageBig;
                                    item.ImageMedium = product.ImageMedium;
                                    item.ImageOriginal = product.ImageOriginal;
                                    item.ImageSmall = product.ImageSmall;
                                    item.Product_Number = product.Product_Number;
                                    item.Product_id = product.Product_id;
                                    item.Product_Name = product.Product_Name;
                                    item.Son = sons;
                                    transportProducts.Add(item);
                                    shippedCount++;
                                }
                            }
                            if (transportProducts.Count > 0)
                            {
                                model.Admin_id = CurrentAdmin.id;
                                model.AdminName = CurrentAdmin.UserName;
                                model.Product = serializer.Serialize(transportProducts);
                                model.Type_id_TransportOrderStatus = 221;
                                model.Ramark = "组合商品：\r\n" + combos;
                                model.id = model.Add();
                                if (shipsAll)
                                {
                                    order.IsShipped_All = 1;
                                }
                                else if (shippedCount > 0)
                                {
                                    order.IsShipped = 1;
                                }
                            }
                        }
                    }
                    // A return adds each positive line count to Count_Return on the matching
                    // source line, which is what the unreturned-count checks read the next time; a
                    // source line that is gone is skipped. This step and the type change to 212 or
                    // 211 happen even when neither "p" nor "k" was given.
                    if (isReturn)
                    {
                        foreach (Norritec_Order_Product product in list)
                        {
                            if (product.Count > 0)
                            {
                                Norritec_Order_Product bought = B_Norritec_Order_Product.GetModel("Order_id=" + order.Order_id + " and Product_id=" + product.Product_id, 0);
                                if (bought != null)
                                {
                                    bought.Count_Return += product.Count;
                                    B_Norritec_Order_Product.Update(bought);
                                }
                            }
                        }
                        order.Type_id_OrderType = 212;
                    }
                    else
                    {
                        order.Type_id_OrderType = 211;
                    }
                    if (mode.Contains("s"))
                    {
                        order.Time_Add = DateTime.Now;
                    }
                    // The in-memory order, with any changes from the payment and shipping steps,
                    // is saved here. The reply reports its Money_Pay after any rebate deduction.
                    B_Norritec_Order.Update(order);
                    base.Response.Write("{\"msg\":\"OK\",\"pay\":\"" + order.Money_Pay + "\"}");
                }
            }
        }

        /// <summary>
        /// Opens a checkout draft for the member in "userid". If a type 218 draft with Order_id 0
        /// already exists for that member within scope, its id is returned instead of creating
        /// another. A new draft copies area, transport, language and bill type from the member's
        /// latest type 211 order that has an address. It takes name, address, phone and email from
        /// the member's Company_shouhuo fields.
        /// </summary>
        public void checkout_orde_Add()
        {
            if (!EX_Admin.Power("order_add", "后台下单"))
            {
                AjaxNoPower();
            }
            else
            {
                int id = RequestTool.RequestInt("userid");
                PNorritec_User user = new PNorritec_User(id);
                if (user == null)
                {
                    base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                }
                else
                {
                    Norritec_Order model = B_Norritec_Order.GetModel("User_id=" + user.id + " and Type_id_OrderType=218 and Order_id=0 and ((1=1" + other.ProjectWhere() + ") or (1 = 1" + other.SiteWhere() + other.SupplierWhere() + "))", 0);
                    if (model != null)
                    {
                        base.Response.Write(string.Concat(new object[] { "{\"msg\":\"OK\",\"id\":\"", model.id, "\"}" }));
                    }
                    else
                    {
                        Norritec_Order order = new Norritec_Order();
                        order.Code = Order.CreateOrderCode();
                        order.User_id = user.id;
                        order.User_NickName = user.NickName;
                        order.User_UserName = user.UserName;
                        order.Type_id_OrderType = 218;
                        // The latest qualifying order is chosen by appending "order by id desc" to
                        // the condition. The contact fields are only filled when such an order
                        // exists, and both T_Phone and T_MobilePhone take Company_shouhuo_phone.
                        Norritec_Order lastOrder = B_Norritec_Order.GetModel("User_id=" + user.id + " and Type_id_OrderType=211 and T_Address!='' and ((1=1" + other.ProjectWhere() + ") or (1 = 1" + other.SiteWhere() + other.SupplierWhere() + ")) order by id desc", 0);
                        if (lastOrder != null)
                        {
                            order.T_Address = user.Company_shouhuo_address;
                            order.T_Area_id = lastOrder.T_Area_id;
                            order.T_Email = user.Company_shouhuo_email;
                            order.T_MobilePhone = user.Company_shouhuo_phone;
                            order.T_Name = user.Company_shouhuo_name;
                            order.T_Phone = user.Company_shouhuo_phone;
                            order.Transport_Code = lastOrder.Transport_Code;
                            order.Transport_id = lastOrder.Transport_id;
                            order.Transport_Name = lastOrder.Transport_Name;
                            order.Language_id = lastOrder.Language_id;
                            order.Site_id = lastOrder.Site_id;
                            order.BillType_id = lastOrder.BillType_id;
                            order.BillType_Name = lastOrder.BillType_Name;
                            order.BillType_TaxRate = lastOrder.BillType_TaxRate;
                        }
                        // Site_id is set to the main site after the copy, so the value taken from
                        // the last order never survives.
                        order.Site_id = ShopCache.GetMainSite().id;
                        // The currency is the first row when sorted by IsDefault and then Sort,
                        // both descending. With no currency rows, the fields come from an empty
                        // object.
                        Norritec_Currency currency = B_Norritec_Currency.GetModel("id>0 order by IsDefault desc,Sort desc", 0);
                        if (currency == null)
                        {
                            currency = new Norritec_Currency();
                        }
                        order.Currency_Code = currency.Code;
                        order.Currency_ExchangeRate = currency.ExchangeRate;
                        order.Currency_id = currency.id;
                        order.Currency_Msige = currency.Msige;
                        order.Source = 1;
                        order.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                        B_Norritec_Order.Add(order);
                        // The new draft's id is read back as the table's highest id after Add and
                        // returned to the caller for the next checkout steps.
                        order.id = B_Norritec_Order.GetMaxId();
                        Log.Add("建单", "Order", order.id.ToString(), CurrentAdmin, "");
                        base.Response.Write(string.Concat(new object[] { "{\"msg\":\"OK\",\"id\":\"", order.id, "\"}" }));
                    }
                }
            }
        }

        /// <summary>
        /// Adds the products in "pids" to a draft as new lines, or, when "id" names an existing
        /// line, points that line at the product. Unlike order_product_edit, an empty or unmatched
        /// product list is refused. Two rules keep type 324 products apart from the others: all
        /// posted products must share one product type, and the posted products must agree with the
        /// existing lines.
        /// </summary>
        public void checkout_order_addproduct()
        {
            if (!EX_Admin.Power("order_product_edit", "编辑订单商品"))
            {
                AjaxNoPower();
            }
            else
            {
                int id = RequestTool.RequestInt("id", 0);
                int orderid = RequestTool.RequestInt("orderid", 0);
                string pids = SafeIdList(RequestTool.RequestString("pids"));
                Norritec_Order model = B_Norritec_Order.GetModel("id = " + orderid + " and ((1=1" + other.ProjectWhere() + ") or (1 = 1" + other.SiteWhere() + other.SupplierWhere() + "))", 0);
                if (model == null)
                {
                    base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                }
                else if (model.IsPaid == 1)
                {
                    base.Response.Write("{\"msg\":\"已付款订单不能进行此操作\"}");
                }
                else if (model.IsVerified == 1)
                {
                    base.Response.Write("{\"msg\":\"已确认订单不能进行此操作\"}");
                }
                else if (pids == "")
                {
                    base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                }
                else
                {
                    List<Norritec_Product> list = B_Norritec_Product.GetList("id in (" + pids + ")", "", 0);
                    if (list.Count == 0)
                    {
                        base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                    }
                    else
                    {
                        // A productType of 0 means not yet set, so the first product fixes it and
                        // every later one must match: [321, 321] passes, while [321, 324] is
                        // refused. Nothing has been written when this check fails.
                        int productType = 0;
                        foreach (Norritec_Product product in list)
                        {
                            Norritec_Product productModel = EX_Product.GetProduct(product.id);
                            if (productType == 0)
                            {
                                productType = productModel.Type_id_ProductType;
                            }
                            else
                            {
                                if (productModel.Type_id_ProductType != productType)
                                {
                                    base.Response.Write("{\"msg\":\"预定商品不能和其它商品同时下单\"}");
                                    return;
                                }
                            }
                        }
                        List<Norritec_Order_Product> lines = B_Norritec_Order_Product.GetList("Order_id=" + model.id, "", 0);
                        // Against the existing lines, a type 324 product needs every existing line
                        // to be of line type 256, and any other product is refused if any existing
                        // line is 256. For example, adding a 324 product to an order that holds a
                        // 251 line is refused, while an empty order passes both checks.
                        foreach (Norritec_Order_Product line in lines)
                        {
                            foreach (Norritec_Product product in list)
                            {
                                Norritec_Product productModel = EX_Product.GetProduct(product.id);
                                if (productModel.Type_id_ProductType == 324)
                                {
                                    if (line.Type_id_OrderProductType != 256)
                                    {
                                        base.Response.Write("{\"msg\":\"预定商品不能和其它商品同时下单\"}");
                                        return;
                                    }
                                }
                                else if (line.Type_id_OrderProductType == 256)
                                {
                                    base.Response.Write("{\"msg\":\"预定商品不能和其它商品同时下单\"}");
                                    return;
                                }
                            }
                        }
                        Norritec_User user = B_Norritec_User.GetModel(model.User_id, 0);
                        Norritec_UserLevel level = B_Norritec_UserLevel.GetModel(user.UserLevel_id, 0);
                        foreach (Norritec_Product product in list)
                        {
                            Norritec_Product productModel = EX_Product.GetProduct(product.id);
                            Norritec_Order_Product orderProduct = B_Norritec_Order_Product.GetModel(id, 0);
                            if (orderProduct == null)
                            {
                                // New lines skip products already on the order. They start at the
                                // count from EX_Product.ProductLevelCount when it is above 1, and
                                // at 1 otherwise: a value of 6 gives 6, while 0 or 1 gives 1. The
                                // price is then asked for that count, and points follow the same
                                // rule as in order_product_edit.
                                int existing = B_Norritec_Order_Product.Counts("Order_id=" + model.id + " and Product_id=" + productModel.id, 0);
                                if (existing > 0)
                                {
                                    continue;
                                }
                                orderProduct = new Norritec_Order_Product();
                                int levelCount = EX_Product.ProductLevelCount(productModel, level, user);
                                if (levelCount > 1)
                                {
                                    orderProduct.Count = levelCount;
                                }
                                else
                                {
                                    orderProduct.Count = 1;
                                }
                                decimal price = EX_Product.ProductPrice(productModel, level, user, orderProduct.Count);
                                decimal point = 0M;
                                if (level.MoneyToPoint > 0M)
                                {
                                    point = price * level.MoneyToPoint;
                                }
                                orderProduct.Point_Product = Math.Round(point, 2);
                                orderProduct.ImageBig = productModel.ImageBig;
                                orderProduct.ImageMedium = productModel.ImageMedium;
                                orderProduct.ImageOriginal = productModel.ImageOriginal;
                                orderProduct.ImageSmall = productModel.ImageSmall;
                                orderProduct.Money = productModel.Price;
                                orderProduct.Order_Code = model.Code;
                                orderProduct.Order_id = model.id;
                                orderProduct.Price = price;
                                orderProduct.Product_id = productModel.id;
                                orderProduct.Product_Name = productModel.Name;
                                orderProduct.Product_Number = productModel.Number;
                                orderProduct.Type_id_OrderProductType = 251;
                                orderProduct.User_id = model.User_id;
                                orderProduct.Weight = productModel.Weight;
                                orderProduct.Supplier_id = model.Supplier_id;
                                orderProduct.IsSupplierTransport = productModel.IsSupplierTransport;
                                orderProduct.PackageRate = productModel.PackageRate;
                                orderProduct.NetWeight = productModel.NetWeight;
                                orderProduct.Units_id = productModel.Units_id;
                                orderProduct.Volume = ((productModel.VolumeH * productModel.VolumeL) * productModel.VolumeW) / 1000000M;
                                // The line type follows the product type: 321 → 253, 322 → 254,
                                // 323 → 255 with Point_Buy_one from Price_Sale, 324 → 256 with
                                // Price_Reserve from Price_reserve, and anything else → 251. This
                                // overwrites the 251 set just above.
                                switch (productModel.Type_id_ProductType)
                                {
                                    case 321:
                                        orderProduct.Type_id_OrderProductType = 253;
                                        break;

                                    case 322:
                                        orderProduct.Type_id_OrderProductType = 254;
                                        break;

                                    case 323:
                                        orderProduct.Type_id_OrderProductType = 255;
                                        orderProduct.Point_Buy_one = productModel.Price_Sale;
                                        break;

                                    case 324:
                                        orderProduct.Type_id_OrderProductType = 256;
                                        orderProduct.Price_Reserve = productModel.Price_reserve;
                                        break;

                                    default:
                                        orderProduct.Type_id_OrderProductType = 251;
                                        break;
                                }
                                B_Norritec_Order_Product.Add(orderProduct);
                            }
                            else
                            {
                                // An existing line keeps its count and price and only takes the
                                // product's identity, images, packing data and mapped type. With
                                // several pids the same line is rewritten once per product, so it
                                // ends up with the last product returned by the lookup.
                                orderProduct.Product_id = productModel.id;
                                orderProduct.Product_Name = productModel.Name;
                                orderProduct.Product_Number = productModel.Number;
                                orderProduct.ImageBig = productModel.ImageBig;
                                orderProduct.ImageMedium = productModel.ImageMedium;
                                orderProduct.ImageOriginal = productModel.ImageOriginal;
                                orderProduct.ImageSmall = productModel.ImageSmall;
                                orderProduct.Supplier_id = model.Supplier_id;
                                orderProduct.IsSupplierTransport = productModel.IsSupplierTransport;
                                orderProduct.PackageRate = productModel.PackageRate;
                                orderProduct.NetWeight = productModel.NetWeight;
                                orderProduct.Units_id = productModel.Units_id;
                                orderProduct.Volume = ((productModel.VolumeH * productModel.VolumeL) * productModel.VolumeW) / 1000000M;
                                switch (productModel.Type_id_ProductType)
                                {
                                    case 321:
                                        orderProduct.Type_id_OrderProductType = 253;
                                        break;

                                    case 322:
                                        orderProduct.Type_id_OrderProductType = 254;
                                        break;

                                    case 323:
                                        orderProduct.Type_id_OrderProductType = 255;
                                        orderProduct.Point_Buy_one = productModel.Price_Sale;
                                        break;

                                    case 324:
                                        orderProduct.Type_id_OrderProductType = 256;
                                        orderProduct.Price_Reserve = productModel.Price_reserve;
                                        break;

                                    default:
                                        orderProduct.Type_id_OrderProductType = 251;
                                        break;
                                }
                                B_Norritec_Order_Product.Update(orderProduct);
                            }
                        }
                        Order.ResetOrder(model);
                        Log.Add("修改订单商品", "Order", model.id.ToString(), CurrentAdmin);
                        base.Response.Write("{\"msg\":\"OK\"}");
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a draft only when it is of type 218 and within scope. Its lines are removed
        /// first, then the order row. An order of any other type gets the parameter error.
        /// </summary>
        public void checkout_order_del()
        {
            if (!EX_Admin.Power("order_add", "后台下单"))
            {
                AjaxNoPower();
            }
            else
            {
                int id = RequestTool.RequestInt("id");
                Norritec_Order order = B_Norritec_Order.GetModel("id = " + id + " and ((1=1" + other.ProjectWhere() + ") or (1 = 1" + other.SiteWhere() + other.SupplierWhere() + "))", 0);
                if (order == null)
                {
                    base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                }
                else if (order.Type_id_OrderType != 218)
                {
                    base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                }
                else
                {
                    B_Norritec_Order_Product.Delete("Order_id=" + order.id);
                    B_Norritec_Order.Delete(id);
                    base.Response.Write("{\"msg\":\"OK\"}");
                }
            }
        }

        /// <summary>
        /// Opens a return draft for a finished sale. The source order must be type 211, have
        /// IsReceived and IsCompleted set to 1, and still hold a line with more received than
        /// returned units. The draft is a type 218 order whose Order_id points at the source, which
        /// is how the save and pay handlers recognise a return.
        /// </summary>
        public void createtuihuo()
        {
            int id = RequestTool.RequestInt("id");
            Norritec_Order order = B_Norritec_Order.GetModel("id = " + id + " and ((1=1" + other.ProjectWhere() + ") or (1 = 1" + other.SiteWhere() + other.SupplierWhere() + "))", 0);
            if (order == null)
            {
                base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
            }
            else if (order.Type_id_OrderType != 211)
            {
                base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
            }
            else if (order.IsReceived != 1)
            {
                base.Response.Write("{\"msg\":\"未收货订单不能退货\"}");
            }
            else if (order.IsCompleted != 1)
            {
                base.Response.Write("{\"msg\":\"未完成订单不能退货\"}");
            }
            else
            {
                List<Norritec_Order_Product> list = B_Norritec_Order_Product.GetList("Order_id=" + order.id, "", 0);
                bool returnable = false;
                foreach (Norritec_Order_Product product in list)
                {
                    // A line is returnable while Count_Received exceeds Count_Return: received 4
                    // with 1 returned qualifies, while received 4 with 4 returned does not. One
                    // such line is enough.
                    if (product.Count_Received > product.Count_Return)
                    {
                        returnable = true;
                    }
                }
                if (!returnable)
                {
                    base.Response.Write("{\"msg\":\"已经全部退货\"}");
                }
                else
                {
                    // The new draft copies the source's member, address and site, but takes the
                    // current admin's Project_ids rather than the source's. Its id is read back as
                    // the table's highest after Add.
                    Norritec_Order returnOrder = new Norritec_Order();
                    returnOrder.Code = Order.CreateOrderCode();
                    returnOrder.User_id = order.User_id;
                    returnOrder.User_NickName = order.User_NickName;
                    returnOrder.User_UserName = order.User_UserName;
                    returnOrder.Type_id_OrderType = 218;
                    returnOrder.T_Address = order.T_Address;
                    returnOrder.T_Area_id = order.T_Area_id;
                    returnOrder.T_Email = order.T_Email;
                    returnOrder.T_MobilePhone = order.T_MobilePhone;
                    returnOrder.T_Name = order.T_Name;
                    returnOrder.T_Phone = order.T_Phone;
                    returnOrder.Site_id = order.Site_id;
                    returnOrder.Order_id = order.id;
                    returnOrder.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                    B_Norritec_Order.Add(returnOrder);
                    returnOrder.id = B_Norritec_Order.GetMaxId();
                    // Every source line is copied, fully returned ones included. Count, Money and
                    // Point are set to 0, while price, per-unit points and type are kept. The
                    // counts are entered later through checkout_order_save, which checks them
                    // against the source.
                    foreach (Norritec_Order_Product product in list)
                    {
                        Norritec_Order_Product orderProduct = new Norritec_Order_Product();
                        orderProduct.ImageBig = product.ImageBig;
                        orderProduct.ImageMedium = product.ImageMedium;
                        orderProduct.ImageOriginal = product.ImageOriginal;
                        orderProduct.ImageSmall = product.ImageSmall;
                        orderProduct.Money = 0M;
                        orderProduct.Money_Card312_one = product.Money_Card312_one;
                        orderProduct.Money_Give_one = product.Money_Give_one;
                        orderProduct.NetWeight = product.NetWeight;
                        orderProduct.Order_Code = returnOrder.Code;
                        orderProduct.Order_id = returnOrder.id;
                        orderProduct.PackageRate = product.PackageRate;
                        orderProduct.Point = 0M;
                        orderProduct.Point_Buy_one = product.Point_Buy_one;
                        orderProduct.Point_Give_one = product.Point_Give_one;
                        orderProduct.Point_Product = product.Point_Product;
                        orderProduct.Pointagain = product.Pointagain;
                        orderProduct.Price = product.Price;
                        orderProduct.Price_Cost = product.Price_Cost;
                        orderProduct.Price_Reserve = product.Price_Reserve;
                        orderProduct.Product_id = product.Product_id;
                        orderProduct.Product_Name = product.Product_Name;
                        orderProduct.Product_Number = product.Product_Number;
                        orderProduct.ProPerty_Price = product.ProPerty_Price;
                        orderProduct.ProPerty134 = product.ProPerty134;
                        orderProduct.Supplier_id = product.Supplier_id;
                        orderProduct.Type_id_OrderProductType = product.Type_id_OrderProductType;
                        orderProduct.Units_id = product.Units_id;
                        orderProduct.User_id = product.User_id;
                        orderProduct.Volume = product.Volume;
                        orderProduct.Weight = product.Weight;
                        orderProduct.Count = 0;
                        B_Norritec_Order_Product.Add(orderProduct);
                    }
                    base.Response.Write(string.Concat(new object[] { "{\"msg\":\"OK\",\"id\":\"", returnOrder.id, "\"}" }));
                }
            }
        }

        /// <summary>
        /// Books the goods received on a return into a store. The transport order is loaded by id
        /// under the supplier filter, and each line of its order takes the posted received count.
        /// Stock is then added per product or per combo part, and the transport order and the order
        /// are marked received.
        /// </summary>
        public void Order_shouhuo()
        {
            if (!EX_Admin.Power("order_shipping_shouhuo", "退货单订单收货"))
            {
                AjaxNoPower();
            }
            else
            {
                int store_id = RequestTool.RequestInt("store_id");
                int id = RequestTool.RequestInt("id", 0);
                // A transport order that fails the id and supplier filter is left with id 0 and
                // gets the parameter error. The order itself is reached through the transport
                // order's Order_id.
                PNorritec_Transport_Order order = new PNorritec_Transport_Order("id = " + id + other.SupplierWhere());
                if (order.id == 0)
                {
                    base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                }
                else
                {
                    PNorritecERP_store store = new PNorritecERP_store(store_id);
                    Norritec_Order returnOrder = B_Norritec_Order.GetModel(order.Order_id, 0);
                    List<Norritec_Order_Product> list = B_Norritec_Order_Product.GetList("Order_id=" + returnOrder.id, "", 0);
                    bool receivedAll = true;
                    foreach (Norritec_Order_Product product in list)
                    {
                        // Counts arrive as fields named "Count" plus the product id, such as
                        // Count57. A missing or 0 value skips the line entirely, including the
                        // all-received test. A value above the line's Count is capped at it (5
                        // against 3 gives 3), and a negative value is kept as posted.
                        int count = RequestTool.RequestInt("Count" + product.Product_id, 0);
                        if (count == 0)
                        {
                            continue;
                        }
                        if ((count > 0) && (count > product.Count))
                        {
                            count = product.Count;
                        }
                        // Count_Received is replaced, not added to. receivedAll turns false as
                        // soon as a counted line's received units differ from its shipped units.
                        product.Count_Received = count;
                        if (product.Count_Received != product.Count_Shipped)
                        {
                            receivedAll = false;
                        }
                        B_Norritec_Order_Product.Update(product);
                        Norritec_Product productModel = B_Norritec_Product.GetModel(product.Product_id, 0);
                        if (productModel == null)
                        {
                            continue;
                        }
                        // A combo adds count × combo count of each part to the store (2 × 3 = 6),
                        // not the combo itself; other products add the count directly. Each call
                        // carries "tuihuo" and the order code.
                        if (productModel.IsCombo == 1)
                        {
                            foreach (Norritec_Product_Combo combo in B_Norritec_Product_Combo.GetList("Product_id=" + productModel.id, "", 0))
                            {
                                Norritec_Product son = B_Norritec_Product.GetModel(combo.Product_id_son, 0);
                                if (son == null)
                                {
                                    continue;
                                }
                                Store.UpdateStoreProduct(store.id, son.id, count * combo.Count, "tuihuo", returnOrder.Code, "");
                            }
                        }
                        else
                        {
                            Store.UpdateStoreProduct(store.id, product.Product_id, count, "tuihuo", returnOrder.Code, "");
                        }
                    }
                    // The transport order takes its status and money from the form, plus the
                    // receive time and the store. IsReceived is always set on the order, and
                    // IsReceived_All only when every counted line matched its shipped count.
                    order.Type_id_TransportOrderStatus = RequestTool.RequestInt("Type_id_TransportOrderStatus");
                    order.Money = RequestTool.RequestDecimal("Money");
                    order.Time_Received = DateTime.Now;
                    order.NorritecERP_store_id = store.id;
                    order.NorritecERP_store_Name = store.Name;
                    order.Update();
                    if (receivedAll)
                    {
                        returnOrder.IsReceived_All = 1;
                    }
                    returnOrder.IsReceived = 1;
                    B_Norritec_Order.Update(returnOrder);
                    base.Response.Write("{\"msg\":\"OK\"}");
                }
            }
        }

        /// <summary>
        /// Writes the result of other.Thread_RoadStock for the product in "id" straight to the
        /// response, without the JSON wrapper the other handlers use.
        /// </summary>
        public void productRoadStock()
        {
            int product_id = RequestTool.RequestInt("id");
            base.Response.Write(other.Thread_RoadStock(product_id));
        }

        /// <summary>
        /// Builds an http URL on the request's own domain with the filters as query values, passes
        /// it to HtmlEngine.CetHtml, and saves the returned text through FileTool.StringTofile with
        /// "data" and ".xls". When not posted, the product type defaults to 320 and brand and
        /// Pro_Type_id default to 0. The values go into the query exactly as given.
        /// </summary>
        public void export_productsale()
        {
            string key = RequestTool.RequestString("key");
            int productType = RequestTool.RequestInt("Type_id_ProductType", 320);
            int brand = RequestTool.RequestInt("brand", 0);
            int pro_Type_id = RequestTool.RequestInt("Pro_Type_id", 0);
            string dateTo = RequestTool.RequestString("dateTo");
            string dateFrom = RequestTool.RequestString("dateFrom");
            string content = HtmlEngine.CetHtml(string.Concat(new object[] { "http://", RequestTool.GetRequestDomain(), "/hgbg/statis/customxs_ex.aspx?key=", key, "&brand=", brand, "&Pro_Type_id=", pro_Type_id, "&dateFrom=", dateFrom, "&dateTo=", dateTo }));
            FileTool.StringTofile(content, "data", ".xls");
        }
    }
}
