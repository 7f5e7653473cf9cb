using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using Shop.Bussiness;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// Runs the program's pages in-process: a fresh database from schema.sql, then
    /// HttpContext.Current set to a request carrying the job's parameters.
    /// </summary>
    public static class Host
    {
        static readonly string Schema = FindSchema();
        static readonly string Web = Path.GetDirectoryName(Path.GetDirectoryName(Schema)) + Path.DirectorySeparatorChar;

        // System.Web reads its configuration (web/Web.config) as the hosted application at web/ would.
        static Host()
        {
            AppDomain.CurrentDomain.SetData(".appPath", Web);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appId", "backend-tests");
            AppDomain.CurrentDomain.SetData(".hostingVirtualPath", "/");
            AppDomain.CurrentDomain.SetData(".hostingInstallDir", Path.GetDirectoryName(typeof(object).Assembly.Location));
            // Mono's mark of a hosted application, which lets its BuildManager compile the views.
            AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
        }

        // Mono's System.Web puts in its own configuration system, which finds no Web.config outside a
        // web server; the test assembly's configuration (web/Web.config) is put back after each request.
        static readonly FieldInfo ConfigSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        static readonly object ClientConfigSystem = ClientConfig();

        static object ClientConfig()
        {
            System.Configuration.ConfigurationManager.AppSettings.Get("WebPath");
            return ConfigSystem.GetValue(null);
        }

        static string FindSchema()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string f = Path.Combine(d.FullName, "web", "App_Data", "schema.sql");
                if (File.Exists(f)) return f;
            }
            throw new FileNotFoundException("web/App_Data/schema.sql");
        }

        /// <summary>A fresh database, and a request signed in as the schema's administrator.</summary>
        public static void NewDatabase()
        {
            // The ERP syncs the shop stock on a background thread after each stock movement; let the
            // last test's finish before its database is left.
            System.Threading.Thread.Sleep(150);
            string dir = Path.Combine(Path.GetTempPath(), "backend-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Schema, Path.Combine(dir, "schema.sql"));
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            NewSession();
        }

        /// <summary>The port the test's requests say they came in on.</summary>
        public static int Port = 80;

        /// <summary>A new session, signed in as the schema's administrator.</summary>
        public static void NewSession()
        {
            HttpContext.Current = null;
            Request("");
            EX_Admin.Login("admin", "admin123");
        }

        /// <summary>A new administrator holding no permission key, signed in on a new request.</summary>
        public static void SignInClerk()
        {
            DB.SyneLor.Norritec_Administrator clerk = new DB.SyneLor.Norritec_Administrator();
            clerk.UserName = "clerk";
            clerk.Password = EX_User.MD5("pw");
            DB.SyneLor.B_Norritec_Administrator.Add(clerk);
            Request("");
            Assert.NotNull(EX_Admin.Login("clerk", "pw"));
        }

        /// <summary>A new request with the query string's parameters, keeping the session.</summary>
        public static StringWriter Request(string query)
        {
            HttpSessionStateContainer session = null;
            if (HttpContext.Current != null && HttpContext.Current.Session != null)
            {
                session = (HttpSessionStateContainer)typeof(SessionStateUtility).GetMethod("GetHttpSessionStateFromContext").Invoke(null, new object[] { HttpContext.Current });
            }
            StringWriter output = new StringWriter();
            HttpContext context = new HttpContext(new WorkerRequest(query, output));
            session = session ?? new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(),
                20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            HttpContext.Current = context;
            ConfigSystem.SetValue(null, ClientConfigSystem);
            // The culture of web/Web.config's globalization section, as the web server sets it.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            return output;
        }

        /// <summary>Runs the page's Page_Load as ASP.NET does, and returns what it wrote.</summary>
        public static string Load(object page, string query)
        {
            StringWriter output = Request(query);
            page.GetType().GetMethod("Page_Load", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(page, new object[] { null, EventArgs.Empty });
            HttpContext.Current.Response.Flush();
            return output.ToString();
        }

        /// <summary>Renders the view web/path as the web server does (its page class, then its markup); what it wrote.</summary>
        public static string View(string path, string query = "")
        {
            StringWriter output = Request(query);
            ((IHttpHandler)System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/" + path, typeof(System.Web.UI.Page))).ProcessRequest(HttpContext.Current);
            HttpContext.Current.Response.Flush();
            return output.ToString();
        }

        /// <summary>What a browser posts from the view's form to the action (without __Action) or page: the form's own
        /// parameters and its fields as shown, with typed "name=value" pairs put into editable fields, in their order
        /// where a name repeats.</summary>
        public static string Form(string html, string action, params string[] typed)
        {
            Match form = Regex.Match(html, "<form[^>]*(?:__Action=|action=\")" + Regex.Escape(action) + "(&amp;[^\"]*)?\"[^>]*>(.*?)</form>", RegexOptions.Singleline);
            Assert.True(form.Success, "no form posts to " + action);
            List<string[]> values = typed.Select(t => t.Split(new[] { '=' }, 2)).ToList();
            List<string> fields = new List<string> { HttpUtility.HtmlDecode(form.Groups[1].Value).TrimStart('&') };
            foreach (Match field in Regex.Matches(form.Groups[2].Value, "<input([^>]*)>|<select([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                string tag = field.Groups[1].Value + field.Groups[2].Value, name = Attribute(tag, "name");
                if (name == null || (tag.Contains("checkbox") && !tag.Contains("checked"))) continue;
                Match option = Regex.Match(field.Groups[3].Value, "<option[^>]*selected[^>]*>");
                string value = Attribute(field.Groups[1].Success ? tag : (option.Success ? option : Regex.Match(field.Groups[3].Value, "<option[^>]*>")).Value, "value");
                string[] given = values.FirstOrDefault(v => v[0] == name);
                if (given != null)
                {
                    Assert.DoesNotContain("readonly", tag);
                    value = given[1];
                    values.Remove(given);
                }
                fields.Add(name + "=" + HttpUtility.UrlEncode(value ?? ""));
            }
            Assert.Empty(values);
            return string.Join("&", fields.Where(f => f != ""));
        }

        /// <summary>The query of the view's first link to the page, as a browser follows it.</summary>
        public static string Link(string html, string page)
        {
            return HttpUtility.HtmlDecode(Regex.Match(html, Regex.Escape(page) + "\\?([^\"]*)").Groups[1].Value);
        }

        /// <summary>Asserts that each script function the view's HTML calls (on… attributes, javascript: links) is defined in it.</summary>
        public static void Scripted(string html)
        {
            foreach (Match call in Regex.Matches(html, "(?:\\bon\\w+=\"|javascript:)(\\w+)\\("))
            {
                Assert.Contains("function " + call.Groups[1].Value + "(", html);
            }
        }

        static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"");
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        /// <summary>The id in an action's {"msg":"OK","id":"N"} reply.</summary>
        public static int Id(string reply)
        {
            return int.Parse(reply.Split('"')[7]);
        }

        /// <summary>Calls an ajax page as its __Action dispatch does, and returns what it wrote.</summary>
        public static string Action(object page, string action, string query = "")
        {
            return Load(page, "__Action=" + action + (query == "" ? "" : "&" + query));
        }

        /// <summary>The request of the web server: the application is web/ at the root.</summary>
        class WorkerRequest : System.Web.Hosting.SimpleWorkerRequest
        {
            public WorkerRequest(string query, TextWriter output) : base("/", Web, "page.aspx", query, output) { }

            public override string MapPath(string virtualPath)
            {
                return Path.Combine(Web, virtualPath.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
            }

            public override string GetAppPathTranslated() { return Web; }

            public override int GetLocalPort() { return Port; }
            public override string GetServerName() { return "127.0.0.1"; }
        }

        /// <summary>Puts the CSV text in the upload folder (the WebPath setting), as the host's upload does; its name.</summary>
        public static string Upload(string csv)
        {
            string name = "test-" + Guid.NewGuid().ToString("N") + ".csv";
            string folder = HttpContext.Current.Server.MapPath("~/" + RequestTool.GetConfigKey("WebPath"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, name), csv, System.Text.Encoding.Default);
            return name;
        }

        public static T Field<T>(object page, string name)
        {
            for (Type t = page.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(page);
            }
            throw new MissingFieldException(page.GetType().Name, name);
        }
    }
}
