/*
 * Exercises the back-office order, shipping, return, member, project and payment-hook flows end to
 * end against a fresh database per test. Each test drives the real page classes and ajax actions
 * through the Host helper, then reads the results back through the B_ model classes or with direct
 * SQL. Member, PaidOrder and Shipment build the shared starting state: a member at the grade-1
 * level, a saved and paid order of three apples, and the newest shipment of an order. Products,
 * stores and stock come from ErpStockTests. The assertions fit a unit price of 10, since three
 * apples sum to 30.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using DB.SyneLor;
using Norritec.ERP;
using Norritec.ERP.Bussiness.pagebase;
using Norritec.ERP.Bussiness.pagebase.Ajax;
using Shop.Model;
using Xunit;

namespace Backend.Tests
{
    /// <summary>ERP shipping and returns, back-office checkout, members, project accounting and hooks.</summary>
    public class ErpOrderTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from its own new
        /// database and none depends on another's rows.
        /// </summary>
        public ErpOrderTests()
        {
            Host.NewDatabase();
        }

        /// <summary>A member of the level that schema.sql installs (Grade 1, as User_Edit looks it up).</summary>
        static Norritec_User Member(string name, decimal money = 0)
        {
            Norritec_User u = new Norritec_User();
            u.UserName = name;
            u.Password = Shop.Bussiness.EX_User.MD5("pw");
            u.Money = money;
            u.UserLevel_id = B_Norritec_UserLevel.GetModel("Grade=1", 0).id;
            // Add returns the new key, which is stored back so callers can use the member's id in
            // later queries and form values.
            u.id = B_Norritec_User.Add(u);
            return u;
        }

        /// <summary>A back-office order of 3 apples for the member, saved and paid from the balance.</summary>
        static Norritec_Order PaidOrder(Norritec_User member, Norritec_Product apple, string t = "p", int store = 0)
        {
            // Opening, adding, saving and paying must run in this order, because each later action
            // reads the order the earlier ones filled. The saved count of 3 makes the order total
            // 30.
            int id = Host.Id(Host.Action(new ajax_ex(), "checkout_orde_Add", "userid=" + member.id));
            Host.Action(new ajax_ex(), "checkout_order_addproduct", "id=0&orderid=" + id + "&pids=" + apple.id);
            Host.Action(new ajax_ex(), "checkout_order_save", "id=" + id + "&opcount=3&T_Name=Ann&T_Address=Road+1");
            // With the default t of "p" and store 0 no shipment is waiting afterwards, which is
            // what the shop-order shipping test relies on. Passing "pk" with a store leaves a
            // waiting shipment for that store.
            Host.Action(new ajax_ex(), "checkout_order_pay", "id=" + id + "&t=" + t + "&store_id=" + store);
            return B_Norritec_Order.GetModel(id, 0);
        }

        static PNorritec_Transport_Order Shipment(int order)
        {
            // Shipments are sorted by id, so Last picks the newest one for the order, such as the
            // remainder made by a partial shipment.
            return B_PNorritec_Transport_Order.GetList("Order_id=lbsql{" + order + "}", "id", 0).Last();
        }

        [Fact]
        public void A_back_office_order_is_opened_filled_saved_through_its_form_and_paid_from_the_balance_and_rebate()
        {
            Norritec_User ann = Member("ann", 100m);
            // A rebate balance of 5 sets the limit that the later pay request, asking for a rebate
            // of 6, goes over.
            ann.Money_fanxian = 5m;
            B_Norritec_User.Update(ann);
            Norritec_Pay cash = new Norritec_Pay();
            cash.Name = "Cash";
            cash.IsUsed = 1;
            int payId = B_Norritec_Pay.Add(cash);
            Norritec_Product apple = ErpStockTests.Product("A1"), pear = ErpStockTests.Product("B1");
            int id = Host.Id(Host.Action(new ajax_ex(), "checkout_orde_Add", "userid=" + ann.id));
            // Opening again for the same member returns the same id, so a member cannot get a
            // second open back-office order this way.
            Assert.Equal(id, Host.Id(Host.Action(new ajax_ex(), "checkout_orde_Add", "userid=" + ann.id)));
            string view = "hgbg/erp/checkout.aspx", query = "id=" + id;
            // The pay action is not offered on the page until the order has been saved.
            Assert.DoesNotContain("checkout_order_pay", Host.View(view, query));
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_ex(), "checkout_order_addproduct", "id=0&orderid=" + id + "&pids=" + apple.id + "," + pear.id));
            // The contacts that opening (or a return) filled in stay through the saves; each line's count is its own field.
            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_Order set T_Email = 'ann@example.com', T_Phone = '555'", null);
            // The rendered form, left as it is, saves one of each product, so the total is 10 + 10
            // = 20.00.
            Assert.Equal("{\"msg\":\"OK\",\"pay\":\"20.00\"}", Host.Action(new ajax_ex(), "checkout_order_save", Host.Form(Host.View(view, query), "checkout_order_save")));
            // What is due leaves the rebate to the pay action.
            string form = Host.Form(Host.View(view, query), "checkout_order_save", "opcount=2", "opcount=3", "T_Name=Ann", "Money_fanxianpay=5");
            // With counts 2 and 3 the total is 2×10 + 3×10 = 50.00. The rebate of 5 is not taken
            // off the amount reported as due.
            Assert.Equal("{\"msg\":\"OK\",\"pay\":\"50.00\"}", Host.Action(new ajax_ex(), "checkout_order_save", form));
            Norritec_Order saved = B_Norritec_Order.GetModel(id, 0);
            Assert.Equal(new[] { "ann@example.com", "555" }, new[] { saved.T_Email, saved.T_Phone });
            // The only payment method that is in use is the one saved on the order.
            Assert.Equal(payId, saved.Pay_id);

            checkout page = new checkout();
            Host.Load(page, "id=" + id);
            Assert.Equal(id, Host.Field<Norritec_Order>(page, "order").id);
            checkout_product_list_window lines = new checkout_product_list_window();
            Host.Load(lines, "id=" + id);
            // The line window reads the counts back in line order, matching the comma-separated
            // opcount values the form sent.
            Assert.Equal(new[] { 2, 3 }, Host.Field<List<Norritec_Order_Product>>(lines, "products").Select(p => p.Count));

            // A rebate of 6 is more than the member's 5, so payment is refused with a message and
            // nothing is charged.
            Assert.Equal("{\"msg\":\"返利余额不足\"}", Host.Action(new ajax_ex(), "checkout_order_pay", Host.Form(Host.View(view, query), "checkout_order_pay", "Money_fanxianpay=6")));
            // The pay form carries the saved rebate: it and the balance are each charged once, 50.00 in all.
            Host.Action(new ajax_ex(), "checkout_order_pay", Host.Form(Host.View(view, query), "checkout_order_pay"));
            Norritec_Order order = B_Norritec_Order.GetModel(id, 0);
            Assert.Equal(1, order.IsPaid);
            Assert.Equal(211, order.Type_id_OrderType);
            // The money records come out in id order: first the rebate part, then the balance
            // part.
            Assert.Equal(new[] { -5m, -45m }, B_Norritec_User_Money.GetList("User_id=lbsql{" + ann.id + "}", "id", 0).Select(m => m.Money));
            Assert.Equal(50m, B_Norritec_User.GetModel(ann.id, 0).Money);
            // A paid order refuses any further product changes.
            Assert.Equal("{\"msg\":\"已付款订单不能进行此操作\"}", Host.Action(new ajax_ex(), "checkout_order_addproduct", "id=0&orderid=" + id + "&pids=" + apple.id));

            int other = Host.Id(Host.Action(new ajax_ex(), "checkout_orde_Add", "userid=" + ann.id));
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_ex(), "checkout_order_del", "id=" + other));
            // Deleting an unpaid order removes its row entirely.
            Assert.Null(B_Norritec_Order.GetModel(other, 0));
        }

        [Fact]
        public void A_warehouse_ships_a_waiting_shipment_taking_its_stock_and_keeps_the_rest_waiting()
        {
            int store = ErpStockTests.Store("Main");
            Norritec_Product apple = ErpStockTests.Product("A1");
            ErpStockTests.Purchase(store, apple);
            // Purchase stocks 10 apples, as the stock of 8 after shipping 2 shows. Paying with
            // "pk" and the store creates the waiting shipment.
            Norritec_Order order = PaidOrder(Member("ann", 100m), apple, "pk", store);
            PNorritec_Transport_Order waiting = Shipment(order.id);
            // The shipment starts at status 221, the value this test and the later ones treat as
            // waiting.
            Assert.Equal(221, waiting.Type_id_TransportOrderStatus);

            fahuo list = new fahuo();
            Host.Load(list, "storeid=" + store);
            // The store's shipping list holds only this shipment.
            Assert.Equal(new[] { waiting.id }, Host.Field<List<PNorritec_Transport_Order>>(list, "torders").Select(t => t.id));
            store_shipping_window window = new store_shipping_window();
            Host.Load(window, "id=" + waiting.id);
            // The window lists one product entry carrying the order's count of 3.
            Assert.Equal(3, Host.Field<List<TransportProduct>>(window, "tps").Single().Count);

            // The tpCount field name is the product id appended to "tpCount". Asking for 11 when
            // the store holds 10 is refused, and the message names the product.
            Assert.Equal("{\"msg\":\"库存不足：P A1\"}", Host.Action(new ajax_erp(), "store_fahuo", "id=" + waiting.id + "&tpCount" + apple.id + "=11"));
            string shipping = Host.View("hgbg/erp/store_shipping_window.aspx", "id=" + waiting.id);
            // A waiting outgoing shipment offers the ship action only, not the receive action.
            Assert.DoesNotContain("store_shouhuo", shipping);
            // Shipping 2 of 3 answers with the shipment's id.
            Assert.Equal("{\"msg\":\"OK\",\"id\":\"" + waiting.id + "\"}", Host.Action(new ajax_erp(), "store_fahuo", Host.Form(shipping, "store_fahuo", "Code=SF1", "tpCount" + apple.id + "=2")));
            Assert.Equal(8, ErpStockTests.Stock(store, apple.id));
            // The shipped shipment moves from 221 to 220. A new waiting shipment holds the
            // remaining 3 − 2 = 1.
            Assert.Equal(220, new PNorritec_Transport_Order(waiting.id).Type_id_TransportOrderStatus);
            Assert.Equal(1, Shipment(order.id).Type_id_TransportOrderStatus == 221 ? new JavaScriptSerializer().Deserialize<List<TransportProduct>>(Shipment(order.id).Product).Single().Count : 0);
            order = B_Norritec_Order.GetModel(order.id, 0);
            // The order is marked shipped but not fully shipped, because one apple is still
            // waiting.
            Assert.Equal(new[] { 1, 0 }, new[] { order.IsShipped, order.IsShipped_All });
            Assert.Equal(2, B_Norritec_Order_Product.GetList("Order_id=lbsql{" + order.id + "}", "", 0).Single().Count_Shipped);
            // Once a shipment has been shipped, shipping it again is refused.
            Assert.Equal("{\"msg\":\"不能重复发货\"}", Host.Action(new ajax_erp(), "store_fahuo", "id=" + waiting.id));
            Assert.Equal(3, B_Norritec_Log.Counts("Content like '% ordershipping%'", 0));

            print_shipping_sort sort = new print_shipping_sort();
            Host.Load(sort, "id=" + waiting.id);
            // Loading the picking list for a shipment adds one to its print count.
            Assert.Equal(1, new PNorritec_Transport_Order(waiting.id).PrintTimes);
            print_shipping print = new print_shipping();
            Host.Load(print, "id=" + waiting.id);
            Assert.Equal("ann", Host.Field<Norritec_User>(print, "user").UserName);

            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "order_fahuo_Del", "id=" + waiting.id));
            // Deleting the shipment puts the 2 shipped apples back, raising stock from 8 to 10.
            Assert.Equal(10, ErpStockTests.Stock(store, apple.id));
        }

        [Fact]
        public void The_picking_list_lists_a_shipments_products_by_their_location()
        {
            Norritec_Product late = ErpStockTests.Product("P1"), early = ErpStockTests.Product("P2");
            late.Location = "B2";
            early.Location = "A1";
            B_Norritec_Product.Update(late);
            B_Norritec_Product.Update(early);
            int id = Host.Id(Host.Action(new ajax_ex(), "checkout_orde_Add", "userid=" + Member("ann", 100m).id));
            // The late-location product is added first, so the sorted output below is not just
            // insertion order.
            Host.Action(new ajax_ex(), "checkout_order_addproduct", "id=0&orderid=" + id + "&pids=" + late.id + "," + early.id);
            Host.Action(new ajax_ex(), "checkout_order_save", "id=" + id + "&opcount=1,2");
            Host.Action(new ajax_ex(), "checkout_order_pay", "id=" + id + "&t=pk&store_id=" + ErpStockTests.Store("Main"));
            // Rows are sorted by location, so the A1 row (P2, count 2) comes before the B2 row
            // (P1, count 1).
            Assert.Matches("(?s)<td>A1</td><td>P2</td><td>P P2</td><td>2</td>.*<td>B2</td><td>P1</td><td>P P1</td><td>1</td>",
                Host.View("hgbg/erp/print_shipping_sort.aspx", "id=" + Shipment(id).id));
            // Without the shipping permission neither the picking list nor the slip is shown.
            Host.SignInClerk();
            Assert.Contains("没有权限", Host.Load(new print_shipping_sort(), "id=" + Shipment(id).id));
            Assert.Contains("没有权限", Host.Load(new print_shipping(), "id=" + Shipment(id).id));
        }

        [Fact]
        public void Shipping_a_combo_frees_the_combos_own_frozen_stock()
        {
            int store = ErpStockTests.Store("Main");
            Norritec_Product nut = ErpStockTests.Product("NUT"), bolt = ErpStockTests.Product("BOLT"), kit = ErpStockTests.Product("KIT");
            kit.IsCombo = 1;
            // The combo's own frozen count of 3 is what shipping must clear.
            kit.Count_Freeze = 3;
            B_Norritec_Product.Update(kit);
            foreach (var part in new[] { Tuple.Create(nut, 2), Tuple.Create(bolt, 3) })
            {
                Norritec_Product_Combo c = new Norritec_Product_Combo();
                c.Product_id = kit.id;
                c.Product_id_son = part.Item1.id;
                // Each kit holds 2 nuts and 3 bolts.
                c.Count = part.Item2;
                B_Norritec_Product_Combo.Add(c);
            }
            ErpStockTests.Purchase(store, nut, bolt);
            Norritec_Order order = PaidOrder(Member("ann", 100m), kit, "pk", store);
            PNorritec_Transport_Order waiting = Shipment(order.id);
            // For a combo, each part has its own field, "tpCount" + kit id + "_" + part id. Three
            // kits need 3×2 = 6 nuts and 3×3 = 9 bolts.
            Host.Action(new ajax_erp(), "store_fahuo", "id=" + waiting.id + "&tpCount" + kit.id + "_" + nut.id + "=6&tpCount" + kit.id + "_" + bolt.id + "=9");
            // From 10 of each in stock, 10 − 6 = 4 nuts and 10 − 9 = 1 bolt are left.
            Assert.Equal(new[] { 4, 1 }, new[] { ErpStockTests.Stock(store, nut.id), ErpStockTests.Stock(store, bolt.id) });
            Assert.Equal(0, B_Norritec_Product.GetModel(kit.id, 0).Count_Freeze);
        }

        [Fact]
        public void A_shop_orders_waiting_shipment_is_made_once_and_its_record_deleted()
        {
            int store = ErpStockTests.Store("Main");
            Norritec_Product apple = ErpStockTests.Product("A1");
            // With the default payment type and no store, no shipment is waiting for this order
            // yet.
            Norritec_Order order = PaidOrder(Member("ann", 100m), apple);
            int line = B_Norritec_Order_Product.GetList("Order_id=lbsql{" + order.id + "}", "", 0).Single().id;

            // Without a Count field for any line, the requested quantity is zero and the shipment
            // is refused.
            Assert.Equal("{\"msg\":\"发货数量不能是0!\"}", Host.Action(new ajax_erp(), "Order_fahuo", "id=" + order.id + "&store_id=" + store));
            // The count field is "Count" followed by the order line's id, which is why the line id
            // is read first.
            int shipment = Host.Id(Host.Action(new ajax_erp(), "Order_fahuo", "id=" + order.id + "&store_id=" + store + "&Code=W1&Count" + line + "=3"));
            Assert.Equal(221, new PNorritec_Transport_Order(shipment).Type_id_TransportOrderStatus);
            // A second shipment for the same order is refused, with a message asking for its
            // existing shipment records to be deleted first.
            Assert.Contains("请删除此订单的全部发货记录", Host.Action(new ajax_erp(), "Order_fahuo", "id=" + order.id + "&store_id=" + store + "&Count" + line + "=3"));
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "order_fahuo_Del", "id=" + shipment));
            // Deleting the only shipment leaves the order with no shipment records at all.
            Assert.Equal(0, B_PNorritec_Transport_Order.Counts("Order_id=lbsql{" + order.id + "}", 0));
        }

        [Fact]
        public void A_return_is_made_from_a_received_order_and_received_back_into_a_warehouse()
        {
            int store = ErpStockTests.Store("Main");
            Norritec_Product apple = ErpStockTests.Product("A1");
            ErpStockTests.Purchase(store, apple);
            Norritec_Order order = PaidOrder(Member("ann", 100m), apple, "pk", store);
            // Ships all 3, leaving 10 − 3 = 7 in stock.
            Host.Action(new ajax_erp(), "store_fahuo", "id=" + Shipment(order.id).id + "&tpCount" + apple.id + "=3");
            // An order that has been shipped but not received cannot be returned.
            Assert.Equal("{\"msg\":\"未收货订单不能退货\"}", Host.Action(new ajax_ex(), "createtuihuo", "id=" + order.id));
            // Marks the order received and completed, with each line's received count equal to its
            // shipped count of 3.
            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_Order set IsReceived=1, IsCompleted=1; update Norritec_Order_Product set Count_Received=Count_Shipped", null);

            int back = Host.Id(Host.Action(new ajax_ex(), "createtuihuo", "id=" + order.id));
            // The return is a separate order that points back to the original through Order_id.
            Assert.Equal(order.id, B_Norritec_Order.GetModel(back, 0).Order_id);
            // Returning 4 when only 3 were received is refused.
            Assert.Equal("{\"msg\":\"退货数量异常\"}", Host.Action(new ajax_ex(), "checkout_order_save", "id=" + back + "&opcount=4"));
            // A product the order did not hold is listed with nothing received, and none of it can be returned.
            Norritec_Product pear = ErpStockTests.Product("P1");
            Host.Action(new ajax_ex(), "checkout_order_addproduct", "id=0&orderid=" + back + "&pids=" + pear.id);
            checkout_product_list_window lines = new checkout_product_list_window();
            Host.Load(lines, "id=" + back);
            // The original product shows 3 received. The added pear shows 0.
            Assert.Equal(new[] { 3, 0 }, Host.Field<List<Norritec_Order_Product>>(lines, "products").Select(p => p.Count_Received));
            // Any return of the pear exceeds its 0 received, so 2,1 is refused and 2,0 is
            // accepted.
            Assert.Equal("{\"msg\":\"退货数量异常\"}", Host.Action(new ajax_ex(), "checkout_order_save", "id=" + back + "&opcount=2,1"));
            Host.Action(new ajax_ex(), "checkout_order_save", "id=" + back + "&opcount=2,0");
            Host.Action(new ajax_ex(), "checkout_order_pay", "id=" + back + "&t=k&store_id=" + store);
            // Paying the return with t of "k" gives it order type 212, and the 2 returned apples
            // are counted on the original order's line.
            Assert.Equal(212, B_Norritec_Order.GetModel(back, 0).Type_id_OrderType);
            Assert.Equal(2, B_Norritec_Order_Product.GetList("Order_id=lbsql{" + order.id + "}", "", 0).Single().Count_Return);

            PNorritec_Transport_Order returning = Shipment(back);
            fahuo list = new fahuo();
            Host.Load(list, "isback=1");
            // The list opened with isback set shows the return's shipment.
            Assert.Equal(new[] { returning.id }, Host.Field<List<PNorritec_Transport_Order>>(list, "torders").Select(t => t.id));
            // Receiving with status 223 puts the 2 returned apples back into the store.
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_ex(), "Order_shouhuo", "id=" + returning.id + "&store_id=" + store + "&Count" + apple.id + "=2&Type_id_TransportOrderStatus=223"));
            // Stock goes from 7 after shipping to 7 + 2 = 9.
            Assert.Equal(9, ErpStockTests.Stock(store, apple.id));
        }

        [Fact]
        public void A_warehouse_receives_a_returned_shipment_back_into_stock()
        {
            int store = ErpStockTests.Store("Main");
            Norritec_Product apple = ErpStockTests.Product("A1");
            Norritec_Order order = PaidOrder(Member("ann", 100m), apple);
            // Type 212 matches what a paid return gets, so the shipment built by hand below is
            // handled as incoming.
            order.Type_id_OrderType = 212;
            B_Norritec_Order.Update(order);
            PNorritec_Transport_Order tor = new PNorritec_Transport_Order();
            tor.Order_id = order.id;
            tor.NorritecERP_store_id = store;
            tor.Type_id_TransportOrderStatus = 221;
            // The shipment's products are stored as a JSON list of product id and count.
            tor.Product = new JavaScriptSerializer().Serialize(new[] { new TransportProduct { Product_id = apple.id, Count = 3 } });
            int id = tor.Add();
            string shipping = Host.View("hgbg/erp/store_shipping_window.aspx", "id=" + id);
            // An incoming shipment offers receiving only, not shipping.
            Assert.DoesNotContain("store_fahuo", shipping);
            Assert.Equal("{\"msg\":\"OK\",\"id\":\"" + id + "\"}", Host.Action(new ajax_erp(), "store_shouhuo", Host.Form(shipping, "store_shouhuo")));
            // Nothing was purchased first, so stock is just the 3 received.
            Assert.Equal(3, ErpStockTests.Stock(store, apple.id));
            Assert.Equal(223, new PNorritec_Transport_Order(id).Type_id_TransportOrderStatus);
            // Receiving the shipment also marks its order as received.
            Assert.Equal(1, B_Norritec_Order.GetModel(order.id, 0).IsReceived);
        }

        [Fact]
        public void Members_are_saved_counted_under_their_parent_searched_and_their_product_limits_set()
        {
            Norritec_User parent = Member("parent");
            // A new member's save answers with id 0, so the new key is read with GetMaxId instead.
            Assert.Equal("{\"msg\":\"OK\", \"id\":\"0\"}", Host.Action(new ajax_ex(), "User_Edit", "id=0&UserName=kid&User_id_parent=" + parent.id));
            int kid = B_Norritec_User.GetMaxId();
            // A second member with an existing user name is refused.
            Assert.Equal("{\"msg\":\"帐号已存在\"}", Host.Action(new ajax_ex(), "User_Edit", "id=0&UserName=kid"));
            Host.Action(new ajax_ex(), "User_Edit", "id=" + kid + "&UserName=kid&NickName=Kiddo&User_id_parent=" + parent.id);
            // Saving the child again under the same parent leaves the parent's child count at 1.
            Assert.Equal(1, B_Norritec_User.GetModel(parent.id, 0).Count_sonuser);

            user_level_window search = new user_level_window();
            // The search for "Kid" returns only the child, not the parent.
            Host.Load(search, "userkey=Kid");
            Assert.Equal(new[] { kid }, Host.Field<List<Norritec_User>>(search, "models").Select(u => u.id));

            Norritec_Product apple = ErpStockTests.Product("A1");
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_ex(), "Proudct_limit_batch", "ids=" + apple.id + "&UserLevel_ids_show=1&UserLevel_ids_buy=1,2"));
            // The buy limit is stored as the comma-separated level ids that were sent.
            Assert.Equal("1,2", B_Norritec_Product.GetModel(apple.id, 0).UserLevel_ids_buy);
            // The checkbox markup uses the passed field name as each input's name.
            Assert.Contains("name=\"UserLevel_ids_show\"", new product_limit_edit_window().userlevels_checkbox("UserLevel_ids_show", "1"));
        }

        [Fact]
        public void The_customer_sales_report_sums_paid_orders_and_its_export_fetches_the_report_page()
        {
            Norritec_Product apple = ErpStockTests.Product("A1");
            Norritec_User ann = Member("ann", 100m);
            PaidOrder(ann, apple);
            customxs report = new customxs();
            Host.Load(report, "dateFrom=2000-1-1&dateTo=2999-1-1");
            // The one paid order of 3 apples at 10 each sums to 30.
            Assert.Equal(30m, Host.Field<decimal>(report, "money_all"));
            Assert.Equal(new[] { "ann" }, Host.Field<List<Norritec_User>>(report, "users").Select(u => u.UserName));
            customxs_ex plain = new customxs_ex();
            Host.Load(plain, "dateFrom=2000-1-1&dateTo=2999-1-1&key=A1");
            Assert.Equal(30m, Host.Field<decimal>(plain, "money_all"));

            using (var server = new System.Net.HttpListener())
            {
                // A port in the range 18000 to 18999 is picked at random to serve the one request
                // the export makes.
                int port = 18000 + new Random().Next(1000);
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                string asked = null;
                // The listener task answers a single request: it records the path and query asked
                // for and returns a fixed table body.
                var answer = System.Threading.Tasks.Task.Run(() =>
                {
                    var ctx = server.GetContext();
                    asked = ctx.Request.Url.PathAndQuery;
                    byte[] body = System.Text.Encoding.UTF8.GetBytes("<table>report</table>");
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                });
                // Host.Port points the export's page fetch at the listener. It is set back to 80
                // straight after, so later fetches go to the normal port.
                Host.Port = port;
                string file = Host.Action(new ajax_ex(), "export_productsale", "key=A1&brand=0&Pro_Type_id=0&dateFrom=2024-1-1&dateTo=2024-2-1");
                Host.Port = 80;
                answer.Wait();
                // The export fetches the customer report page with the same key it was given.
                Assert.StartsWith("/hgbg/statis/customxs_ex.aspx?key=A1", asked);
                // The export's result is the fetched page body, unchanged.
                Assert.Equal("<table>report</table>", file);
            }
        }

        [Fact]
        public void A_member_groups_own_orders_into_a_project_views_it_and_the_administrator_annotates_it()
        {
            Norritec_Product apple = ErpStockTests.Product("A1");
            Norritec_User ann = Member("ann", 100m);
            int order = PaidOrder(ann, apple).id;
            // Without a signed-in member, grouping orders into a project is refused.
            Assert.Contains("请先登陆", Host.Action(new ajax_erpfront(), "orderassemble_add", "sid=" + order + "&name=Site"));

            // Login needs a current request, so an empty one is set up first.
            Host.Request("");
            Assert.NotNull(Shop.Bussiness.EX_User.Login("ann", "pw"));
            // A project with no name is refused.
            Assert.Equal("{\"msg\":\"请添加项目名称\"}", Host.Action(new ajax_erpfront(), "orderassemble_add", "sid=" + order));
            // The URL-encoded name decodes to "<B>Site".
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erpfront(), "orderassemble_add", "sid=" + order + "&name=%3CB%3ESite"));
            PNorritecERP_orderassemble project = B_PNorritecERP_orderassemble.GetList("", "", 0).Single();
            // The project's money is the grouped order's 30.
            Assert.Equal(30m, project.Money);

            orderassemble mine = new orderassemble();
            Host.Request("");
            // LoadPage is non-public, so it is called by reflection with the arguments the front
            // page expects.
            typeof(orderassemble).GetMethod("LoadPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(mine, new object[] { "default", 0, "zh-cn", "orderassemble" });
            Assert.Equal(new[] { project.id }, Host.Field<List<PNorritecERP_orderassemble>>(mine, "orders").Select(o => o.id));
            orderassemble_view view = new orderassemble_view();
            Host.Request("id=" + project.id);
            typeof(orderassemble_view).GetMethod("LoadPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { "default", 0, "zh-cn", "orderassemble_view" });
            // The project view lists the order's one line, with its count of 3.
            Assert.Equal(3, Host.Field<List<Norritec_Order_Product>>(view, "ps").Single().Count);
            // The action stores the name encoded; the pages show it as stored.
            Assert.Contains("<td>&lt;B&gt;Site</td>", Host.View("orderassemble.aspx"));

            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erpfront(), "User_Info", "NickName=Annie"));
            Assert.Equal("Annie", B_Norritec_User.GetModel(ann.id, 0).NickName);

            // A new session is started before the administrator actions run.
            Host.NewSession();
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_ex(), "orderassemble_edit", "id=" + project.id + "&remark=checked"));
            orderassemble_edit admin = new orderassemble_edit();
            Host.Load(admin, "id=" + project.id);
            Assert.Equal("checked", Host.Field<PNorritecERP_orderassemble>(admin, "order").Remark_admin);
            orderassemble_admin list = new orderassemble_admin();
            Host.Load(list, "key=Site");
            Assert.Single(Host.Field<List<PNorritecERP_orderassemble>>(list, "orders"));
            // With a page size of 1 and a single project, page 2 is empty.
            Host.Load(list, "pagesize=1&page=2");
            Assert.Empty(Host.Field<List<PNorritecERP_orderassemble>>(list, "orders"));
            Assert.Contains("<td>&lt;B&gt;Site</td>", Host.View("hgbg/erp/orderassemble_admin.aspx", "key=Site"));
            Host.Action(new ajax_ex(), "orderassemble_del", "id=" + project.id);
            Assert.Equal(0, B_PNorritecERP_orderassemble.Counts("", 0));
        }

        [Fact]
        public void A_project_administrator_changes_only_the_projects_orders_and_finds_only_its_sites_products()
        {
            Norritec_Project project = new Norritec_Project();
            project.Site_ids = "1";
            int projectId = B_Norritec_Project.Add(project);
            Norritec_Product mine = ErpStockTests.Product("M1"), theirs = ErpStockTests.Product("T1");
            // M1 belongs to site 1 and T1 to site 2.
            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_Product set Site_ids = case when Number = 'M1' then '1' else '2' end", null);
            int foreign = Host.Id(Host.Action(new ajax_ex(), "checkout_orde_Add", "userid=" + Member("ann").id));
            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_Order set Site_id = 2", null);
            // Every administrator is limited to this project, which covers site 1 only.
            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_Administrator set Project_ids = '" + projectId + "'", null);

            // The order belongs to site 2, outside the project, so adding a product to it is
            // refused.
            Assert.Contains("参数错误", Host.Action(new ajax_ex(), "checkout_order_addproduct", "id=0&orderid=" + foreign + "&pids=" + mine.id));
            selectproduct_window picker = new selectproduct_window();
            // Both M1 and T1 contain "1", but only the site-1 product is found.
            Host.Load(picker, "key=1");
            Assert.Equal(new[] { mine.id }, Host.Field<List<Norritec_Product>>(picker, "products").Select(p => p.id));
            Host.Action(new ajax_erp(), "assemble_Add", "pnumber=M1");
            Host.Action(new ajax_erp(), "assemble_Add", "pnumber=T1");
            assembleproduct bundles = new assembleproduct();
            Host.Load(bundles, "key=P");
            // Both bundles were created, but the key "P" lists only the one for the site-1
            // product.
            Assert.Equal(new[] { mine.id }, Host.Field<List<PNorritecERP_assemble>>(bundles, "models").Select(b => b.Product_id));
        }

        [Fact]
        public void Payment_success_writes_the_online_payment_and_its_fee_to_the_finance_book()
        {
            Norritec_OnlinePay alipay = new Norritec_OnlinePay();
            alipay.Code = "alipay";
            alipay.FeeRate = 1m;
            Norritec_Pay online = new Norritec_Pay();
            online.Code = "OnlinePay";
            PNorritecERP_bankaccount account = new PNorritecERP_bankaccount();
            account.Name = "Alipay";
            account.Onlinepay_Code = "alipay";
            // The bank account is linked to the online payment through the matching "alipay" code.
            int bank = account.Add();
            Norritec_Order order = new Norritec_Order();
            order.Code = "O-1";
            order.Money_Order = 200m;
            order.Money_Pay = 200m;
            order.OnlinePay_id = B_Norritec_OnlinePay.Add(alipay);
            order.Pay_id = B_Norritec_Pay.Add(online);
            order.id = B_Norritec_Order.Add(order);

            Shop.Bussiness.Order.PaySuccess(order, "alipay");
            List<PNorritecERP_Money> rows = B_PNorritecERP_Money.GetList("Code='O-1'", "MoneyType", 0);
            // Rows come out in MoneyType order: the payment of 200, then the fee. A FeeRate of 1
            // on 200 gives 200 × 1 / 100 = 2.
            Assert.Equal(new[] { 200m, 2m }, rows.Select(r => r.Money));
            // The payment row and the fee row are both booked to the linked bank account.
            Assert.All(rows, r => Assert.Equal(bank, r.NorritecERP_bankaccount_id));
        }

        [Fact]
        public void Every_product_under_its_caution_level_keeps_its_stock_warning()
        {
            foreach (string number in new[] { "A1", "B1" })
            {
                Norritec_Product product = ErpStockTests.Product(number);
                product.Count_StockCaution = 5;
                B_Norritec_Product.Update(product);
                // The stock change runs separately for each product, so each one writes its own
                // warning against its caution level of 5.
                Shop.Bussiness.EX_Product.ProductStock_Change(product, 1, 300, new Norritec_Order(), "");
            }
            // Two products give two warning log entries, one each.
            Assert.Equal(2, B_Norritec_Log.Counts("Content='进销存库存预警'", 0));
        }

        [Fact]
        public void Registration_hooks_give_the_member_a_number_and_the_levels_product_limits()
        {
            Norritec_User ann = Member("ann");
            other.UserRegister(ann);
            // The first registration hook gives the member a non-empty member number.
            Assert.NotEqual("", B_Norritec_User.GetModel(ann.id, 0).UserNumber);

            Norritec_Product_Limit limit = new Norritec_Product_Limit();
            limit.UserLevel_id = ann.UserLevel_id;
            B_Norritec_Product_Limit.Add(limit);
            Host.Request("Company_Name=Ann+Ltd");
            // The second hook reads Company_Name from the current request onto the member's extra
            // record.
            User.UserRegister(ann);
            Assert.Equal("Ann Ltd", new PNorritec_User(ann.id).Company_Name);
            // It also copies the level's one product limit into a limit for this member.
            Assert.Equal(1, B_Norritec_Product_Limit.Counts("User_id=lbsql{" + ann.id + "}", 0));
        }

        [Fact]
        public void A_sub_account_signing_in_is_remembered_for_its_main_account()
        {
            Norritec_User main = Member("main"), sub = Member("sub");
            // Links the sub account to the main account through lebierp_User_id_main.
            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_User set lebierp_User_id_main=@main where id=@sub",
                new[] { new System.Data.SqlClient.SqlParameter("@main", main.id), new System.Data.SqlClient.SqlParameter("@sub", sub.id) });
            Host.Request("");
            Assert.NotNull(Shop.Bussiness.EX_User.Login("sub", "pw"));
            System.Web.HttpCookie cookie = System.Web.HttpContext.Current.Response.Cookies["User"];
            Assert.Equal(sub.id.ToString(), cookie["sid"]);
            // The cookie names the sub account in sid, but its hash is built from the main
            // account's id and stored password hash.
            Assert.Equal(Shop.Bussiness.EX_User.MD5(main.id + main.Password), cookie["hash"]);
            // The signed-in sub account's limits read back as "showprice,usemoney".
            Assert.Equal("showprice,usemoney", User.GetCurrentSonUser().lebierp_UserLimit);
        }

        [Fact]
        public void The_point_pay_number_backfill_fills_only_empty_numbers()
        {
            Norritec_User_Point empty = new Norritec_User_Point(), done = new Norritec_User_Point();
            done.Order_PayNo = "X";
            int a = B_Norritec_User_Point.Add(empty), b = B_Norritec_User_Point.Add(done);
            // The backfill page answers with this fixed text when it finishes.
            Assert.Equal("OK——————————", Host.Load(new Shop.Admin.UserPointPayNoBackfill(), ""));
            // The record with an empty pay number gets a value filled in.
            Assert.NotEqual("", B_Norritec_User_Point.GetModel(a, 0).Order_PayNo);
            // The record that already had "X" keeps it.
            Assert.Equal("X", B_Norritec_User_Point.GetModel(b, 0).Order_PayNo);
        }
    }
}
