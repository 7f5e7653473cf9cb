// Stand-in for the shop host's page templates: the plain views of web/ render a page's lists and
// edit forms with these two helpers instead of the host's themed templates.
using System;
using System.Collections;
using System.Text;
using System.Web;

namespace Shop.Bussiness
{
    public static class ViewTools
    {
        /// <summary>A table of the rows' named properties (comma list). Each link "text=url" adds a link
        /// in a last cell, {0} in its url standing for the row's id.</summary>
        public static string Table(IEnumerable rows, string columns, params string[] links)
        {
            string[] cols = columns.Split(',');
            StringBuilder sb = new StringBuilder("<table border=\"1\"><tr>");
            foreach (string c in cols) sb.Append("<th>" + c + "</th>");
            sb.Append(links.Length == 0 ? "</tr>" : "<th></th></tr>");
            foreach (object row in rows ?? new object[0])
            {
                sb.Append("<tr>");
                foreach (string c in cols) sb.Append("<td>" + HttpUtility.HtmlEncode(Convert.ToString(Value(row, c))) + "</td>");
                if (links.Length > 0) sb.Append("<td>");
                foreach (string l in links)
                {
                    string[] parts = l.Split(new[] { '=' }, 2);
                    sb.Append("<a href=\"" + string.Format(parts[1], Value(row, "id")) + "\">" + parts[0] + "</a> ");
                }
                if (links.Length > 0) sb.Append("</td>");
                sb.Append("</tr>");
            }
            return sb.Append("</table>").ToString();
        }

        /// <summary>One input a named property (comma list), holding its value.</summary>
        public static string Inputs(object model, string columns)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string c in columns.Split(','))
            {
                sb.Append("<p>" + c + " <input name=\"" + c + "\" value=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(Value(model, c))) + "\"></p>");
            }
            return sb.ToString();
        }

        static object Value(object o, string name)
        {
            System.Reflection.PropertyInfo p = o == null ? null : o.GetType().GetProperty(name);
            return p == null ? null : p.GetValue(o, null);
        }
    }
}
