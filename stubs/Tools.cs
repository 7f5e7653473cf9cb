// Stand-in for the shop host's tool libraries (LB.Tools, Shop.Tools): request, cookie, settings,
// hashing and file-download helpers, the members the project calls.
// The project reaches RequestTool through LB.Tools in some files, Shop.Tools in others and both in
// a few, so its code lives in the global namespace (found before either import) and LB.Tools
// names it too for the files that write LB.Tools.RequestTool in full.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;

public class RequestTool
{
    static string Raw(string name)
    {
        return HttpContext.Current == null ? null : HttpContext.Current.Request[name];
    }

    public static string RequestString(string name) { return RequestString(name, ""); }
    public static string RequestString(string name, string def) { return Raw(name) ?? def; }

    /// <summary>The value HTML-encoded, quotes included, so it is safe in markup and in SQL text.</summary>
    public static string RequestSafeString(string name)
    {
        return HttpUtility.HtmlEncode(RequestString(name)).Replace("'", "&#39;");
    }

    public static int RequestInt(string name) { return RequestInt(name, 0); }
    public static int RequestInt(string name, int def)
    {
        int v;
        return int.TryParse(Raw(name), out v) ? v : def;
    }

    public static decimal RequestDecimal(string name) { return RequestDecimal(name, 0); }
    public static decimal RequestDecimal(string name, decimal def)
    {
        decimal v;
        return decimal.TryParse(Raw(name), NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? v : def;
    }

    public static DateTime RequestTime(string name, DateTime def)
    {
        DateTime v;
        return DateTime.TryParse(Raw(name), out v) ? v : def;
    }

    /// <summary>A date from the request, DateTime.MinValue when it is missing or not a date.</summary>
    public static DateTime RequestDate(string name)
    {
        return RequestTime(name, DateTime.MinValue);
    }

    /// <summary>The list's page size: the request's pagesize, else the page's default.</summary>
    public static int getpageSize(int def)
    {
        return RequestInt("pagesize", def);
    }

    /// <summary>An appSettings value of Web.config.</summary>
    public static string GetConfigKey(string key)
    {
        return ConfigurationManager.AppSettings[key];
    }

    public static string GetRequestDomain()
    {
        return HttpContext.Current.Request.Url.Authority;
    }
}

namespace LB.Tools
{
    public class RequestTool : global::RequestTool { }

    public class Utils
    {
        /// <summary>Hex MD5 of the UTF-8 text.</summary>
        public static string MD5(string text)
        {
            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}

namespace Shop.Tools
{
}

namespace Shop.Bussiness
{
    public class FileTool
    {
        /// <summary>Sends the text as a CSV file download named name.csv, in the ANSI code page the
        /// importers read it back with.</summary>
        public static void StringToCSV(string content, string name)
        {
            Send(content, name + ".csv", "text/csv");
        }

        public static void StringTofile(string content, string name, string ext)
        {
            Send(content, name + ext, "application/octet-stream");
        }

        static void Send(string content, string file, string type)
        {
            HttpResponse r = HttpContext.Current.Response;
            r.Clear();
            r.ContentType = type;
            r.ContentEncoding = Encoding.Default;
            r.AddHeader("Content-Disposition", "attachment; filename=" + file);
            r.Write(content);
        }
    }
}
