// Stand-in for the shop host's business services that the ERP calls (Shop.Bussiness, LB.Tools):
// products and stock, member funds, orders, settings, notifications and helpers, doing their plain
// work on the stand-in database. Where the shop would raise the ERP's hooks at its own events, these
// raise them at the matching event: payment success -> Order.OrderPaid; stock change ->
// Order.ProductStockChange and Store.ProductStockChange; member sign-in and info edit (EX_User) ->
// User.UserLogin and User.UserInfoEdit.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using DB.SyneLor;
using Shop.DataAccess;
using Shop.Model;

namespace Shop.Bussiness
{
    public class EX_Product
    {
        public static Norritec_Product GetProduct(int id)
        {
            return B_Norritec_Product.GetModel(id, 0);
        }

        /// <summary>The category and all the categories under it, as an id list.</summary>
        public static string Categoryid(string id)
        {
            List<string> ids = new List<string> { id };
            for (int i = 0; i < ids.Count; i++)
            {
                int parent;
                if (!int.TryParse(ids[i], out parent)) continue;
                ids.AddRange(Types(parent).Select(t => t.id.ToString()));
            }
            return string.Join(",", ids.ToArray());
        }

        public static string TypeIds(int id)
        {
            return Categoryid(id.ToString());
        }

        /// <summary>The categories directly under parent pid.</summary>
        public static List<Norritec_Pro_Type> Types(int pid)
        {
            return B_Norritec_Pro_Type.GetList("Parentid=lbsql{" + pid + "}", "id", 0);
        }

        public static string ProPertyNameStr(string property, string lang)
        {
            return Language.Content(property, lang);
        }

        /// <summary>The member's price of the product: its shop price (no level prices are served).</summary>
        public static decimal ProductPrice(Norritec_Product product, Norritec_UserLevel level, Norritec_User user, int count)
        {
            return product.Price;
        }

        /// <summary>The least the member's level buys of the product: no level minimums are served, so 1.</summary>
        public static int ProductLevelCount(Norritec_Product product, Norritec_UserLevel level, Norritec_User user)
        {
            return 1;
        }

        /// <summary>Changes the shop stock by count, logs the change and raises the stock-change hooks.</summary>
        public static void ProductStock_Change(Norritec_Product product, int count, int type, Norritec_Order order, string remark)
        {
            product.Count_Stock += count;
            SqliteStore.AddTo("Norritec_Product", "Count_Stock", count, product.id);
            Norritec_Product_Stock_Log log = new Norritec_Product_Stock_Log();
            log.Product_id = product.id;
            log.Count = count;
            log.Type_id_StockChangeType = type;
            log.Order_id = order == null ? 0 : order.id;
            log.Remark = remark ?? "";
            B_Norritec_Product_Stock_Log.Add(log);
            Norritec.ERP.Order.ProductStockChange(product, count, product.Count_Freeze, remark);
            Norritec.ERP.Store.ProductStockChange(product, count, type);
        }

        /// <summary>Freezes (or with a negative count frees) stock held for orders.</summary>
        public static void ProductStock_Freeze(Norritec_Product product, int count)
        {
            product.Count_Freeze += count;
            SqliteStore.AddTo("Norritec_Product", "Count_Freeze", count, product.id);
        }

        /// <summary>Recounts the frozen stock: what normal orders not yet shipped in full still hold.</summary>
        public static void Reset_Count_Freeze(Norritec_Product product)
        {
            product.Count_Freeze = Convert.ToInt32(SqliteStore.Scalar("select ifnull(sum(op.Count - op.Count_Shipped), 0) from Norritec_Order_Product op join Norritec_Order o on o.id = op.Order_id"
                + " where op.Product_id = @id and o.Type_id_OrderType = 211 and o.IsShipped_All = 0", new[] { new System.Data.SqlClient.SqlParameter("@id", product.id) }));
            product.UpdateCols = "Count_Freeze";
            B_Norritec_Product.Update(product);
            product.UpdateCols = "";
        }
    }

    public class Money
    {
        /// <summary>Adds money (negative: takes it) to the member's balance and writes the Norritec_User_Money row.</summary>
        public static void AddMoney(Norritec_User user, decimal money, int type, Norritec_Order order, Norritec_Administrator admin, string remark, string description, bool paid)
        {
            user.Money += money;
            SqliteStore.AddTo("Norritec_User", "Money", money, user.id);
            Norritec_User_Money row = new Norritec_User_Money();
            row.User_id = user.id;
            row.Money = money;
            row.Type_id_MoneyType = type;
            row.Type_id_MoneyStatus = paid ? 1 : 0;
            row.Admin_id = admin == null ? 0 : admin.id;
            row.Admin_UserName = admin == null ? "" : admin.UserName;
            row.Remark = (remark + " " + description).Trim();
            row.Time_Update = DateTime.Now;
            B_Norritec_User_Money.Add(row);
        }

        public static void AddMoney(Norritec_User user, decimal money, int type, Norritec_Administrator admin, string remark, string description, bool paid)
        {
            AddMoney(user, money, type, null, admin, remark, description, paid);
        }
    }

    public class Order
    {
        /// <summary>A new order code: the time to the second and four random digits.</summary>
        public static string CreateOrderCode()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss") + new Random().Next(1000, 10000);
        }

        /// <summary>Recomputes the order's totals from its lines and saves it; what is due leaves out the rebate
        /// (Money_fanxianpay), which the pay action takes.</summary>
        public static void ResetOrder(Norritec_Order order)
        {
            List<Norritec_Order_Product> lines = B_Norritec_Order_Product.GetList("Order_id=lbsql{" + order.id + "}", "id", 0);
            order.Money_Order = lines.Sum(l => l.Money);
            order.Point = lines.Sum(l => l.Point);
            order.Money_Pay = Math.Max(0, order.Money_Order - order.Money_Paid - order.Money_UserCut);
            B_Norritec_Order.Update(order);
        }

        /// <summary>Marks the order paid with payCode and takes from the member's balance the part of
        /// Money_UserCut not yet paid (Money_UserCut - Money_Paid; a rebate the caller took already stands in
        /// Money_Paid): the shop's payment-success event, which runs the ERP's Order.OrderPaid hook.</summary>
        public static void PaySuccess(Norritec_Order order, string payCode)
        {
            order.IsPaid = 1;
            order.OnlinePay_Code = payCode;
            Norritec_User user = B_Norritec_User.GetModel(order.User_id, 0);
            decimal due = order.Money_UserCut - order.Money_Paid;
            if (due > 0 && user != null)
            {
                Money.AddMoney(user, 0 - due, 195, order, null, "", "订单:" + order.Code, true);
            }
            B_Norritec_Order.Update(order);
            Norritec.ERP.Order.OrderPaid(order);
        }
    }

    public class ProductLimit
    {
        /// <summary>Drops the shop's cached product limits of the member; the stand-in caches none,
        /// so the rows in Norritec_Product_Limit are read as they are.</summary>
        public static void UserLimitRemove(int userId)
        {
        }
    }

    public class ShopCache
    {
        public static BaseConfig GetBaseConfig()
        {
            BaseConfig config = new BaseConfig();
            config.ProductStockFreezeTime = B_BaseConfig.Get("ProductStockFreezeTime");
            return config;
        }

        /// <summary>The shop's main site: the first Norritec_Site row.</summary>
        public static Norritec_Site GetMainSite()
        {
            return B_Norritec_Site.GetModel("1=1 order by id", 0) ?? new Norritec_Site();
        }
    }

    /// <summary>The shop's base settings: name and value rows of Norritec_BaseConfig.</summary>
    public class B_BaseConfig
    {
        public static string Get(string key)
        {
            return Convert.ToString(SqliteStore.Scalar("select Value from Norritec_BaseConfig where Name = @name", new[] { new System.Data.SqlClient.SqlParameter("@name", key) }));
        }

        public static void Set(string key, string value)
        {
            System.Data.SqlClient.SqlParameter[] p = { new System.Data.SqlClient.SqlParameter("@name", key), new System.Data.SqlClient.SqlParameter("@value", value ?? "") };
            if (SqliteStore.NonQuery("update Norritec_BaseConfig set Value = @value where Name = @name", p) == 0)
            {
                SqliteStore.NonQuery("insert into Norritec_BaseConfig (Name, Value) values (@name, @value)", p);
            }
        }
    }

    public class SystemLog
    {
        public static void Add(string text)
        {
            Log.Add(text, "SystemLog", "");
        }
    }

    /// <summary>Shipping notifications: each writes a log row; nothing is sent.</summary>
    public class Email
    {
        public static void SendEmail_ordershipping(Norritec_User user, Norritec_Order order, Norritec_Transport_Order shipment)
        {
            Log.Add("Email ordershipping " + user.Email, "Order", order.id.ToString());
        }
    }

    public class SMS
    {
        public static void SendSMS_ordershipping(Norritec_User user, Norritec_Order order, Norritec_Transport_Order shipment)
        {
            Log.Add("SMS ordershipping " + order.T_MobilePhone, "Order", order.id.ToString());
        }
    }

    public class APP
    {
        public static void Push_ordershipping(Norritec_User user, Norritec_Order order, Norritec_Transport_Order shipment)
        {
            Log.Add("APP ordershipping " + user.UserName, "Order", order.id.ToString());
        }
    }
}

/// <summary>Plain SQL on the stand-in database. The project reaches it through LB.Tools and through
/// Shop.Bussiness (both imported by some files), so it lives in the global namespace and
/// Shop.Bussiness names it too.</summary>
public class Common
{
    public static string GetValue(string sql) { return Convert.ToString(SqliteStore.Scalar(sql, null)); }
    public static int ExecuteSql(string sql) { return SqliteStore.NonQuery(sql, null); }
    public static DataSet GetDataSet(string sql) { return SqliteStore.DataSet(sql, null); }
}

namespace Shop.Bussiness
{
    public class Common : global::Common { }
}

namespace LB.Tools
{

    public class CookieTool
    {
        /// <summary>The cookie's values; none when the request has no such cookie.</summary>
        public static NameValueCollection GetCookie(string name)
        {
            HttpCookie c = HttpContext.Current.Request.Cookies[name];
            return c == null ? new NameValueCollection() : c.Values;
        }

        public static string GetCookieString(string name)
        {
            HttpCookie c = HttpContext.Current.Request.Cookies[name];
            return c == null ? "" : c.Value;
        }

        public static void SetCookieString(string name, string value, int minutes)
        {
            HttpCookie c = new HttpCookie(name, value);
            c.Expires = DateTime.Now.AddMinutes(minutes);
            HttpContext.Current.Response.Cookies.Add(c);
        }

        public static void WriteCookie(string name, NameValueCollection values, int days)
        {
            HttpCookie c = new HttpCookie(name);
            c.Values.Add(values);
            c.Expires = DateTime.Now.AddDays(days);
            HttpContext.Current.Response.Cookies.Add(c);
        }
    }

    public class HtmlEngine
    {
        /// <summary>The page at url, as text.</summary>
        public static string CetHtml(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }
    }
}
