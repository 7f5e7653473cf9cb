// Stand-in for the shop host's page framework (Shop.Bussiness): the page bases that the project's
// pages derive from, with the members they call. Sign-in is not rebuilt: AdminLogin (web/login.aspx)
// signs in a Norritec_Administrator row by user name and password and keeps its id in the session.
using System;
using System.Web;
using System.Web.UI;
using DB.SyneLor;

namespace Shop.Bussiness
{
    /// <summary>What every admin page and window shares.</summary>
    public class AdminBase : Page
    {
        private int _pagesize = -1;

        /// <summary>Response of the current request (also when the page runs outside the page pipeline).</summary>
        public new HttpResponse Response { get { return HttpContext.Current.Response; } }
        public new HttpRequest Request { get { return HttpContext.Current.Request; } }

        public Norritec_Administrator CurrentAdmin { get { return EX_Admin.CurrentAdmin(); } }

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

        public string PageReturnMsg { get; set; }

        public string Tag(string text) { return Language.Tag(text, CurrentLanguage.Code); }
        public string Lang(string text) { return Language.Content(text, CurrentLanguage.Code); }

        public string FormatDate(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        public string PageNoPowerMsg() { return Tag("没有权限"); }

        public void PageNoPower() { End("<p class=\"nopower\">" + PageNoPowerMsg() + "</p>"); }
        public void WindowNoPower() { End("<p class=\"nopower\">" + PageNoPowerMsg() + "</p>"); }
        public void PageError() { End("<p class=\"error\">" + Tag("参数错误") + "</p>"); }
        public void AjaxNoPower() { End("{\"msg\":\"" + PageNoPowerMsg() + "\"}"); }

        void End(string text)
        {
            Response.Clear();
            Response.Write(text);
            Response.End();
        }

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
