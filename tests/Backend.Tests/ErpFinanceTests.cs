/*
 * Tests of the ERP finance and contract pages, driven as a browser would drive them. Each test
 * posts form strings to the ajax handlers through Host.Action, then loads list or window pages
 * with Host.Load or Host.View and reads their non-public fields with Host.Field to check what was
 * saved. The Account and Entry helpers create bank accounts and money entries. Every test starts
 * from the new database the constructor makes, so the ids asserted in JSON replies count from 1
 * within that test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DB.SyneLor;
using Norritec.ERP;
using Norritec.ERP.Bussiness.pagebase;
using Norritec.ERP.Bussiness.pagebase.Ajax;
using Xunit;

namespace Backend.Tests
{
    /// <summary>ERP finance and contracts.</summary>
    public class ErpFinanceTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own new database and no
        /// state is shared between tests.
        /// </summary>
        public ErpFinanceTests()
        {
            Host.NewDatabase();
        }

        /// <summary>
        /// Creates the account through bankaccount_edit with id=0, which adds a new one, then reads
        /// it back by name. Single throws if two accounts share the name, so each test uses
        /// distinct names.
        /// </summary>
        static int Account(string name, string onlinepayCode = "")
        {
            Host.Action(new ajax_ex(), "bankaccount_edit", "id=0&Name=" + name + "&Onlinepay_Code=" + onlinepayCode);
            return B_PNorritecERP_bankaccount.GetList("Name=lbsql{'" + name + "'}", "", 0).Single().id;
        }

        /// <summary>
        /// Posts a booked entry (status=1) with a Guid-based code so that codes never collide,
        /// appending more as extra form fields. As these tests use the types, 0 is income into
        /// Bank_id_to, 1 is an expense from Bank_id_to, and 2 is a transfer from Bank_id_from to
        /// Bank_id_to.
        /// </summary>
        static string Entry(int type, decimal money, string more)
        {
            return Host.Action(new ajax_erp(), "Money_Edit", "id=0&MoneyType=" + type + "&Money=" + money + "&status=1&Code=MO-" + Guid.NewGuid().ToString("N") + "&" + more);
        }

        [Fact]
        public void Categories_are_saved_with_their_new_id_listed_and_deleted()
        {
            // The reply carries the new category's id, which the next two lines check against the
            // saved row.
            string reply = Host.Action(new ajax_erp(), "Money_Type_Edit", "id=0&Name=Sales&MoneyType=0");
            int sales = B_PNorritecERP_Money_Type.GetList("Name='Sales'", "", 0).Single().id;
            Assert.Equal("{\"msg\":\"OK\",\"id\":\"" + sales + "\"}", reply);
            Host.Action(new ajax_erp(), "Money_Type_Edit", "id=0&Name=Rent&MoneyType=1");
            Money_Type list = new Money_Type();
            Host.Load(list, "key=Rent");
            Assert.Equal(new[] { "Rent" }, Host.Field<List<PNorritecERP_Money_Type>>(list, "models").Select(m => m.Name));
            Money_Type_Edit_window window = new Money_Type_Edit_window();
            Host.Load(window, "id=" + sales);
            Assert.Equal("Sales", Host.Field<PNorritecERP_Money_Type>(window, "model").Name);
            Assert.Equal("Sales", other.Money_TypeName(sales));
            Assert.Contains(">Rent</option>", other.Money_TypeOption(1, 0));

            // After deleting Sales, searching for it lists nothing, while Rent remains.
            Host.Action(new ajax_erp(), "Money_Type_Del", "ids=" + sales);
            Host.Load(list, "key=Sales");
            Assert.Empty(Host.Field<List<PNorritecERP_Money_Type>>(list, "models"));
        }

        [Fact]
        public void Income_expenses_and_a_transfer_move_the_account_balances_and_an_overdraft_is_refused()
        {
            // Worked balances: 100 comes into Bank; a 150 expense is refused because 100 < 150; a
            // 30 expense leaves 70; an 80 transfer is refused because 70 < 80; a 50 transfer
            // leaves Bank at 20 and Cash at 50.
            int bank = Account("Bank"), cash = Account("Cash");
            Assert.Equal("{\"msg\":\"OK\",\"id\":\"1\"}", Entry(0, 100m, "Bank_id_to=" + bank));
            Assert.Equal("{\"msg\":\"账号余额不足\"}", Entry(1, 150m, "Bank_id_to=" + bank));
            Entry(1, 30m, "Bank_id_to=" + bank + "&Remark=rent");
            Assert.Equal("{\"msg\":\"账号余额不足\"}", Entry(2, 80m, "Bank_id_from=" + bank + "&Bank_id_to=" + cash));
            Entry(2, 50m, "Bank_id_from=" + bank + "&Bank_id_to=" + cash);

            bankaccount page = new bankaccount();
            Host.Load(page, "");
            // The balances come from the page's getyue for each listed account, not from a stored
            // column.
            Dictionary<string, decimal> balances = Host.Field<List<PNorritecERP_bankaccount>>(page, "models").ToDictionary(m => m.Name, m => page.getyue(m));
            Assert.Equal(20m, balances["Bank"]);
            Assert.Equal(50m, balances["Cash"]);
            Assert.Equal("Cash", other.BankAccountName(cash));

            Money list = new Money();
            // type=1 with key=rent finds only the 30 expense by its remark, which is then deleted.
            Host.Load(list, "type=1&key=rent");
            Assert.Equal(30m, Host.Field<List<PNorritecERP_Money>>(list, "models").Single().Money);
            Host.Action(new ajax_erp(), "Money_Del", "id=" + Host.Field<List<PNorritecERP_Money>>(list, "models").Single().id);
            Host.Load(list, "type=1");
            Assert.Empty(Host.Field<List<PNorritecERP_Money>>(list, "models"));
        }

        [Fact]
        public void A_purchase_order_is_paid_once_from_its_list_link_as_a_purchase_payment()
        {
            int bank = Account("Bank");
            Entry(0, 100m, "Bank_id_to=" + bank);
            int id = Host.Id(Host.Action(new ajax_erp(), "order_caigou_edit", "id=0&store_id_to=" + ErpStockTests.Store("Main") + "&supplier_id=7"));
            // Renders the purchase-order list, follows its link to Money_Edit_window and renders
            // that window, so the window reads the order's parameters as the list passes them.
            string window = Host.View("hgbg/erp/Money_Edit_window.aspx", Host.Link(Host.View("hgbg/erp/order.aspx", "type=caigou"), "Money_Edit_window.aspx"));
            Assert.Contains("<option selected value=\"6\">采购付款</option>", window);
            // Host.Form submits the window's own fields plus the overrides. The reply id is 2
            // because the income entry took 1. The payment marks the order paid and takes the
            // order's supplier, 7.
            Assert.Equal("{\"msg\":\"OK\",\"id\":\"2\"}", Host.Action(new ajax_erp(), "Money_Edit", Host.Form(window, "Money_Edit", "Bank_id_to=" + bank, "status=1")));
            Assert.Equal(1, new PNorritecERP_order(id).IsPaid);
            Assert.Equal(7, B_PNorritecERP_Money.GetList("erporder_id=lbsql{" + id + "}", "", 0).Single().Supplier_id);
            // A second entry against the same order is refused, so an order is paid once.
            Assert.Equal("{\"msg\":\"付款单已经提交，不能重复添加\"}", Entry(1, 40m, "Bank_id_to=" + bank + "&erporder_id=" + id));
        }

        [Fact]
        public void A_new_entry_window_prefills_its_code_and_a_suppliers_prepayment_account_which_its_edit_keeps()
        {
            int prepaid = Account("Prepaid", "yucunkuan");
            Norritec_Supplier supplier = new Norritec_Supplier();
            supplier.Name = "Acme";
            int sid = B_Norritec_Supplier.Add(supplier);
            Money_Edit_window window = new Money_Edit_window();
            // The query's type, money and supplier prefill the new entry, and the supplier's
            // account defaults to the one with Onlinepay_Code yucunkuan.
            Host.Load(window, "type=1&mtype=6&money=12.5&supplierid=" + sid);
            PNorritecERP_Money model = Host.Field<PNorritecERP_Money>(window, "model");
            Assert.StartsWith("MO-", model.Code);
            Assert.Equal(12.5m, model.Money);
            Assert.Equal(prepaid, model.NorritecERP_bankaccount_id);

            int bank = Account("Bank");
            Entry(0, 100m, "Bank_id_to=" + bank);
            // A 25 transfer from Bank into the supplier's prepayment account, booked so it counts
            // toward the supplier's total.
            int entry = Host.Id(Entry(2, 25m, "Supplier_id=" + sid + "&Bank_id_from=" + bank + "&Bank_id_to=" + prepaid));
            // Editing the booked entry from the list keeps its supplier; what only a new or unbooked entry takes is read-only.
            string edit = Host.View("hgbg/erp/Money_Edit_window.aspx", "id=" + entry);
            // Code, Money, status and User_UserName each render read-only in the edit form of the
            // booked entry.
            Assert.Equal(4, Regex.Matches(edit, "name=\"(Code|Money|status|User_UserName)\" value=\"[^\"]*\" readonly").Count);
            Host.Action(new ajax_erp(), "Money_Edit", Host.Form(edit, "Money_Edit", "Remark=wire"));
            Assert.Equal("wire", new PNorritecERP_Money(entry).Remark);
            supplier.id = sid;
            // The supplier's prepayment total is the one 25 transfer; the 10 transfer is added
            // only afterwards.
            Assert.Equal(25m, other.getsupplierMoney(supplier));
            Entry(2, 10m, "Supplier_id=" + sid + "&Bank_id_from=" + bank + "&Bank_id_to=" + prepaid);
            Money list = new Money();
            // With two entries and pagesize=1 the list pages, and its page links must keep the
            // supplierid filter.
            Host.Load(list, "supplierid=" + sid + "&pagesize=1");
            Assert.EndsWith("&supplierid=" + sid, Host.Link(Host.Field<string>(list, "PageString"), "\""));
        }

        [Fact]
        public void The_statistics_sum_the_booked_entries_from_the_weeks_monday()
        {
            int bank = Account("Bank");
            Entry(0, 100m, "Bank_id_to=" + bank + "&Money_Type_id=1");
            // An unbooked entry (status=0) of 5: it is listed, but the sums below do not include
            // it.
            Host.Action(new ajax_erp(), "Money_Edit", "id=0&MoneyType=0&Money=5&status=0&Code=open&Bank_id_to=" + bank);
            money_statis page = new money_statis();
            Host.Load(page, "");
            Assert.Equal(2, Host.Field<List<PNorritecERP_Money>>(page, "models").Count);
            DateTime today = DateTime.Now.Date;
            // The week starts on Monday: (DayOfWeek + 6) % 7 days back, so a Sunday (0) goes back
            // 6 days and a Monday (1) goes back 0.
            Assert.Equal(today.AddDays(-(((int)today.DayOfWeek + 6) % 7)).ToString("yyyy-MM-dd"), Host.Field<string>(page, "dayofweek"));
            string yesterday = today.AddDays(-1).ToString("yyyy-MM-dd");
            // Summing from yesterday gives 100 for income (type 0), still 100 when limited to
            // category 1, which the booked entry carries, and 0 for expenses.
            Assert.Equal(100m, page.Money(yesterday, "", 0));
            Assert.Equal(100m, page.Money(yesterday, "", 0, 1));
            Assert.Equal(0m, page.Money(yesterday, "", 1));
        }

        [Fact]
        public void Member_funds_are_added_with_their_finance_row_and_refused_for_an_unknown_member()
        {
            int bank = Account("Bank");
            Norritec_User ann = new Norritec_User();
            ann.UserName = "ann";
            ann.id = B_Norritec_User.Add(ann);
            // mode=user credits the member found by user name and also books the income into the
            // chosen bank account.
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_ex(), "UserMoney_Edit", "id=0&mode=user&User_Name_To=ann&Money=50&Type_id_MoneyType=1&Bank_id_to=" + bank + "&Remark=topup"));
            Assert.Equal(50m, B_Norritec_User.GetModel(ann.id, 0).Money);
            Norritec_User_Money row = B_Norritec_User_Money.GetList("User_id=lbsql{" + ann.id + "}", "", 0).Single();
            PNorritecERP_Money income = B_PNorritecERP_Money.GetList("", "", 0).Single();
            // The finance row points at the member's money row through other_id, which links the
            // two records.
            Assert.Equal(row.id, income.other_id);
            Assert.Equal(50m, other.getbankMoney(new PNorritecERP_bankaccount(bank)));
            // An unknown user name is refused, and nothing is added.
            Assert.Contains("会员账号不存在", Host.Action(new ajax_ex(), "UserMoney_Edit", "id=0&mode=user&User_Name_To=bob&Money=5"));

            // A non-zero id edits the existing member money row in place; here it only changes the
            // remark.
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_ex(), "UserMoney_Edit", "id=" + row.id + "&Type_id_MoneyType=2&Remark=fixed"));
            Assert.Equal("fixed", B_Norritec_User_Money.GetModel(row.id, 0).Remark);
            // In mode=list, ids that are not numbers select no member, so the action reports that
            // nothing was chosen.
            Assert.Contains("没有选择任何数据", Host.Action(new ajax_ex(), "UserMoney_Edit", "id=0&mode=list&User_ids=x"));
        }

        [Fact]
        public void A_confirmed_contract_copies_its_contacts_to_the_member_and_settings_are_saved()
        {
            Norritec_User ann = new Norritec_User();
            ann.UserName = "ann";
            int user = B_Norritec_User.Add(ann);
            PNorritecERP_hetong contract = new PNorritecERP_hetong();
            contract.user_id = user;
            contract.Company_Name = "Ann Ltd";
            int id = contract.Add();

            hetong_list list = new hetong_list();
            // A new contract has status 0, so it appears under sstatus=0.
            Host.Load(list, "sstatus=0");
            Assert.Equal(new[] { id }, Host.Field<List<PNorritecERP_hetong>>(list, "models").Select(m => m.id));
            Host.Load(list, "key=Bob");
            Assert.Empty(Host.Field<List<PNorritecERP_hetong>>(list, "models"));
            Assert.Equal("ann", list.Getuser(user).UserName);
            hetong_edit_window window = new hetong_edit_window();
            Host.Load(window, "id=" + id);
            Assert.Equal("Ann Ltd", Host.Field<PNorritecERP_hetong>(window, "model").Company_Name);

            // Editing without confirming leaves the member's fields untouched.
            Host.Action(new ajax_hetong(), "hetong_edit", "id=" + id + "&caigouren=Bob&shouhuoren_address=Road+1");
            Assert.Equal("", new PNorritec_User(user).Company_caigou_name);
            // Confirming with status=1 copies the contract's contacts to the member. The
            // form-encoded Road+1 arrives as "Road 1".
            Host.Action(new ajax_hetong(), "hetong_edit", "id=" + id + "&status=1");
            PNorritec_User read = new PNorritec_User(user);
            Assert.Equal("Bob", read.Company_caigou_name);
            Assert.Equal("Road 1", read.Company_shouhuo_address);
            Host.Load(list, "sstatus=0");
            Assert.Empty(Host.Field<List<PNorritecERP_hetong>>(list, "models"));

            // Saveconfig stores each posted setting, which hetong_config.GetConfig then reads back
            // by name.
            Assert.Equal("{\"msg\":\"OK\"}", Host.Action(new ajax_hetong(), "Saveconfig", "hetong_check=1&hetong_file=a.pdf&hetong_date=30"));
            Assert.Equal("a.pdf", new hetong_config().GetConfig("hetong_file"));
        }
    }
}
