/*
 * Builds a per-customer sales summary for an admin page from request filters. Page_Load reads a
 * keyword, category, brand and date range and turns them into a list of product ids. It then loads
 * paid order lines for those products in the range and totals them into money_all and count_all.
 * Next it fetches the orders and users behind those lines and writes each user's own totals back
 * onto the user. getproducts, getorders and procount slice the same OrderProducts and orders
 * lists, so they need Page_Load to have run and to have matched at least one product.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using DB.SyneLor;
using LB.Tools;
using Shop.Bussiness;

#endregion

namespace Norritec.ERP.Bussiness.pagebase {
    public class customxs : AdminPageBase {
        protected string lang;

        protected string key;
        protected string orderstr = "";
        protected string PageString;
        protected int Type_id_ProductType;
        /// <summary>
        /// Paid order lines for the matched products in the date range; it stays null when no
        /// product matches, because Page_Load returns before loading it.
        /// </summary>
        protected List<Norritec_Order_Product> OrderProducts;
        protected List<Norritec_Order> orders = new List<Norritec_Order>();
        protected List<Norritec_User> users = new List<Norritec_User>();

        protected int brand = 0;
        protected int Pro_Type_id = 0;
        protected Norritec_Pro_Type ptype;
        /// <summary>
        /// Sums of Money and Count over every loaded order line, before any split by user.
        /// </summary>
        protected decimal money_all = 0;
        protected int count_all = 0;
        protected string dateFrom = "";
        protected string dateTo = "";

        protected void Page_Load(object sender, EventArgs e) {
            PageSize = RequestTool.getpageSize(25);
            key = RequestTool.RequestString("key");
            Type_id_ProductType = RequestTool.RequestInt("Type_id_ProductType", 320);
            brand = RequestTool.RequestInt("brand");
            Pro_Type_id = RequestTool.RequestInt("Pro_Type_id");
            dateTo = RequestTool.RequestString("dateTo");
            dateFrom = RequestTool.RequestString("dateFrom");
            // With no dates given, the range runs from one month before today up to today.
            if (dateFrom == "") dateFrom = DateTime.Now.Date.AddMonths(-1).ToString("yyyy-MM-dd");
            if (dateTo == "") dateTo = DateTime.Now.Date.ToString("yyyy-MM-dd");

            DateTime start, end;

            // Today is only a starting value: TryParse sets its out argument to DateTime.MinValue
            // when parsing fails, so an unparsable date becomes MinValue.
            start = DateTime.Now.Date;
            end = DateTime.Now.Date;

            DateTime.TryParse(dateFrom, out start);
            DateTime.TryParse(dateTo, out end);

            if (Pro_Type_id > 0) ptype = B_Norritec_Pro_Type.GetModel(Pro_Type_id, 0);
            // A missing or unknown category falls back to an empty model, so the page can read
            // ptype without a null check.
            if (ptype == null) ptype = new Norritec_Pro_Type();


            var where = "1=1";
            // Single quotes are doubled before the keyword is placed in the LIKE clauses on name,
            // number, code and id.
            var safekey = (key ?? "").Replace("'", "''");
            if (key != "") where += " and (Name like '%" + safekey + "%' or Number like '%" + safekey + "%' or Code like '%" + safekey + "%' or id like '%" + safekey + "%')";
            // A product matches if its main type is in the id list EX_Product.Categoryid gives for
            // this category, or if the category id is in Pro_Type_id_other. Wrapping in commas
            // makes the match exact, so id 5 matches ',3,5,' but not ',15,'.
            if (Pro_Type_id > 0) {
                where += " and (Pro_Type_id in (" + EX_Product.Categoryid(Pro_Type_id.ToString()) + ") or ',' + Pro_Type_id_other + ',' like '%," + Pro_Type_id + ",%' )";
            }
            if (brand > 0) where += " and Brand_id=" + brand;



            var sql = "select id from Norritec_Product where " + where;
            var ds = Common.GetDataSet(sql);
            var page_ids = new List<int>();
            for (var i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                page_ids.Add(Convert.ToInt32(ds.Tables[0].Rows[i]["id"]));
            }

            // With no matching products, OrderProducts stays null and the totals stay zero.
            if (page_ids.Count == 0) return;

            // The upper bound is end plus one day, so lines added on the dateTo day itself are
            // counted. Lines must be undeleted, have a positive Count and belong to paid orders of
            // the one order type.
            OrderProducts = B_Norritec_Order_Product.GetList("(IsDel!=1 or IsDel is null) and Order_id in (select id from Norritec_Order where Type_id_OrderType = 211 and IsPaid = 1) and Product_id in (" + string.Join(",", page_ids) + ") and Time_add>='" + start + "' and Time_add<='" + end.AddDays(1) + "' and Count > 0", "", 0);
            var orderids = new List<int>();
            var userids = new List<int>();
            foreach (var op in OrderProducts)
            {
                money_all += op.Money;
                count_all += op.Count;
                // Each order id and user id is kept once, to build the IN lists below.
                if (!orderids.Contains(op.Order_id) && op.Count != 0) orderids.Add(op.Order_id);
                if (!userids.Contains(op.User_id)) userids.Add(op.User_id);
            }

            if (orderids.Count > 0)
            {
                // Orders are also narrowed by the site and supplier conditions from other, so
                // orders can hold fewer entries than orderids.
                orders = B_Norritec_Order.GetList("id in (" + string.Join(",", orderids) + ") " + other.SiteWhere() + other.SupplierWhere() + "" , "", 0);
            }
            if (userids.Count > 0)
            {
                users = B_Norritec_User.GetList("id in (" + string.Join(",", userids) + ")", "", 0);
            }



            // Each user's Money and Count_Order are replaced with totals of that user's lines in
            // this range. Count_Order gets summed item counts, so lines of 2 and 3 units give 5.
            for (var i = 0; i < users.Count; i++)
            {
                decimal sum = 0;
                int count = 0;
                var u_pro = OrderProducts.FindAll(m => m.User_id == users[i].id).ToList();
                foreach (var up in u_pro)
                {
                    sum += up.Money;
                    count += up.Count;
                }
                users[i].Money = sum;
                users[i].Count_Order = count;
            }
        }

        /// <summary>
        /// Filters the loaded order lines by user and needs OrderProducts to have been loaded.
        /// </summary>
        public List<Norritec_Order_Product> getproducts(int userid) {
            return OrderProducts.FindAll(m => m.User_id == userid).ToList();
        }

        /// <summary>
        /// Gives the loaded orders of one user. It is empty when nothing was loaded, since orders
        /// starts as an empty list.
        /// </summary>
        public List<Norritec_Order> getorders(int userid) {
            return orders.FindAll(m => m.User_id == userid).ToList();
        }

        /// <summary>
        /// Returns the item count of one order's loaded lines and passes their money total out. For
        /// example, lines of 1 unit at 10 and 2 units at 30 give 3 and 40.
        /// </summary>
        public int procount(int orderid, out decimal money) {
            var count = 0;
            money = 0;
            var ops = this.OrderProducts.FindAll(m => m.Order_id == orderid);
            foreach (var op in ops)
            {
                money += op.Money;
                count += op.Count;
            }
            return count;
        }


        /// <summary>
        /// Builds option tags for every brand sorted by FirstLetter and marks the one whose id
        /// equals id as selected; names go through Lang.
        /// </summary>
        public string pinpailist(int id) {
            var list = B_Norritec_Brand.GetList("", "FirstLetter asc", 0);
            var ret = "";
            foreach (var l in list)
            {
                var selected = "";
                if (id == l.id) selected = "selected";
                ret += "<option value=\"" + l.id + "\" " + selected + ">" + Lang(l.Name) + "</option>";
            }
            return ret;
        }
    }
}
