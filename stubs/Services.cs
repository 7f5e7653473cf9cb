// Stand-in for the shop host's business services (Shop.Bussiness): permissions, logging, language
// and paging, the members the project calls, doing their plain work on the stand-in database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using DB.SyneLor;

namespace Shop.Bussiness
{
    public class EX_Admin
    {
        const string SessionKey = "Shop.AdminId";

        /// <summary>The signed-in administrator; an empty one (id 0) when nobody is signed in.</summary>
        public static Norritec_Administrator CurrentAdmin()
        {
            object id = HttpContext.Current == null || HttpContext.Current.Session == null ? null : HttpContext.Current.Session[SessionKey];
            Norritec_Administrator admin = id == null ? null : B_Norritec_Administrator.GetModel((int)id, 0);
            return admin ?? new Norritec_Administrator();
        }

        /// <summary>Checks the user name and password (stored as EX_User.MD5) and signs the administrator in.</summary>
        public static Norritec_Administrator Login(string userName, string password)
        {
            Norritec_Administrator admin = B_Norritec_Administrator.GetModel("UserName = lbsql{'" + userName.Replace("'", "''") + "'}", 0);
            if (admin == null || admin.Password != EX_User.MD5(password)) return null;
            HttpContext.Current.Session[SessionKey] = admin.id;
            return admin;
        }

        /// <summary>The project of the signed-in administrator (the first of its Project_ids); an empty one when it has none.</summary>
        public static Norritec_Project Project()
        {
            int id;
            int.TryParse(CurrentAdmin().Project_ids.Split(',')[0], out id);
            return (id > 0 ? B_Norritec_Project.GetModel(id, 0) : null) ?? new Norritec_Project();
        }

        /// <summary>Whether the signed-in administrator holds the permission key (name is its caption).</summary>
        public static bool Power(string key, string name)
        {
            return ("," + CurrentAdmin().Power_Codes + ",").IndexOf("," + key + ",", StringComparison.Ordinal) > -1;
        }
    }

    public class EX_User
    {
        const string SessionKey = "Shop.UserId";

        /// <summary>The signed-in member; an empty one (id 0) when nobody is signed in.</summary>
        public static Norritec_User CurrentUser()
        {
            object id = HttpContext.Current == null || HttpContext.Current.Session == null ? null : HttpContext.Current.Session[SessionKey];
            Norritec_User user = id == null ? null : B_Norritec_User.GetModel((int)id, 0);
            return user ?? new Norritec_User();
        }

        /// <summary>Checks the member's user name and password (MD5) and signs the member in: the shop's
        /// sign-in event, which runs the ERP's User.UserLogin hook.</summary>
        public static Norritec_User Login(string userName, string password)
        {
            Norritec_User user = B_Norritec_User.GetModel("UserName = lbsql{'" + userName.Replace("'", "''") + "'}", 0);
            if (user == null || user.Password != MD5(password)) return null;
            HttpContext.Current.Session[SessionKey] = user.id;
            Norritec.ERP.User.UserLogin(user);
            return user;
        }

        /// <summary>Saves the member's own profile: the shop's member-info event, which runs the ERP's
        /// User.UserInfoEdit hook.</summary>
        public static void UserInfoEdit(Norritec_User user)
        {
            B_Norritec_User.Update(user);
            Norritec.ERP.User.UserInfoEdit(user);
        }

        /// <summary>The password hash of the shop: hex MD5.</summary>
        public static string MD5(string text)
        {
            return LB.Tools.Utils.MD5(text);
        }
    }

    public class Log
    {
        public static void Add(string content) { Add(content, "", "", (Norritec_Administrator)null, ""); }
        public static void Add(string content, string table, string key) { Add(content, table, key, (Norritec_Administrator)null, ""); }
        public static void Add(string content, string table, string key, Norritec_Administrator admin) { Add(content, table, key, admin, ""); }
        public static void Add(string content, string table, string key, string remark) { Add(content, table, key, (Norritec_Administrator)null, remark); }

        /// <summary>A row written on a member's behalf.</summary>
        public static void Add(string content, string table, string key, Norritec_User user, string remark)
        {
            Add(content, table, key, (Norritec_Administrator)null, (user == null ? "" : user.UserName + " ") + remark);
        }

        /// <summary>Writes one Norritec_Log row.</summary>
        public static void Add(string content, string table, string key, Norritec_Administrator admin, string remark)
        {
            Norritec_Log log = new Norritec_Log();
            log.Content = content;
            log.TableName = table;
            log.TableKey = key;
            log.Admin_id = admin == null ? 0 : admin.id;
            log.Admin_UserName = admin == null ? "" : admin.UserName;
            log.Remark = remark ?? "";
            B_Norritec_Log.Add(log);
        }
    }

    /// <summary>Texts in the current language. No translation data is served: a text comes back as written.</summary>
    public class Language
    {
        public static Norritec_Language CurrentLanguage()
        {
            Norritec_Language lang = new Norritec_Language();
            lang.Code = CultureInfo.CurrentUICulture.Name.ToLowerInvariant();
            return lang;
        }

        public static string Tag(string text, string lang) { return text; }
        public static string Content(string text, string lang) { return text ?? ""; }

        /// <summary>The text with newValue as its value in lang.</summary>
        public static string GetString(string newValue, string oldValue, string lang) { return newValue; }
    }

    public class Pager
    {
        /// <summary>Page links: urlFormat holds {0} for the page number.</summary>
        public static string GetPaginationString(string urlFormat, int page, int pageSize, int count)
        {
            return Links(page, pageSize, count, n => "<a href=\"" + string.Format(urlFormat, n) + "\">");
        }

        /// <summary>Page links calling the script jsFormat with {0} for the page number.</summary>
        public static string GetPaginationStringForJS(string jsFormat, int page, int pageSize, int count)
        {
            return Links(page, pageSize, count, n => "<a href=\"javascript:void(0)\" onclick=\"" + string.Format(jsFormat, n) + "\">");
        }

        static string Links(int page, int pageSize, int count, Func<int, string> open)
        {
            int pages = pageSize > 0 ? (count + pageSize - 1) / pageSize : 1;
            StringBuilder sb = new StringBuilder("<div class=\"pager\">");
            for (int n = 1; n <= pages; n++)
            {
                sb.Append(n == page ? "<b>" + n + "</b> " : open(n) + n + "</a> ");
            }
            return sb.Append("</div>").ToString();
        }
    }

    /// <summary>The host's product search form: the where fragment (" and …") of the request's
    /// search fields key (name or number), Pro_Type_id, Brand_id and Supplier_id.</summary>
    public class SearchProduct
    {
        public string SQL = "";

        public SearchProduct(Norritec_Administrator admin, string lang)
        {
            string key = RequestTool.RequestString("key").Replace("'", "''");
            if (key != "") SQL += " and (Name like lbsql{'%" + key + "%'} or Number like lbsql{'%" + key + "%'})";
            foreach (string col in new[] { "Pro_Type_id", "Brand_id", "Supplier_id" })
            {
                if (RequestTool.RequestInt(col, 0) > 0) SQL += " and " + col + "=lbsql{" + RequestTool.RequestInt(col, 0) + "}";
            }
        }
    }

    /// <summary>The host's member search form: the where fragment (" and …") of the request's
    /// search fields key (user name, nickname or real name) and UserLevel_id.</summary>
    public class SearchUser
    {
        public string SQL = "";

        public SearchUser(Norritec_Administrator admin, string lang)
        {
            string key = RequestTool.RequestString("key").Replace("'", "''");
            if (key != "") SQL += " and (UserName like lbsql{'%" + key + "%'} or NickName like lbsql{'%" + key + "%'} or RealName like lbsql{'%" + key + "%'})";
            if (RequestTool.RequestInt("UserLevel_id", 0) > 0) SQL += " and UserLevel_id=lbsql{" + RequestTool.RequestInt("UserLevel_id", 0) + "}";
        }
    }
}

namespace Shop.Model
{
    /// <summary>A product line of a shipment (stored as JSON in Norritec_Transport_Order.Product); Son
    /// holds the components of a combo.</summary>
    [Serializable]
    public class TransportProduct
    {
        public int Product_id { get; set; }
        public string Product_Name { get; set; }
        public string Product_Number { get; set; }
        public int Count { get; set; }
        public string ImageBig { get; set; }
        public string ImageMedium { get; set; }
        public string ImageOriginal { get; set; }
        public string ImageSmall { get; set; }
        public List<TransportProduct> Son { get; set; }

        public object Clone()
        {
            TransportProduct t = (TransportProduct)MemberwiseClone();
            t.Son = Son == null ? null : Son.ConvertAll(x => (TransportProduct)x.Clone());
            return t;
        }
    }

    /// <summary>The shop's base settings that the project reads.</summary>
    public class BaseConfig
    {
        public string ProductStockFreezeTime { get; set; }
    }
}
