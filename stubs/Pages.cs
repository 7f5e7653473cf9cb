// Stand-in for the shop host's page framework (Shop.Bussiness): the page bases that the project's
// pages derive from, with the members they call. Sign-in is not rebuilt: AdminLogin (web/login.aspx)
// signs in a Norritec_Administrator row by user name and password and keeps its id in the session.
using System;
using System.Web;
using System.Web.UI;
using DB.SyneLor;

namespace Shop.Bussiness
{
    /// <summary>What every page of the shop shares.</summary>
    public class PageBase : Page
    {
        private int _pagesize = -1;

        /// <summary>Response of the current request (also when the page runs outside the page pipeline).</summary>
        public new HttpResponse Response { get { return HttpContext.Current.Response; } }
        public new HttpRequest Request { get { return HttpContext.Current.Request; } }
        public new HttpServerUtility Server { get { return HttpContext.Current.Server; } }

        private Norritec_Language _language;
        public Norritec_Language CurrentLanguage
        {
            get { return _language ?? (_language = Language.CurrentLanguage()); }
            set { _language = value; }
        }

        public int PageSize
        {
            get { return _pagesize < 0 ? (_pagesize = RequestTool.getpageSize(20)) : _pagesize; }
            set { _pagesize = value; }
        }

        public int page
        {
            get { return Math.Max(1, RequestTool.RequestInt("page", 1)); }
        }

        /// <summary>The WebPath setting: the folder (under the web root) of uploaded files.</summary>
        public string WebPath
        {
            get { return RequestTool.GetConfigKey("WebPath") ?? ""; }
        }

        public string Tag(string text) { return Language.Tag(text, CurrentLanguage.Code); }
        public string Lang(string text) { return Language.Content(text, CurrentLanguage.Code); }

        public string FormatDate(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        protected void End(string text)
        {
            Response.Clear();
            Response.Write(text);
            Response.End();
        }
    }

    /// <summary>What every admin page and window shares.</summary>
    public class AdminBase : PageBase
    {
        public Norritec_Administrator CurrentAdmin { get { return EX_Admin.CurrentAdmin(); } }

        public string PageReturnMsg { get; set; }

        public string PageNoPowerMsg() { return Tag("没有权限"); }

        public void PageNoPower() { End("<p class=\"nopower\">" + PageNoPowerMsg() + "</p>"); }
        public void WindowNoPower() { End("<p class=\"nopower\">" + PageNoPowerMsg() + "</p>"); }
        public void PageError() { End("<p class=\"error\">" + Tag("参数错误") + "</p>"); }
        public void AjaxNoPower() { End("{\"msg\":\"" + PageNoPowerMsg() + "\"}"); }

        /// <summary>Only a signed-in administrator gets past this; others go to the sign-in page.</summary>
        protected override void OnPreInit(EventArgs e)
        {
            if (CurrentAdmin.id == 0)
            {
                Response.Redirect("~/login.aspx?url=" + HttpUtility.UrlEncode(Request.RawUrl));
            }
            base.OnPreInit(e);
        }
    }

    /// <summary>
    /// A storefront page, for the signed-in member (web/member_login.aspx signs a Norritec_User in).
    /// The host's themes are not rebuilt: LoadPage runs with the theme "default" and the page's
    /// class name as its code.
    /// </summary>
    public class ShopPage : PageBase
    {
        public Norritec_User CurrentUser { get { return EX_User.CurrentUser(); } }

        public Norritec_Theme_Page CurrentPage { get; set; }

        protected string path = "";

        /// <summary>The site's settings (its description and keywords).</summary>
        public Norritec_Site SYS { get { return ShopCache.GetMainSite(); } }

        protected override void OnLoad(EventArgs e)
        {
            LoadPage("default", SYS.id, CurrentLanguage.Code, GetType().Name);
            base.OnLoad(e);
        }

        protected virtual void LoadPage(string themecode, int siteid, string languagecode, string pcode)
        {
            LoadTheme(themecode, siteid, languagecode, pcode);
        }

        /// <summary>Loads the theme's templates in the host; the stand-in has no themes.</summary>
        public void LoadTheme(string themecode, int siteid, string languagecode, string pcode)
        {
            CurrentPage = B_Norritec_Theme_Page.GetModel("Code = lbsql{'" + pcode.Replace("'", "''") + "'}", 0) ?? new Norritec_Theme_Page();
        }

        /// <summary>The address of the storefront page with this code.</summary>
        public string URL(string code, string param)
        {
            string page = code == "P_Login" || code == "P_UserCenter" ? "member_login.aspx" : code == "P_Index" ? "" : code + ".aspx";
            return "/" + page + (string.IsNullOrEmpty(param) ? "" : "?" + param);
        }

        /// <summary>The meta text of the theme page code: its SEO title, description or keywords.</summary>
        public virtual string ThemePageMeta(string code, string tag)
        {
            Norritec_Theme_Page p = B_Norritec_Theme_Page.GetModel("Code = lbsql{'" + (code ?? "").Replace("'", "''") + "'}", 0);
            return p == null ? "" : ThemePageMeta(code, tag, tag.ToLower() == "description" ? p.SEO_Description : tag.ToLower() == "keywords" ? p.SEO_Keywords : p.SEO_Title);
        }

        public virtual string ThemePageMeta(string code, string tag, string meta)
        {
            return HttpUtility.HtmlAttributeEncode(Lang(meta));
        }
    }

    /// <summary>Stand-in sign-in page for members (web/member_login.aspx).</summary>
    public class MemberLogin : Page
    {
        protected string message = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.HttpMethod != "POST") return;
            if (EX_User.Login(RequestTool.RequestString("UserName"), RequestTool.RequestString("Password")) == null)
            {
                message = "用户名或密码错误";
                return;
            }
            string url = RequestTool.RequestString("url");
            Response.Redirect(url.StartsWith("/") ? url : "~/");
        }
    }

    public class AdminPageBase : AdminBase { }

    public class AdminAjaxBase : AdminBase { }

    /// <summary>
    /// The host's file upload (web/upload.aspx): saves the posted file under the WebPath folder and
    /// hands its name on to the page in "next", as the parameter named by "field", with the form's
    /// other fields.
    /// </summary>
    public class Upload : AdminAjaxBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.Files.Count == 0 || Request.Files[0].ContentLength == 0)
            {
                Response.Write("{\"msg\":\"" + Tag("请选择文件") + "\"}");
                return;
            }
            string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + System.IO.Path.GetExtension(Request.Files[0].FileName);
            string folder = Server.MapPath("~/" + WebPath);
            System.IO.Directory.CreateDirectory(folder);
            Request.Files[0].SaveAs(System.IO.Path.Combine(folder, name));
            string next = RequestTool.RequestString("next");
            if (!next.StartsWith("/"))
            {
                Response.Write("{\"msg\":\"OK\",\"file\":\"" + name + "\"}");
                return;
            }
            System.Text.StringBuilder url = new System.Text.StringBuilder(next + (next.Contains("?") ? "&" : "?"));
            url.Append(HttpUtility.UrlEncode(RequestTool.RequestString("field")) + "=" + HttpUtility.UrlEncode(name));
            foreach (string key in Request.Form.AllKeys)
            {
                if (key != "next" && key != "field") url.Append("&" + HttpUtility.UrlEncode(key) + "=" + HttpUtility.UrlEncode(Request.Form[key]));
            }
            Response.Redirect(url.ToString());
        }
    }

    /// <summary>Stand-in sign-in page for administrators.</summary>
    public class AdminLogin : Page
    {
        protected string message = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.HttpMethod != "POST") return;
            Norritec_Administrator admin = EX_Admin.Login(RequestTool.RequestString("UserName"), RequestTool.RequestString("Password"));
            if (admin == null)
            {
                message = "用户名或密码错误";
                return;
            }
            string url = RequestTool.RequestString("url");
            Response.Redirect(url.StartsWith("/") ? url : "~/");
        }
    }
}
