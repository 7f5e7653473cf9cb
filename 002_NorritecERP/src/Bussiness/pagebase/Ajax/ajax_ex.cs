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
        protected void Page_Load(object sender, EventArgs e)
        {
            string name = RequestTool.RequestString("__Action");
            Type type = base.GetType();
            MethodInfo method = type.GetMethod(name);
            if (method != null)
            {
                method.Invoke(this, null);
            }
        }

        private static string SafeIdList(string ids)
        {
            List<string> list = new List<string>();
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

        public void orderassemble_del()
        {
            string str = SafeIdList(RequestTool.RequestString("id"));
            if (str != "")
            {
                B_PNorritecERP_orderassemble.Delete("id in (" + str + ")" + other.ProjectWhere());
            }
            base.Response.Write("{\"msg\":\"OK\"}");
        }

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
                string str = RequestTool.RequestString("remark");
                entity.Remark_admin = str;
                entity.Update();
                base.Response.Write("{\"msg\":\"OK\"}");
            }
        }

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

        public void bankaccount_del()
        {
            string str = SafeIdList(RequestTool.RequestString("id"));
            if (str != "")
            {
                if (RequestTool.GetConfigKey("IsDelFalse").ToLower() == "true")
                {
                    foreach (PNorritecERP_bankaccount account in B_PNorritecERP_bankaccount.GetList("id in (lbsql{" + str + "})" + other.ProjectWhere(), "", 0))
                    {
                        account.IsDel = 1;
                        account.Update();
                    }
                }
                else
                {
                    B_PNorritecERP_bankaccount.Delete("id in (" + str + ")" + other.ProjectWhere());
                }
            }
            base.Response.Write("{\"msg\":\"OK\"}");
        }

        public void User_Edit()
        {
            if (!EX_Admin.Power("user_edit", "编辑会员"))
            {
                AjaxNoPower();
            }
            else
            {
                int id = RequestTool.RequestInt("id", 0);
                int num2 = RequestTool.RequestInt("User_id_parent", 0);
                string str = RequestTool.RequestString("UserName");
                string condition = "UserName=lbsql{'" + str + "'}";
                if (id > 0)
                {
                    condition = condition + " and id!=" + id;
                }
                if ((B_Norritec_User.Counts(condition, 0) > 0) && (str != ""))
                {
                    base.Response.Write("{\"msg\":\"帐号已存在\"}");
                }
                else
                {
                    PNorritec_User user = new PNorritec_User(id);
                    int userLevel_id = user.UserLevel_id;
                    user.SafeBindForm();
                    if (user.id == 0)
                    {
                        user.Site_id = ShopCache.GetMainSite().id;
                        user.Add();
                        user.id = B_Norritec_User.GetMaxId();
                    }
                    else
                    {
                        if (num2 > 0)
                        {
                            int num4 = B_Norritec_User.Counts("User_id_parent = " + num2, 0);
                            string sql = "update [Norritec_User] set Count_sonuser=" + num4 + " where id=" + num2;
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
                    if (RequestTool.RequestInt("UserLevel_id") != userLevel_id)
                    {
                        B_Norritec_Product_Limit.Delete("User_id=" + user.id);
                        List<Norritec_Product_Limit> list = B_Norritec_Product_Limit.GetList("UserLevel_id=" + user.UserLevel_id + " and User_id=0", "", 0);
                        foreach (Norritec_Product_Limit limit2 in list)
                        {
                            limit2.UserLevel_id = 0;
                            limit2.User_id = user.id;
                            B_Norritec_Product_Limit.Add(limit2);
                        }
                        ProductLimit.UserLimitRemove(user.id);
                    }
                    Log.Add("编辑会员信息", "User", id.ToString(), CurrentAdmin, user.UserName);
                    string str2 = "{\"msg\":\"OK\", \"id\":\"" + id + "\"}";
                    base.Response.Write(str2);
                }
            }
        }

        public void Proudct_limit_batch()
        {
            string str = SafeIdList(RequestTool.RequestString("ids"));
            string str2 = RequestTool.RequestString("UserLevel_ids_show");
            string str3 = RequestTool.RequestString("UserLevel_ids_priceshow");
            string str4 = RequestTool.RequestString("UserLevel_ids_buy");
            if (str != "")
            {
                foreach (Norritec_Product product in B_Norritec_Product.GetList("id in (" + str + ")", "", 0))
                {
                    product.UserLevel_ids_show = str2;
                    product.UserLevel_ids_priceshow = str3;
                    product.UserLevel_ids_buy = str4;
                    B_Norritec_Product.Update(product);
                }
            }
            base.Response.Write("{\"msg\":\"OK\"}");
        }

        public void order_product_edit()
        {
            if (!EX_Admin.Power("order_product_edit", "编辑订单商品"))
            {
                AjaxNoPower();
            }
            else
            {
                int id = RequestTool.RequestInt("id", 0);
                string str = SafeIdList(RequestTool.RequestString("pids"));
                int num2 = RequestTool.RequestInt("orderid", 0);
                Norritec_Order model = B_Norritec_Order.GetModel("id = " + num2 + " and ((1=1" + other.ProjectWhere() + ") or (1 = 1" + other.SiteWhere() + other.SupplierWhere() + "))", 0);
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
                else if (str == "")
                {
                    base.Response.Write("{\"msg\":\"OK\"}");
                }
                else
                {
                    foreach (Norritec_Product product in B_Norritec_Product.GetList("id in (" + str + ")", "", 0))
                    {
                        Norritec_Product product2 = EX_Product.GetProduct(product.id);
                        Norritec_Order_Product product3 = B_Norritec_Order_Product.GetModel(id, 0);
                        if (product3 == null)
                        {
                            int num4;
                            Norritec_User user;
                            Norritec_UserLevel level;
                            decimal d;
                            decimal d2;
                            product3 = new Norritec_Order_Product();
                            if (product2.IsSupplierTransport == 1)
                            {
                                int num5 = B_Norritec_Order_Product.Counts("Order_id=" + model.id, 0);
                                int num6 = B_Norritec_Order_Product.Counts("Order_id=" + model.id + " and Supplier_id = " + product2.Supplier_id, 0);
                                if ((num5 > 0) && (num5 > num6))
                                {
                                    base.Response.Write("{\"msg\":\"不能添加供应商发货商品\"}");
                                    return;
                                }
                                if (model.Supplier_id == 0)
                                {
                                    model.Supplier_id = product2.Supplier_id;
                                    B_Norritec_Order.Update(model);
                                }
                            }
                            num4 = B_Norritec_Order_Product.Counts("Order_id=" + model.id + " and Product_id=" + product2.id, 0);
                            if (num4 > 0)
                            {
                                continue;
                            }
                            user = B_Norritec_User.GetModel(model.User_id, 0);
                            level = B_Norritec_UserLevel.GetModel(user.UserLevel_id, 0);
                            product3.Count = 1;
                            d = EX_Product.ProductPrice(product2, level, user, product3.Count);
                            d2 = 0M;
                            if (level.MoneyToPoint > 0M)
                            {
                                d2 = d * level.MoneyToPoint;
                            }
                            product3.Point_Product = Math.Round(d2, 2);
                            product3.ImageBig = product2.ImageBig;
                            product3.ImageMedium = product2.ImageMedium;
                            product3.ImageOriginal = product2.ImageOriginal;
                            product3.ImageSmall = product2.ImageSmall;
                            product3.Money = product2.Price;
                            product3.Order_Code = model.Code;
                            product3.Order_id = model.id;
                            product3.Price = d;
                            product3.Product_id = product2.id;
                            product3.Product_Name = product2.Name;
                            product3.Product_Number = product2.Number;
                            product3.Type_id_OrderProductType = 251;
                            product3.User_id = model.User_id;
                            product3.Weight = product2.Weight;
                            product3.Supplier_id = model.Supplier_id;
                            product3.IsSupplierTransport = product2.IsSupplierTransport;
                            product3.PackageRate = product2.PackageRate;
                            product3.NetWeight = product2.NetWeight;
                            product3.Units_id = product2.Units_id;
                            product3.Volume = ((product2.VolumeH * product2.VolumeL) * product2.VolumeW) / 1000000M;
                            B_Norritec_Order_Product.Add(product3);
                            if (ShopCache.GetBaseConfig().ProductStockFreezeTime == "orderadd")
                            {
                                EX_Product.ProductStock_Change(product2, -1 * product3.Count, 302, model, "");
                            }
                        }
                    }
                    Order.ResetOrder(model);
                    Log.Add("修改订单商品", "Order", model.id.ToString(), CurrentAdmin);
                    base.Response.Write("{\"msg\":\"OK\"}");
                }
            }
        }

        public void UserMoney_Edit()
        {
            int id = RequestTool.RequestInt("id", 0);
            SearchUser user = new SearchUser(CurrentAdmin, CurrentLanguage.Code);
            decimal money = RequestTool.RequestDecimal("Money", 0M);
            int num2 = RequestTool.RequestInt("Type_id_MoneyType", 0);
            string str = RequestTool.RequestString("Remark");
            if (id > 0)
            {
                if (!EX_Admin.Power("user_money_edit", "编辑会员资金"))
                {
                    AjaxNoPower();
                    return;
                }
                Norritec_User_Money model = B_Norritec_User_Money.GetModel(id, 0);
                Norritec_User user2 = B_Norritec_User.GetModel(model.User_id, 0);
                if (user2 == null)
                {
                    base.Response.Write("{\"msg\":\"" + Tag("会员账号不存在") + "\"}");
                    return;
                }
                Log.Add("编辑会员资金", "User_Money", id.ToString(), CurrentAdmin, user2.UserName);
                model.Type_id_MoneyType = num2;
                model.Admin_UserName = CurrentAdmin.UserName;
                model.Admin_id = CurrentAdmin.id;
                model.Remark = str;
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
                string str2 = RequestTool.RequestString("mode");
                string str3 = RequestTool.RequestString("User_Name_To");
                string str4 = RequestTool.RequestString("UserLevel_ids");
                string str5 = SafeIdList(RequestTool.RequestString("User_ids"));
                string str6 = RequestTool.RequestString("UserName_ids");
                int bank_id_to = RequestTool.RequestInt("Bank_id_to");
                PNorritecERP_bankaccount account = new PNorritecERP_bankaccount(bank_id_to);
                if (str2 == "user")
                {
                    Norritec_User user3 = B_Norritec_User.GetModel("UserName = lbsql{'" + str3 + "'}", 0);
                    if (user3 == null)
                    {
                        base.Response.Write("{\"msg\":\"" + Tag("会员账号不存在") + "\"}");
                        return;
                    }
                    Log.Add("添加会员资金", "User_Money", id.ToString(), CurrentAdmin, str3 + " ->" + RequestTool.RequestDecimal("Money", 0M));
                    Money.AddMoney(user3, money, num2, CurrentAdmin, "", str, false);
                    if (account.id > 0)
                    {
                        PNorritecERP_Money money3 = new PNorritecERP_Money();
                        money3.NorritecERP_Money_Type_id = RequestTool.RequestInt("Money_Type_id", 0);
                        money3.Administrator_id = CurrentAdmin.id;
                        money3.Administrator_UserName = CurrentAdmin.UserName;
                        money3.MoneyType = 0;
                        money3.NorritecERP_bankaccount_id = RequestTool.RequestInt("Bank_id_to");
                        money3.Money = money;
                        money3.Status = 1;
                        money3.Code = "MO-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + DateTime.Now.Millisecond;
                        money3.Remark = account.Name + " " + str;
                        money3.User_id = user3.id;
                        money3.User_UserName = user3.UserName;
                        money3.other_id = B_Norritec_User_Money.GetMaxId();
                        money3.Add();
                    }
                }
                else
                {
                    string text2;
                    if (str5 == "")
                    {
                        base.Response.Write("{\"msg\":\"" + Tag("没有选择任何数据") + "\"}");
                        return;
                    }
                    text2 = "id in (" + str5 + ")";
                    Log.Add("添加会员资金", "User_Money", "", CurrentAdmin, str6 + " ->" + RequestTool.RequestDecimal("Money", 0M));
                    foreach (Norritec_User user4 in B_Norritec_User.GetList(text2, "", 0))
                    {
                        Money.AddMoney(user4, money, num2, CurrentAdmin, "", str, false);
                        if (account.id > 0)
                        {
                            PNorritecERP_Money money4 = new PNorritecERP_Money();
                            money4.NorritecERP_Money_Type_id = RequestTool.RequestInt("Money_Type_id", 0);
                            money4.User_UserName = user4.UserName;
                            money4.User_id = user4.id;
                            money4.Administrator_id = CurrentAdmin.id;
                            money4.Administrator_UserName = CurrentAdmin.UserName;
                            money4.MoneyType = 0;
                            money4.NorritecERP_bankaccount_id = RequestTool.RequestInt("Bank_id_to");
                            money4.Money = money;
                            money4.Code = "MO-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + DateTime.Now.Millisecond;
                            money4.Remark = account.Name + " " + str;
                            money4.Status = 1;
                            money4.other_id = B_Norritec_User_Money.GetMaxId();
                            money4.Add();
                        }
                    }
                }
            }
            string str8 = "{\"msg\":\"OK\"}";
            base.Response.Write(str8);
        }

        public void checkout_order_save()
        {
            int id = RequestTool.RequestInt("id");
            string str = RequestTool.RequestString("opcount");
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
                string[] strArray = str.Split(new char[] { ',' });
                List<Norritec_Order_Product> list = B_Norritec_Order_Product.GetList("Order_id=" + id, "", 0);
                int num2 = 0;
                bool flag = false;
                if (order.Order_id > 0)
                {
                    flag = true;
                }
                Norritec_User u = B_Norritec_User.GetModel(order.User_id, 0);
                if (u == null)
                {
                    base.Response.Write("{\"msg\":\"账号不存在\"}");
                }
                else
                {
                    Norritec_UserLevel level = B_Norritec_UserLevel.GetModel(u.UserLevel_id, 0);
                    if (level == null)
                    {
                        level = new Norritec_UserLevel();
                    }
                    foreach (Norritec_Order_Product product in list)
                    {
                        product.Count = Convert.ToInt32(strArray[num2]);
                        if (flag)
                        {
                            Norritec_Order_Product product2 = B_Norritec_Order_Product.GetModel("Order_id=" + order.Order_id + " and Product_id=" + product.Product_id, 0) ?? new Norritec_Order_Product();
                            if ((product2.Count - product2.Count_Return) < product.Count)
                            {
                                base.Response.Write("{\"msg\":\"退货数量异常\"}");
                                return;
                            }
                        }
                        else
                        {
                            Norritec_Product product3 = B_Norritec_Product.GetModel(product.Product_id, 0);
                            if (product3.Type_id_ProductType == 324)
                            {
                                product.Price = product3.Price_reserve;
                            }
                            else
                            {
                                product.Price = EX_Product.ProductPrice(product3, level, u, product.Count);
                            }
                            product.Money = product.Price * product.Count;
                        }
                        num2++;
                        B_Norritec_Order_Product.Update(product);
                    }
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
                    int num3 = RequestTool.RequestInt("store_id");
                    order.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                    Order.ResetOrder(order);
                    order = B_Norritec_Order.GetModel(order.id, 0);
                    base.Response.Write("{\"msg\":\"OK\",\"pay\":\"" + order.Money_Pay + "\"}");
                }
            }
        }

        public void checkout_order_pay()
        {
            int id = RequestTool.RequestInt("id");
            string str = RequestTool.RequestString("t");
            int num2 = RequestTool.RequestInt("store_id");
            decimal d = RequestTool.RequestDecimal("Money_fanxianpay");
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
                else if (d > user.Money_fanxian)
                {
                    base.Response.Write("{\"msg\":\"返利余额不足\"}");
                }
                else if ((d > order.Money_Pay) && (order.Money_Pay > 0M))
                {
                    base.Response.Write("{\"msg\":\"返利金额错误\"}");
                }
                else
                {
                    bool flag = false;
                    if (order.Order_id > 0)
                    {
                        flag = true;
                    }
                    List<Norritec_Order_Product> list = B_Norritec_Order_Product.GetList("Order_id=" + order.id, "", 0);
                    int num3 = 0;
                    int num4 = 0;
                    foreach (Norritec_Order_Product product2 in list)
                    {
                        if (num4 == 0)
                        {
                            num3 = product2.Type_id_OrderProductType;
                        }
                        else if (num3 == 0x100)
                        {
                            if (product2.Type_id_OrderProductType != 0x100)
                            {
                                base.Response.Write("{\"msg\":\"预定商品不能和其它商品同时下单\"}");
                                return;
                            }
                        }
                        else if (product2.Type_id_OrderProductType == 0x100)
                        {
                            base.Response.Write("{\"msg\":\"预定商品不能和其它商品同时下单\"}");
                            return;
                        }
                        num4++;
                        if (flag)
                        {
                            Norritec_Order_Product product3 = B_Norritec_Order_Product.GetModel("Order_id=" + order.Order_id + " and Product_id=" + product2.Product_id, 0) ?? new Norritec_Order_Product();
                            if ((product3.Count - product3.Count_Return) < product2.Count)
                            {
                                base.Response.Write("{\"msg\":\"退货数量异常\"}");
                                return;
                            }
                        }
                    }
                    if (str.Contains("p"))
                    {
                        Norritec_Pay pay = B_Norritec_Pay.GetModel("Code='yuefukuan'", 0);
                        if (pay == null)
                        {
                            pay = new Norritec_Pay();
                        }
                        order.Pay = pay.Name;
                        order.Pay_id = pay.id;
                        Norritec_UserLevel level = B_Norritec_UserLevel.GetModel(user.UserLevel_id, 0);
                        order.Money_UserCut = order.Money_Pay;
                        order.Point = (order.Money_Pay - d) * level.MoneyToPoint;
                        order.Money_fanxianpay = d;
                        if (flag)
                        {
                            Money.AddMoney(user, 0M - order.Money_Pay, 0xc3, order, null, "", "订单:" + order.Code, true);
                        }
                        else
                        {
                            if (order.Money_fanxianpay > 0M)
                            {
                                Money.AddMoney(user, 0M - order.Money_fanxianpay, 0xc3, order, null, "", "订单:" + order.Code, true);
                                order.Money_Paid = order.Money_fanxianpay;
                                order.Money_Pay -= order.Money_fanxianpay;
                                B_Norritec_Order.Update(order);
                                Log.Add("返现支付[" + order.Money_fanxianpay + "]", "Order", order.id.ToString(), user, "");
                            }
                            Order.PaySuccess(order, "ERP");
                        }
                    }
                    if (str.Contains("k"))
                    {
                        PNorritecERP_store store = new PNorritecERP_store(num2);
                        if (flag)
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
                            List<TransportProduct> list2 = new List<TransportProduct>();
                            bool flag2 = true;
                            string str2 = "";
                            int num5 = 0;
                            JavaScriptSerializer serializer = new JavaScriptSerializer();
                            foreach (Norritec_Order_Product product4 in list)
                            {
                                if (product4.Type_id_OrderProductType == 0x100)
                                {
                                    flag2 = false;
                                }
                                else
                                {
                                    Norritec_Product product5 = B_Norritec_Product.GetModel(product4.Product_id, 0);
                                    if (product5 == null)
                                    {
                                        continue;
                                    }
                                    List<TransportProduct> list3 = new List<TransportProduct>();
                                    if (product5.IsCombo == 1)
                                    {
                                        list3 = new List<TransportProduct>();
                                        foreach (Norritec_Product_Combo combo in B_Norritec_Product_Combo.GetList("Product_id=" + product5.id, "", 0))
                                        {
                                            Norritec_Product product6 = B_Norritec_Product.GetModel(combo.Product_id_son, 0);
                                            if (product6 == null)
                                            {
                                                continue;
                                            }
                                            if (product4.Count > 0)
                                            {
                                                TransportProduct product7 = new TransportProduct();
                                                product7.Count = product4.Count * combo.Count;
                                                product7.ImageBig = product6.ImageBig;
                                                product7.ImageMedium = product6.ImageMedium;
                                                product7.ImageOriginal = product6.ImageOriginal;
                                                product7.ImageSmall = product6.ImageSmall;
                                                product7.Product_Number = product6.Number;
                                                product7.Product_id = product6.id;
                                                product7.Product_Name = product6.Name;
                                                list3.Add(product7);
                                            }
                                        }
                                    }
                                    if (product4.Count > 0)
                                    {
                                        TransportProduct item = new TransportProduct();
                                        item.Count = product4.Count;
                                        item.ImageBig = product4.ImageBig;
                                        item.ImageMedium = product4.ImageMedium;
                                        item.ImageOriginal = product4.ImageOriginal;
                                        item.ImageSmall = product4.ImageSmall;
                                        item.Product_Number = product4.Product_Number;
                                        item.Product_id = product4.Product_id;
                                        item.Product_Name = product4.Product_Name;
                                        item.Son = list3;
                                        list2.Add(item);
                                    }
                                    num5++;
                                }
                            }
                            if (list2.Count > 0)
                            {
                                model.Admin_id = CurrentAdmin.id;
                                model.AdminName = CurrentAdmin.UserName;
                                model.Product = serializer.Serialize(list2);
                                model.Type_id_TransportOrderStatus = 0xdd;
                                model.Ramark = "组合商品：\r\n" + str2;
                                model.id = model.Add();
                                order.IsShipped_All = 1;
                            }
                        }
                        else
                        {
                            PNorritec_Transport_Order order3 = new PNorritec_Transport_Order();
                            order3.Code = RequestTool.RequestString("Code");
                            order3.Money = RequestTool.RequestDecimal("Money");
                            order3.Order_id = order.id;
                            order3.NorritecERP_store_id = store.id;
                            order3.NorritecERP_store_Name = store.Name;
                            order3.T_Address = order.T_Address;
                            order3.T_Email = order.T_Email;
                            order3.T_MobilePhone = order.T_MobilePhone;
                            order3.T_Name = order.T_Name;
                            order3.T_Phone = order.T_Phone;
                            order3.User_id = order.User_id;
                            List<TransportProduct> list4 = new List<TransportProduct>();
                            bool flag3 = true;
                            string str3 = "";
                            int num6 = 0;
                            JavaScriptSerializer serializer2 = new JavaScriptSerializer();
                            foreach (Norritec_Order_Product product8 in list)
                            {
                                if (product8.Type_id_OrderProductType == 0x100)
                                {
                                    flag3 = false;
                                }
                                else
                                {
                                    Norritec_Product product9 = B_Norritec_Product.GetModel(product8.Product_id, 0);
                                    if (product9 == null)
                                    {
                                        continue;
                                    }
                                    List<TransportProduct> list5 = new List<TransportProduct>();
                                    if (product9.IsCombo == 1)
                                    {
                                        list5 = new List<TransportProduct>();
                                        foreach (Norritec_Product_Combo combo2 in B_Norritec_Product_Combo.GetList("Product_id=" + product9.id, "", 0))
                                        {
                                            Norritec_Product product10 = B_Norritec_Product.GetModel(combo2.Product_id_son, 0);
                                            if (product10 == null)
                                            {
                                                continue;
                                            }
                                            TransportProduct product11 = new TransportProduct();
                                            product11.Count = product8.Count * combo2.Count;
                                            product11.ImageBig = product10.ImageBig;
                                            product11.ImageMedium = product10.ImageMedium;
                                            product11.ImageOriginal = product10.ImageOriginal;
                                            product11.ImageSmall = product10.ImageSmall;
                                            product11.Product_Number = product10.Number;
                                            product11.Product_id = product10.id;
                                            product11.Product_Name = product10.Name;
                                            list5.Add(product11);
                                        }
                                    }
                                    TransportProduct product12 = new TransportProduct();
                                    product12.Count = product8.Count;
                                    product12.ImageBig = product8.ImageBig;
                                    product12.ImageMedium = product8.ImageMedium;
                                    product12.ImageOriginal = product8.ImageOriginal;
                                    product12.ImageSmall = product8.ImageSmall;
                                    product12.Product_Number = product8.Product_Number;
                                    product12.Product_id = product8.Product_id;
                                    product12.Product_Name = product8.Product_Name;
                                    product12.Son = list5;
                                    list4.Add(product12);
                                    num6++;
                                }
                            }
                            if (list4.Count > 0)
                            {
                                order3.Admin_id = CurrentAdmin.id;
                                order3.AdminName = CurrentAdmin.UserName;
                                order3.Product = serializer2.Serialize(list4);
                                order3.Type_id_TransportOrderStatus = 0xdd;
                                order3.Ramark = "组合商品：\r\n" + str3;
                                order3.id = order3.Add();
                                if (flag3)
                                {
                                    order.IsShipped_All = 1;
                                }
                                else if (num6 > 0)
                                {
                                    order.IsShipped = 1;
                                }
                            }
                        }
                    }
                    if (flag)
                    {
                        foreach (Norritec_Order_Product product13 in list)
                        {
                            if (product13.Count > 0)
                            {
                                Norritec_Order_Product product14 = B_Norritec_Order_Product.GetModel("Order_id=" + order.Order_id + " and Product_id=" + product13.Product_id, 0);
                                if (product14 != null)
                                {
                                    product14.Count_Return += product13.Count;
                                    B_Norritec_Order_Product.Update(product14);
                                }
                            }
                        }
                        order.Type_id_OrderType = 0xd4;
                    }
                    else
                    {
                        order.Type_id_OrderType = 0xd3;
                    }
                    if (str.Contains("s"))
                    {
                        order.Time_Add = DateTime.Now;
                    }
                    B_Norritec_Order.Update(order);
                    base.Response.Write("{\"msg\":\"OK\",\"pay\":\"" + order.Money_Pay + "\"}");
                }
            }
        }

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
                        Norritec_Order model1 = new Norritec_Order();
                        model1.Code = Order.CreateOrderCode();
                        model1.User_id = user.id;
                        model1.User_NickName = user.NickName;
                        model1.User_UserName = user.UserName;
                        model1.Type_id_OrderType = 0xda;
                        Norritec_Order order2 = B_Norritec_Order.GetModel("User_id=" + user.id + " and Type_id_OrderType=211 and T_Address!='' and ((1=1" + other.ProjectWhere() + ") or (1 = 1" + other.SiteWhere() + other.SupplierWhere() + ")) order by id desc", 0);
                        if (order2 != null)
                        {
                            model1.T_Address = user.Company_shouhuo_address;
                            model1.T_Area_id = order2.T_Area_id;
                            model1.T_Email = user.Company_shouhuo_email;
                            model1.T_MobilePhone = user.Company_shouhuo_phone;
                            model1.T_Name = user.Company_shouhuo_name;
                            model1.T_Phone = user.Company_shouhuo_phone;
                            model1.Transport_Code = order2.Transport_Code;
                            model1.Transport_id = order2.Transport_id;
                            model1.Transport_Name = order2.Transport_Name;
                            model1.Language_id = order2.Language_id;
                            model1.Site_id = order2.Site_id;
                            model1.BillType_id = order2.BillType_id;
                            model1.BillType_Name = order2.BillType_Name;
                            model1.BillType_TaxRate = order2.BillType_TaxRate;
                        }
                        model1.Site_id = ShopCache.GetMainSite().id;
                        Norritec_Currency currency = B_Norritec_Currency.GetModel("id>0 order by IsDefault desc,Sort desc", 0);
                        if (currency == null)
                        {
                            currency = new Norritec_Currency();
                        }
                        model1.Currency_Code = currency.Code;
                        model1.Currency_ExchangeRate = currency.ExchangeRate;
                        model1.Currency_id = currency.id;
                        model1.Currency_Msige = currency.Msige;
                        model1.Source = 1;
                        model1.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                        B_Norritec_Order.Add(model1);
                        model1.id = B_Norritec_Order.GetMaxId();
                        Log.Add("建单", "Order", model1.id.ToString(), CurrentAdmin, "");
                        base.Response.Write(string.Concat(new object[] { "{\"msg\":\"OK\",\"id\":\"", model1.id, "\"}" }));
                    }
                }
            }
        }

        public void checkout_order_addproduct()
        {
            if (!EX_Admin.Power("order_product_edit", "编辑订单商品"))
            {
                AjaxNoPower();
            }
            else
            {
                int id = RequestTool.RequestInt("id", 0);
                int num2 = RequestTool.RequestInt("orderid", 0);
                string str = SafeIdList(RequestTool.RequestString("pids"));
                Norritec_Order model = B_Norritec_Order.GetModel("id = " + num2, 0);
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
                else if (str == "")
                {
                    base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                }
                else
                {
                    List<Norritec_Product> list = B_Norritec_Product.GetList("id in (" + str + ")", "", 0);
                    if (list.Count == 0)
                    {
                        base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                    }
                    else
                    {
                        int num3 = 0;
                        foreach (Norritec_Product product in list)
                        {
                            Norritec_Product product2 = EX_Product.GetProduct(product.id);
                            if (num3 == 0)
                            {
                                num3 = product2.Type_id_ProductType;
                            }
                            else
                            {
                                if (product2.Type_id_ProductType != num3)
                                {
                                    base.Response.Write("{\"msg\":\"预定商品不能和其它商品同时下单\"}");
                                    return;
                                }
                            }
                        }
                        List<Norritec_Order_Product> list3 = B_Norritec_Order_Product.GetList("Order_id=" + model.id, "", 0);
                        foreach (Norritec_Order_Product product3 in list3)
                        {
                            foreach (Norritec_Product product4 in list)
                            {
                                Norritec_Product product5 = EX_Product.GetProduct(product4.id);
                                if (product5.Type_id_ProductType == 0x144)
                                {
                                    if (product3.Type_id_OrderProductType != 0x100)
                                    {
                                        base.Response.Write("{\"msg\":\"预定商品不能和其它商品同时下单\"}");
                                        return;
                                    }
                                }
                                else if (product3.Type_id_OrderProductType == 0x100)
                                {
                                    base.Response.Write("{\"msg\":\"预定商品不能和其它商品同时下单\"}");
                                    return;
                                }
                            }
                        }
                        Norritec_User user = B_Norritec_User.GetModel(model.User_id, 0);
                        Norritec_UserLevel level = B_Norritec_UserLevel.GetModel(user.UserLevel_id, 0);
                        foreach (Norritec_Product product6 in list)
                        {
                            Norritec_Product product7 = EX_Product.GetProduct(product6.id);
                            Norritec_Order_Product product8 = B_Norritec_Order_Product.GetModel(id, 0);
                            if (product8 == null)
                            {
                                int num4 = B_Norritec_Order_Product.Counts("Order_id=" + model.id + " and Product_id=" + product7.id, 0);
                                if (num4 > 0)
                                {
                                    continue;
                                }
                                product8 = new Norritec_Order_Product();
                                int num5 = EX_Product.ProductLevelCount(product7, level, user);
                                if (num5 > 1)
                                {
                                    product8.Count = num5;
                                }
                                else
                                {
                                    product8.Count = 1;
                                }
                                decimal d = EX_Product.ProductPrice(product7, level, user, product8.Count);
                                decimal num6 = 0M;
                                if (level.MoneyToPoint > 0M)
                                {
                                    num6 = d * level.MoneyToPoint;
                                }
                                product8.Point_Product = Math.Round(num6, 2);
                                product8.ImageBig = product7.ImageBig;
                                product8.ImageMedium = product7.ImageMedium;
                                product8.ImageOriginal = product7.ImageOriginal;
                                product8.ImageSmall = product7.ImageSmall;
                                product8.Money = product7.Price;
                                product8.Order_Code = model.Code;
                                product8.Order_id = model.id;
                                product8.Price = d;
                                product8.Product_id = product7.id;
                                product8.Product_Name = product7.Name;
                                product8.Product_Number = product7.Number;
                                product8.Type_id_OrderProductType = 0xfb;
                                product8.User_id = model.User_id;
                                product8.Weight = product7.Weight;
                                product8.Supplier_id = model.Supplier_id;
                                product8.IsSupplierTransport = product7.IsSupplierTransport;
                                product8.PackageRate = product7.PackageRate;
                                product8.NetWeight = product7.NetWeight;
                                product8.Units_id = product7.Units_id;
                                product8.Volume = ((product7.VolumeH * product7.VolumeL) * product7.VolumeW) / 1000000M;
                                switch (product7.Type_id_ProductType)
                                {
                                    case 0x141:
                                        product8.Type_id_OrderProductType = 0xfd;
                                        break;

                                    case 0x142:
                                        product8.Type_id_OrderProductType = 0xfe;
                                        break;

                                    case 0x143:
                                        product8.Type_id_OrderProductType = 0xff;
                                        product8.Point_Buy_one = product7.Price_Sale;
                                        break;

                                    case 0x144:
                                        product8.Type_id_OrderProductType = 0x100;
                                        product8.Price_Reserve = product7.Price_reserve;
                                        break;

                                    default:
                                        product8.Type_id_OrderProductType = 0xfb;
                                        break;
                                }
                                B_Norritec_Order_Product.Add(product8);
                            }
                            else
                            {
                                product8.Product_id = product7.id;
                                product8.Product_Name = product7.Name;
                                product8.Product_Number = product7.Number;
                                product8.ImageBig = product7.ImageBig;
                                product8.ImageMedium = product7.ImageMedium;
                                product8.ImageOriginal = product7.ImageOriginal;
                                product8.ImageSmall = product7.ImageSmall;
                                product8.Supplier_id = model.Supplier_id;
                                product8.IsSupplierTransport = product7.IsSupplierTransport;
                                product8.PackageRate = product7.PackageRate;
                                product8.NetWeight = product7.NetWeight;
                                product8.Units_id = product7.Units_id;
                                product8.Volume = ((product7.VolumeH * product7.VolumeL) * product7.VolumeW) / 1000000M;
                                switch (product7.Type_id_ProductType)
                                {
                                    case 0x141:
                                        product8.Type_id_OrderProductType = 0xfd;
                                        break;

                                    case 0x142:
                                        product8.Type_id_OrderProductType = 0xfe;
                                        break;

                                    case 0x143:
                                        product8.Type_id_OrderProductType = 0xff;
                                        product8.Point_Buy_one = product7.Price_Sale;
                                        break;

                                    case 0x144:
                                        product8.Type_id_OrderProductType = 0x100;
                                        product8.Price_Reserve = product7.Price_reserve;
                                        break;

                                    default:
                                        product8.Type_id_OrderProductType = 0xfb;
                                        break;
                                }
                                B_Norritec_Order_Product.Update(product8);
                            }
                        }
                        Order.ResetOrder(model);
                        Log.Add("修改订单商品", "Order", model.id.ToString(), CurrentAdmin);
                        base.Response.Write("{\"msg\":\"OK\"}");
                    }
                }
            }
        }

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
                bool flag = false;
                foreach (Norritec_Order_Product product in list)
                {
                    if (product.Count_Received > product.Count_Return)
                    {
                        flag = true;
                    }
                }
                if (!flag)
                {
                    base.Response.Write("{\"msg\":\"已经全部退货\"}");
                }
                else
                {
                    Norritec_Order order2 = new Norritec_Order();
                    order2.Code = Order.CreateOrderCode();
                    order2.User_id = order.User_id;
                    order2.User_NickName = order.User_NickName;
                    order2.User_UserName = order.User_UserName;
                    order2.Type_id_OrderType = 0xda;
                    order2.T_Address = order.T_Address;
                    order2.T_Area_id = order.T_Area_id;
                    order2.T_Email = order.T_Email;
                    order2.T_MobilePhone = order.T_MobilePhone;
                    order2.T_Name = order.T_Name;
                    order2.T_Phone = order.T_Phone;
                    order2.Site_id = order.Site_id;
                    order2.Order_id = order.id;
                    order2.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                    B_Norritec_Order.Add(order2);
                    order2.id = B_Norritec_Order.GetMaxId();
                    foreach (Norritec_Order_Product product2 in list)
                    {
                        Norritec_Order_Product product3 = new Norritec_Order_Product();
                        product3.ImageBig = product2.ImageBig;
                        product3.ImageMedium = product2.ImageMedium;
                        product3.ImageOriginal = product2.ImageOriginal;
                        product3.ImageSmall = product2.ImageSmall;
                        product3.Money = 0M;
                        product3.Money_Card312_one = product2.Money_Card312_one;
                        product3.Money_Give_one = product2.Money_Give_one;
                        product3.NetWeight = product2.NetWeight;
                        product3.Order_Code = order2.Code;
                        product3.Order_id = order2.id;
                        product3.PackageRate = product2.PackageRate;
                        product3.Point = 0M;
                        product3.Point_Buy_one = product2.Point_Buy_one;
                        product3.Point_Give_one = product2.Point_Give_one;
                        product3.Point_Product = product2.Point_Product;
                        product3.Pointagain = product2.Pointagain;
                        product3.Price = product2.Price;
                        product3.Price_Cost = product2.Price_Cost;
                        product3.Price_Reserve = product2.Price_Reserve;
                        product3.Product_id = product2.Product_id;
                        product3.Product_Name = product2.Product_Name;
                        product3.Product_Number = product2.Product_Number;
                        product3.ProPerty_Price = product2.ProPerty_Price;
                        product3.ProPerty134 = product2.ProPerty134;
                        product3.Supplier_id = product2.Supplier_id;
                        product3.Type_id_OrderProductType = product2.Type_id_OrderProductType;
                        product3.Units_id = product2.Units_id;
                        product3.User_id = product2.User_id;
                        product3.Volume = product2.Volume;
                        product3.Weight = product2.Weight;
                        product3.Count = 0;
                        B_Norritec_Order_Product.Add(product3);
                    }
                    base.Response.Write(string.Concat(new object[] { "{\"msg\":\"OK\",\"id\":\"", order2.id, "\"}" }));
                }
            }
        }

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
                PNorritec_Transport_Order order = new PNorritec_Transport_Order("id = " + id + other.SupplierWhere());
                if (order.id == 0)
                {
                    base.Response.Write("{\"msg\":\"" + Tag("参数错误") + "\"}");
                }
                else
                {
                    PNorritecERP_store store = new PNorritecERP_store(store_id);
                    Norritec_Order order2 = B_Norritec_Order.GetModel(order.Order_id, 0);
                    List<Norritec_Order_Product> list = B_Norritec_Order_Product.GetList("Order_id=" + order2.id, "", 0);
                    bool flag = true;
                    foreach (Norritec_Order_Product product in list)
                    {
                        int num2 = RequestTool.RequestInt("Count" + product.Product_id, 0);
                        if (num2 == 0)
                        {
                            continue;
                        }
                        if ((num2 > 0) && (num2 > product.Count))
                        {
                            num2 = product.Count;
                        }
                        product.Count_Received = num2;
                        if (product.Count_Received != product.Count_Shipped)
                        {
                            flag = false;
                        }
                        B_Norritec_Order_Product.Update(product);
                        Norritec_Product product2 = B_Norritec_Product.GetModel(product.Product_id, 0);
                        if (product2 == null)
                        {
                            continue;
                        }
                        if (product2.IsCombo == 1)
                        {
                            foreach (Norritec_Product_Combo combo in B_Norritec_Product_Combo.GetList("Product_id=" + product2.id, "", 0))
                            {
                                Norritec_Product product3 = B_Norritec_Product.GetModel(combo.Product_id_son, 0);
                                if (product3 == null)
                                {
                                    continue;
                                }
                                Store.UpdateStoreProduct(store.id, product3.id, num2 * combo.Count, "tuihuo", order2.Code, "");
                            }
                        }
                        else
                        {
                            Store.UpdateStoreProduct(store.id, product.Product_id, num2, "tuihuo", order2.Code, "");
                        }
                    }
                    order.Type_id_TransportOrderStatus = RequestTool.RequestInt("Type_id_TransportOrderStatus");
                    order.Money = RequestTool.RequestDecimal("Money");
                    order.Time_Received = DateTime.Now;
                    order.NorritecERP_store_id = store.id;
                    order.NorritecERP_store_Name = store.Name;
                    order.Update();
                    if (flag)
                    {
                        order2.IsReceived_All = 1;
                    }
                    order2.IsReceived = 1;
                    B_Norritec_Order.Update(order2);
                    base.Response.Write("{\"msg\":\"OK\"}");
                }
            }
        }

        public void productRoadStock()
        {
            int product_id = RequestTool.RequestInt("id");
            base.Response.Write(other.Thread_RoadStock(product_id));
        }

        public void export_productsale()
        {
            string key = RequestTool.RequestString("key");
            int num = RequestTool.RequestInt("Type_id_ProductType", 0x140);
            int num2 = RequestTool.RequestInt("brand", 0);
            int num3 = RequestTool.RequestInt("Pro_Type_id", 0);
            string str = RequestTool.RequestString("dateTo");
            string str2 = RequestTool.RequestString("dateFrom");
            string content = HtmlEngine.CetHtml(string.Concat(new object[] { "http://", RequestTool.GetRequestDomain(), "/hgbg/statis/customxs_ex.aspx?key=", key, "&brand=", num2, "&Pro_Type_id=", num3, "&dateFrom=", str2, "&dateTo=", str }));
            FileTool.StringTofile(content, "data", ".xls");
        }
    }
}
