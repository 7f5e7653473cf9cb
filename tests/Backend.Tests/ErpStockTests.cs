/*
 * Runs the ERP's stock documents end to end against a fresh database for each test. It covers
 * purchase orders, transfers, stock takes, adjustments and purchase returns, along with the
 * product pickers, the stock views, the shop stock reset and bundles. Each test drives the program
 * through Host: it calls ajax_erp actions by name with query strings, runs page classes' Page_Load
 * or renders views, then reads the results back through the data classes and Stock. A document is
 * created by its *_edit action, given lines by order_addproduct, moved on by order_status and
 * booked by order_ok, which is where warehouse counts change. Purchase receives 10 of each
 * product, and the later expected counts start from that.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using DB.SyneLor;
using Norritec.ERP;
using Norritec.ERP.Bussiness.pagebase;
using Norritec.ERP.Bussiness.pagebase.Ajax;
using Xunit;

namespace Backend.Tests
{
    /// <summary>Stock documents, stock views and bundles of the ERP.</summary>
    public class ErpStockTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with its own empty
        /// database and a session signed in as the schema's administrator.
        /// </summary>
        public ErpStockTests()
        {
            Host.NewDatabase();
        }

        /// <summary>
        /// The default adminIds of "1" puts the warehouse under the signed-in administrator; tests
        /// pass "11" to get a warehouse that administrator does not run.
        /// </summary>
        internal static int Store(string name, string adminIds = "1")
        {
            PNorritecERP_store s = new PNorritecERP_store();
            s.Name = name;
            s.Admin_ids = adminIds;
            return s.Add();
        }

        /// <summary>
        /// Price is always 10, and cost becomes the purchase line's starting price. A nonzero
        /// parent makes this product a variant of that product id.
        /// </summary>
        internal static Norritec_Product Product(string number, decimal cost = 2m, int parent = 0)
        {
            Norritec_Product p = new Norritec_Product();
            p.Number = number;
            p.Code = "C" + number;
            p.Name = "P " + number;
            p.Price = 10m;
            p.Price_Cost = cost;
            p.Product_id = parent;
            // The id assigned by the insert is written back, so callers can pass p.id straight
            // into query strings.
            p.id = B_Norritec_Product.Add(p);
            return p;
        }

        internal static int Stock(int store, int product)
        {
            // The warehouse's current count of the product, which the tests compare after each
            // booking.
            return other.GetStoreCount(store, product);
        }

        /// <summary>A purchase order of the products, received in full into the store.</summary>
        internal static int Purchase(int store, params Norritec_Product[] products)
        {
            // The new order's id is read from the {"msg":"OK","id":"N"} reply.
            int id = Host.Id(Host.Action(new ajax_erp(), "order_caigou_edit", "id=0&store_id_to=" + store + "&Remark=first"));
            Host.Action(new ajax_erp(), "order_addproduct", "orderid=" + id + "&spid=" + string.Join(",", products.Select(p => p.id)));
            // type=1 saves the ordered quantity, which is 10 for every product.
            foreach (Norritec_Product p in products) Host.Action(new ajax_erp(), "order_productautosave", "orderid=" + id + "&id=" + p.id + "&type=1&count=10");
            // The order has to reach the caigou state before order_ok will receive it.
            Host.Action(new ajax_erp(), "order_status", "orderid=" + id + "&status=caigou");
            // The received quantities are posted as one orderproductcount2_<id> field per product,
            // all 10. This books 10 of each into the store.
            Host.Action(new ajax_erp(), "order_ok", "orderid=" + id + string.Concat(products.Select(p => "&orderproductcount2_" + p.id + "=10")));
            return id;
        }

        [Fact]
        public void A_purchase_order_is_made_filled_priced_and_received_into_the_warehouse()
        {
            int store = Store("Main");
            Norritec_Product apple = Product("A1", 2.5m);
            string reply = Host.Action(new ajax_erp(), "order_caigou_edit", "id=0&store_id_to=" + store);
            int id = Host.Id(reply);
            PNorritecERP_order order = new PNorritecERP_order(id);
            // A new purchase order gets a code starting with CG- and starts in the new state, with
            // the target warehouse's name carried on it.
            Assert.StartsWith("CG-", order.Code);
            Assert.Equal("new", order.orderstatus);
            Assert.Equal("Main", order.store_Name_to);

            // The reply is the added line's HTML, which carries its quantity input.
            Assert.Contains("orderproductcount1_" + apple.id, Host.Action(new ajax_erp(), "order_addproduct", "orderid=" + id + "&spid=" + apple.id));
            // The line's price starts at the product's Price_Cost (2.5), not at its selling price
            // of 10.
            Assert.Equal(2.5m, B_PNorritecERP_order_product.GetList("erporder_id=lbsql{" + id + "}", "").Single().Price);
            // The window's quantity and price save on change, as the rows order_addproduct writes do.
            string window = Host.View("hgbg/erp/order_caigou_edit_window.aspx", "id=" + id);
            // Every script function that the window's markup calls must be defined in the window
            // itself.
            Host.Scripted(window);
            Assert.Contains("onchange=\"autosave(" + apple.id + ",1);\"", window);
            Assert.Contains("onchange=\"autosaveprice(" + apple.id + ");\"", window);
            // The saves happen while the order is still new: the quantity becomes 6 and the price
            // 3.
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "order_productautosave", "orderid=" + id + "&id=" + apple.id + "&type=1&count=6"));
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "order_productautosaveprice", "orderid=" + id + "&id=" + apple.id + "&Price=3"));
            Host.Action(new ajax_erp(), "order_status", "orderid=" + id + "&status=caigou");
            // Once the order is in caigou, a quantity save is refused with the "order state cannot
            // be changed" message, and the line keeps 6.
            Assert.Equal("{\"msg\":\"订单状态不可修改\"}", Host.Action(new ajax_erp(), "order_productautosave", "orderid=" + id + "&id=" + apple.id + "&type=1&count=9"));

            // Receiving 6 books them into the store, and the order moves to ruku.
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "order_ok", "orderid=" + id + "&orderproductcount2_" + apple.id + "=6"));
            Assert.Equal("ruku", new PNorritecERP_order(id).orderstatus);
            Assert.Equal(6, Stock(store, apple.id));
            // Exactly one stock log row is written, typed caigou, holding the received 6.
            PNorritecERP_store_product_log log = B_PNorritecERP_store_product_log.GetList("", "id", 0).Single();
            Assert.Equal("caigou", log.logtype);
            Assert.Equal(6, log.count_stock);

            order list = new order();
            // The list is filtered by document type and by a product number on its lines.
            Host.Load(list, "type=caigou&product=A1");
            Assert.Equal(new[] { id }, Host.Field<List<PNorritecERP_order>>(list, "orders").Select(o => o.id));
            // The order's money is quantity times line price: 6 × 3 = 18.
            Assert.Equal(18m, list.ordermoney(new PNorritecERP_order(id)));
            Assert.Equal("order_caigou_edit_window.aspx", Host.Field<string>(list, "editurl"));
        }

        [Fact]
        public void The_document_list_shows_only_documents_of_the_administrators_warehouses_and_marks_the_paid()
        {
            // Only the first warehouse is run by the signed-in administrator 1, so the list must
            // leave out the order for theirs.
            int mine = Store("Mine", "1"), theirs = Store("Theirs", "11");
            int a = Host.Id(Host.Action(new ajax_erp(), "order_caigou_edit", "id=0&store_id_to=" + mine));
            Host.Id(Host.Action(new ajax_erp(), "order_caigou_edit", "id=0&store_id_to=" + theirs));
            // A money record of type 6 pointing at order a, after which the order reads as paid.
            PNorritecERP_Money pay = new PNorritecERP_Money();
            pay.NorritecERP_Money_Type_id = 6;
            pay.erporder_id = a;
            pay.Add();

            order list = new order();
            Host.Load(list, "type=caigou");
            Assert.Equal(new[] { a }, Host.Field<List<PNorritecERP_order>>(list, "orders").Select(o => o.id));
            Assert.Equal(1, new PNorritecERP_order(a).IsPaid);

            // Once the order is deleted, the list for caigou is empty again.
            Host.Action(new ajax_erp(), "order_Del", "ids=" + a);
            Host.Load(list, "type=caigou");
            Assert.Empty(Host.Field<List<PNorritecERP_order>>(list, "orders"));
            // Two codes that both contain CG, with one document per page, force a second page.
            Host.Action(new ajax_erp(), "order_caigou_edit", "id=0&Code=CG-1&store_id_to=" + mine);
            Host.Action(new ajax_erp(), "order_caigou_edit", "id=0&Code=CG-2&store_id_to=" + mine);
            Host.Load(list, "type=caigou&key=CG&pagesize=1");
            // The pager's first link must carry the search key on, so the next page keeps the
            // filter.
            Assert.EndsWith("&key=CG", Host.Link(Host.Field<string>(list, "PageString"), "\""));
        }

        [Fact]
        public void A_transfer_checks_its_warehouses_and_stock_then_moves_the_goods()
        {
            int from = Store("From"), to = Store("To");
            Norritec_Product apple = Product("A1");
            Purchase(from, apple);

            // A transfer without a source warehouse is refused with "choose the outgoing
            // warehouse".
            Assert.Equal("{\"msg\":\"请选择调出仓库\"}", Host.Action(new ajax_erp(), "order_diaobo_edit", "id=0&store_id_to=" + to));
            // A transfer whose source and target are the same warehouse is refused.
            Assert.Equal("{\"msg\":\"不能同仓调拨\"}", Host.Action(new ajax_erp(), "order_diaobo_edit", "id=0&store_id_from=" + from + "&store_id_to=" + from));
            int id = Host.Id(Host.Action(new ajax_erp(), "order_diaobo_edit", "id=0&store_id_from=" + from + "&store_id_to=" + to));
            Host.Action(new ajax_erp(), "order_addproduct", "orderid=" + id + "&spid=" + apple.id);

            // The line quantities are sent with the edit itself as orderproductcount1_ fields.
            // Asking for 11 is more than the 10 that Purchase put in From.
            Host.Action(new ajax_erp(), "order_diaobo_edit", "id=" + id + "&store_id_from=" + from + "&store_id_to=" + to + "&orderproductcount1_" + apple.id + "=11");
            // Stock is checked when the transfer is shipped (fahuo), and the reply names the
            // product that is short.
            Assert.Equal("{\"msg\":\"商品[P A1]库存不足\"}", Host.Action(new ajax_erp(), "order_status", "orderid=" + id + "&status=fahuo"));
            Host.Action(new ajax_erp(), "order_diaobo_edit", "id=" + id + "&store_id_from=" + from + "&store_id_to=" + to + "&orderproductcount1_" + apple.id + "=4");
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "order_status", "orderid=" + id + "&status=fahuo"));
            // Shipping takes the 4 out of the source at once, 10 − 4 = 6, before anything is
            // received.
            Assert.Equal(6, Stock(from, apple.id));
            // Confirming with a received count of 4 puts them into To and closes the order as ok.
            Host.Action(new ajax_erp(), "order_ok", "orderid=" + id + "&orderproductcount2_" + apple.id + "=4");
            Assert.Equal(4, Stock(to, apple.id));
            Assert.Equal("ok", new PNorritecERP_order(id).orderstatus);
        }

        [Fact]
        public void A_stock_take_and_an_adjustment_book_the_saved_counts_from_their_windows_once()
        {
            int store = Store("Main");
            Norritec_Product apple = Product("A1");
            Purchase(store, apple);
            int id = Host.Id(Host.Action(new ajax_erp(), "order_pandian_edit", "id=0&store_id_to=" + store));
            Host.Action(new ajax_erp(), "order_addproduct", "orderid=" + id + "&spid=" + apple.id);
            // A stock-take line starts with the warehouse's current count, which is the 10 from
            // Purchase.
            Assert.Equal(10, B_PNorritecERP_order_product.GetList("erporder_id=lbsql{" + id + "}", "").Single().count1);

            Host.Action(new ajax_erp(), "order_status", "orderid=" + id + "&status=pandian");
            // The counted quantity as the window's line saves it; the confirm form then posts it as shown.
            Host.Action(new ajax_erp(), "order_productautosave", "orderid=" + id + "&id=" + apple.id + "&type=2&count=7");
            // The confirm form is read from the rendered window, so the test posts whatever fields
            // the window really shows.
            string confirm = Host.Form(Host.View("hgbg/erp/order_pandian_edit_window.aspx", "id=" + id), "order_ok");
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "order_ok", confirm));
            // The count of 7 replaces the stock outright rather than being added to it.
            Assert.Equal(7, Stock(store, apple.id));
            // Posting the same confirm a second time is refused with "cannot repeat the
            // operation", so the count is booked only once.
            Assert.Equal("{\"msg\":\"不能重复操作\"}", Host.Action(new ajax_erp(), "order_ok", confirm));

            order_tiaozheng_edit window = new order_tiaozheng_edit();
            Host.Load(window, "id=0");
            // The new adjustment window reports that it has a combo, and its new document's code
            // starts with TZ-.
            Assert.Equal("yes", Host.Field<string>(window, "ishavecombo"));
            Assert.StartsWith("TZ-", Host.Field<PNorritecERP_order>(window, "order").Code);
            id = Host.Id(Host.Action(new ajax_erp(), "order_tiaozheng_edit", "id=0&store_id_to=" + store));
            Host.Action(new ajax_erp(), "order_addproduct", "orderid=" + id + "&spid=" + apple.id);
            Host.Action(new ajax_erp(), "order_productautosave", "orderid=" + id + "&id=" + apple.id + "&type=2&count=9");
            Host.Action(new ajax_erp(), "order_ok", Host.Form(Host.View("hgbg/erp/order_tiaozheng_edit_window.aspx", "id=" + id), "order_ok"));
            // The adjustment likewise sets the stock to its saved count of 9.
            Assert.Equal(9, Stock(store, apple.id));
        }

        [Fact]
        public void A_purchase_return_is_saved_and_confirmed_through_its_window_and_may_not_return_more_than_was_received()
        {
            int store = Store("Main");
            Norritec_Product apple = Product("A1");
            int purchase = Purchase(store, apple);
            // The return window is opened through the first link to it that the purchase list
            // shows.
            string window = Host.View("hgbg/erp/order_caigoutuihuo_edit_window.aspx", Host.Link(Host.View("hgbg/erp/order.aspx", "type=caigou"), "order_caigoutuihuo_edit_window.aspx"));
            // On the return list, the form leading to the return window posts a new return (id=0)
            // tied to the purchase through pid.
            Assert.Equal("id=0&pid=" + purchase, Host.Form(Host.View("hgbg/erp/order.aspx", "type=caigoutuihuo"), "order_caigoutuihuo_edit_window.aspx", "pid=" + purchase));
            // 12 is more than the 10 that purchase received.
            int id = Host.Id(Host.Action(new ajax_erp(), "order_caigoutuihuo_edit", Host.Form(window, "order_caigoutuihuo_edit", "orderproductcount1_" + apple.id + "=12")));
            // The check runs when the return is confirmed (quren), not when it is saved.
            Assert.Equal("{\"msg\":\"退货数量异常\"}", Host.Action(new ajax_erp(), "order_status", "orderid=" + id + "&status=quren"));

            window = Host.View("hgbg/erp/order_caigoutuihuo_edit_window.aspx", "id=" + id);
            // The return's own window is rendered again, so this edit posts over the saved return.
            Host.Action(new ajax_erp(), "order_caigoutuihuo_edit", Host.Form(window, "order_caigoutuihuo_edit", "orderproductcount1_" + apple.id + "=3"));
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "order_status", "orderid=" + id + "&status=quren"));
            Host.Action(new ajax_erp(), "order_ok", Host.Form(Host.View("hgbg/erp/order_caigoutuihuo_edit_window.aspx", "id=" + id), "order_ok"));
            // Booking the return takes 3 out of the 10: 10 − 3 = 7. The line records 3 as its
            // count2, and the order ends in chuku.
            Assert.Equal(7, Stock(store, apple.id));
            Assert.Equal(3, B_PNorritecERP_order_product.GetList("erporder_id=lbsql{" + id + "}", "", 0).Single().count2);
            Assert.Equal("chuku", new PNorritecERP_order(id).orderstatus);
        }

        [Fact]
        public void An_edit_window_refuses_an_administrator_who_does_not_run_the_warehouse()
        {
            int id = Host.Id(Host.Action(new ajax_erp(), "order_caigou_edit", "id=0&store_id_to=" + Store("Theirs", "11")));
            // The window for an order in a warehouse run only by administrator 11 shows the
            // no-permission text, but a new order (id=0) does not.
            Assert.Contains("没有权限", Host.Load(new order_caigou_edit(), "id=" + id));
            Assert.DoesNotContain("没有权限", Host.Load(new order_caigou_edit(), "id=0"));
        }

        [Fact]
        public void A_transfer_printed_from_its_list_shows_its_title_and_status()
        {
            int id = Host.Id(Host.Action(new ajax_erp(), "order_diaobo_edit", "id=0&store_id_from=" + Store("From") + "&store_id_to=" + Store("To")));
            print_order print = new print_order();
            // The print page is loaded with the query of the transfer list's first print link.
            Host.Load(print, Host.Link(Host.View("hgbg/erp/order.aspx", "type=diaobo"), "print_order.aspx"));
            Assert.Equal("调拨入库", Host.Field<string>(print, "OrderName"));
            // The status text for new must not be empty.
            Assert.NotEqual("", print.orderstatus("new"));
            // The outgoing view of the transfer list (db=out) links to the print page with type
            // diaoboout.
            Assert.Contains("print_order.aspx?type=diaoboout&amp;id=" + id, Host.View("hgbg/erp/order.aspx", "type=diaobo&db=out"));
        }

        [Fact]
        public void The_product_pickers_list_variants_or_their_parents_and_the_stock_per_warehouse()
        {
            int store = Store("Main");
            // shirt is the parent of the variant small; plain has no variants.
            Norritec_Product shirt = Product("S"), small = Product("S-S", 2, shirt.id), plain = Product("P");
            Norritec_Pro_Type clothes = new Norritec_Pro_Type(), shirts = new Norritec_Pro_Type();
            clothes.Name = "Clothes";
            shirts.Name = "Shirts";
            // The second category is a child of the first, so the tree has a level to open.
            shirts.Parentid = B_Norritec_Pro_Type.Add(clothes);
            B_Norritec_Pro_Type.Add(shirts);
            int purchase = Purchase(store, small);

            selectproduct_list_window list = new selectproduct_list_window();
            // With isparent=0 the list holds the variant and the standalone product but not the
            // parent. With isparent=1 it holds only plain.
            Host.Load(list, "storeid=0&isparent=0");
            Assert.Equal(new[] { small.id, plain.id }.OrderBy(x => x), Host.Field<List<Norritec_Product>>(list, "products").Select(p => p.id).OrderBy(x => x));
            Host.Load(list, "storeid=0&isparent=1");
            Assert.Equal(new[] { plain.id }, Host.Field<List<Norritec_Product>>(list, "products").Select(p => p.id).OrderBy(x => x));
            // Per-warehouse stock is shown as name:count, here the 10 purchased of small.
            Assert.Equal("Main:10", list.storestock(small.id));

            selectproduct_window window = new selectproduct_window();
            // The key S- matches only the variant's number.
            Host.Load(window, "storeid=" + store + "&key=S-");
            Assert.Equal(new[] { small.id }, Host.Field<List<Norritec_Product>>(window, "products").Select(p => p.id));
            // The category tree (its sub-categories opened by ShowTree) and the pager call the views' functions.
            // 添加 sends the ticked spid by script and goes back to the document's window.
            string picker = Host.View("hgbg/erp/selectproduct_window.aspx", "orderid=" + purchase + "&storeid=" + store);
            Assert.Contains("onclick=\"ShowTree(", picker);
            Assert.Contains("onclick=\"addproducts(this.form)\"", picker);
            // Adding products returns to the purchase's edit window with that purchase's id.
            Assert.Contains("location.href = \"order_caigou_edit_window.aspx?id=" + purchase + "\"", picker);
            Host.Scripted(picker);
            Host.Scripted(Host.View("hgbg/erp/selectproduct_list_window.aspx", "storeid=" + store));
            // The pager hands the search key on to the script as a string, whatever quotes it holds.
            for (int i = 0; i < 11; i++) Product("Q'\"" + i);
            Host.Load(window, "storeid=" + store + "&key=" + HttpUtility.UrlEncode("Q'\""));
            Assert.Contains("onclick=\"reloadproducts(2," + store + ",0,'Q\\u0027\\&quot;');\"", Host.Field<string>(window, "PageString"));
        }

        [Fact]
        public void The_stock_views_list_the_warehouse_stock_and_its_movements()
        {
            int store = Store("Main");
            // An apostrophe in the product number checks that the key filters below still find it.
            Norritec_Product apple = Product("O'Neil");
            Purchase(store, apple);

            store_product stock = new store_product();
            Host.Load(stock, "storeid=" + store + "&key=O'Neil");
            Assert.Equal(10, Host.Field<List<PNorritecERP_store_product>>(stock, "products").Single().count);
            store_product_log log = new store_product_log();
            // The log view is filtered by type and by a date range wide enough to take in the
            // purchase.
            Host.Load(log, "storeid=" + store + "&type=caigou&dateFrom=2000-1-1&dateTo=2999-1-1");
            Assert.Single(Host.Field<List<PNorritecERP_store_product_log>>(log, "products"));
            caigou_gongyingshang bySupplier = new caigou_gongyingshang();
            Host.Load(bySupplier, "storeid=" + store + "&key=O'Neil");
            Assert.Single(Host.Field<List<PNorritecERP_store_product_log>>(bySupplier, "products"));

            // The autocomplete reply gives the stock as a JSON string, and it matches on part of
            // the number.
            Assert.Contains("\"stock\":\"10\"", Host.Action(new ajax_erp(), "AutoComplete", "key=Neil"));
            Assert.Equal("0", Host.Action(new ajax_ex(), "productRoadStock", "id=" + apple.id));
        }

        [Fact]
        public void Resetting_the_shop_stock_books_the_real_change()
        {
            int store = Store("Main");
            Norritec_Product apple = Product("A1");
            Purchase(store, apple);
            // Gives the background shop stock sync from the purchase time to finish, so it cannot
            // overwrite the value set next.
            System.Threading.Thread.Sleep(300);
            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_Product set Count_Stock = 4", null);
            // With the old log rows gone, the reset's own log row is the only one left.
            B_Norritec_Product_Stock_Log.Delete("1=1");

            Norritec.ERP.Store.Thread_Reset_Count_Stock(0);
            // The reset restores the warehouse total of 10 and logs the change of 10 − 4 = 6, not
            // the whole count.
            Assert.Equal(10, B_Norritec_Product.GetModel(apple.id, 0).Count_Stock);
            Assert.Equal(6, B_Norritec_Product_Stock_Log.GetList("", "id", 0).Single().Count);

            Shop.DataAccess.SqliteStore.NonQuery("update Norritec_Product set Number = 'A1-new', Code = 'X'", null);
            // Refreshing the info copies the product's changed number into its warehouse stock
            // row.
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "store_product_updateinfo"));
            Assert.Equal("A1-new", B_PNorritecERP_store_product.GetList("", "", 0).Single().Product_Number);

            // A variant's reset gives its parent the family's stock and leaves its sibling's own.
            Norritec_Product shirt = Product("S"), small = Product("S-S", 2, shirt.id), large = Product("S-L", 2, shirt.id);
            Purchase(store, small);
            System.Threading.Thread.Sleep(300);
            Norritec.ERP.Store.Thread_Reset_Count_Stock(small.id);
            // After the reset, the parent shows the family total of 10, the purchased variant its
            // own 10, and its sibling its own 0.
            Assert.Equal(new[] { 10, 10, 0 }, new[] { shirt, small, large }.Select(p => B_Norritec_Product.GetModel(p.id, 0).Count_Stock));
        }

        [Fact]
        public void A_bundle_is_created_once_given_components_assembled_and_split()
        {
            int store = Store("Main");
            Norritec_Product box = Product("BOX"), nut = Product("NUT"), bolt = Product("BOLT");
            // A product number that does not exist is refused.
            Assert.Equal("{\"msg\":\"商品编号错误\"}", Host.Action(new ajax_erp(), "assemble_Add", "pnumber=none"));
            string reply = Host.Action(new ajax_erp(), "assemble_Add", "pnumber=BOX");
            int bundle = B_PNorritecERP_assemble.GetList("", "", 0).Single().id;
            // The reply carries the new bundle's id. A second bundle for the same product is
            // refused with the "already exists" text.
            Assert.Equal("{\"msg\":\"OK\",\"id\":\"" + bundle + "\"}", reply);
            Assert.Contains("已经存在", Host.Action(new ajax_erp(), "assemble_Add", "pnumber=BOX"));

            // A component count below 1 is refused.
            Assert.Equal("{\"msg\":\"数量不能小于1\"}", Host.Action(new ajax_erp(), "assemble_product_edit", "id=0&assemble_id=" + bundle + "&Number=NUT&count=0"));
            // One BOX takes 2 NUT and 5 BOLT.
            Host.Action(new ajax_erp(), "assemble_product_edit", "id=0&assemble_id=" + bundle + "&Number=NUT&count=2");
            Host.Action(new ajax_erp(), "assemble_product_edit", "id=0&assemble_id=" + bundle + "&Number=BOLT&count=5");
            Purchase(store, nut, bolt);

            assembleproduct_zuzhuang_window window = new assembleproduct_zuzhuang_window();
            Host.Load(window, "storeid=" + store + "&assemble_id=" + bundle);
            // With 10 of each component, the number that can be assembled is limited by the
            // scarcest one: min(10 / 2, 10 / 5) = 2.
            Assert.Equal(2, Host.Field<int>(window, "num"));
            // Three would need 6 NUT and 15 BOLT, so it is refused for lack of material.
            Assert.Equal("{\"msg\":\"材料不足\"}", Host.Action(new ajax_erp(), "assemble_product_zuzhuang", "storeid=" + store + "&assemble_id=" + bundle + "&count=3"));
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "assemble_product_zuzhuang", "storeid=" + store + "&assemble_id=" + bundle + "&count=2"));
            // Assembling 2 adds 2 BOX and uses 4 NUT and 10 BOLT: 10 − 4 = 6 and 10 − 10 = 0.
            Assert.Equal(new[] { 2, 6, 0 }, new[] { box.id, nut.id, bolt.id }.Select(p => Stock(store, p)));

            assembleproduct_chaifen_window split = new assembleproduct_chaifen_window();
            Host.Load(split, "storeid=" + store + "&assemble_id=" + bundle);
            // The most that can be split is the 2 BOX in stock.
            Assert.Equal(2, Host.Field<int>(split, "num"));
            Assert.Equal("{\"msg\":\"库存不足\"}", Host.Action(new ajax_erp(), "assemble_product_chaifen", "storeid=" + store + "&assemble_id=" + bundle + "&count=3"));
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "assemble_product_chaifen", "storeid=" + store + "&assemble_id=" + bundle + "&count=1"));
            // Splitting one BOX gives back its components: NUT 6 + 2 = 8, BOLT 0 + 5 = 5.
            Assert.Equal(new[] { 1, 8, 5 }, new[] { box.id, nut.id, bolt.id }.Select(p => Stock(store, p)));
            Host.Action(new ajax_erp(), "assemble_product_zuzhuang", "storeid=" + store + "&assemble_id=" + bundle + "&count=1");
            // Assembling one more returns to the earlier counts.
            Assert.Equal(new[] { 2, 6, 0 }, new[] { box.id, nut.id, bolt.id }.Select(p => Stock(store, p)));

            // A listed component opens its window, which changes its count (not its product) and deletes it.
            string component = Regex.Match(Host.View("hgbg/erp/assembleproduct.aspx"), "assembleproduct_son_edit_window.aspx\\?(id=[^\"]*)\">" + nut.id + "×2<").Groups[1].Value;
            string edit = Host.View("hgbg/erp/assembleproduct_son_edit_window.aspx", HttpUtility.HtmlDecode(component));
            // The product field is read-only, so Form would fail if the test tried to type into
            // it.
            Assert.Matches("name=\"Number\" value=\"NUT\" readonly", edit);
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_erp(), "assemble_product_edit", Host.Form(edit, "assemble_product_edit", "count=4")));
            Assert.Contains(">" + nut.id + "×4<", Host.View("hgbg/erp/assembleproduct.aspx"));
            Host.Action(new ajax_erp(), "assemble_product_del", Host.Form(edit, "assemble_product_del"));
            // Deleting through the window removes only NUT, and BOLT is left.
            Assert.Equal(new[] { bolt.id }, B_PNorritecERP_assemble_product.GetList("", "", 0).Select(c => c.Product_id));
            Host.Action(new ajax_erp(), "assemble_Del", "ids=" + bundle);
            // Deleting the bundle removes its components with it.
            Assert.Equal(0, B_PNorritecERP_assemble_product.Counts("", 0));
            Host.Action(new ajax_erp(), "assemble_Add", "pnumber=NUT");
            Host.Action(new ajax_erp(), "assemble_Add", "pnumber=BOLT");
            assembleproduct bundles = new assembleproduct();
            // NUT and BOLT both contain T, so with one per page the pager's link must carry the
            // key on.
            Host.Load(bundles, "key=T&pagesize=1");
            Assert.EndsWith("&key=T", Host.Link(Host.Field<string>(bundles, "PageString"), "\""));
        }
    }
}
