/*
 * Shows one assembled order record of the signed-in user. It checks that the user owns the record,
 * then gathers the product lines of the shop orders listed in the record's Order_ids. Lines are
 * merged by product into summed count and money, with an average price. It also supplies page meta
 * text that falls back to site defaults.
 */
using System;
using System.Collections.Generic;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class orderassemble_view : Shop.Bussiness.ShopPage
    {
        protected PNorritecERP_orderassemble order;
        protected override void LoadPage(string themecode, int siteid, string languagecode, string pcode)
        {
            LoadTheme(themecode, siteid, languagecode, pcode);
            CurrentPage = new DB.SyneLor.Norritec_Theme_Page();
            path = "<a href=\"" + URL("P_Index", "") + "\" class=\"home\" title=\"" + Tag("首页") + "\"><span>" + Tag("首页") + "</span></a><em class=\"home\">&raquo;</em><a href=\"" + URL("P_UserCenter", "") + "\"><span>" + Tag("会员中心") + "</span></a><em>&raquo;</em><a><span>" + Tag("项目核算明细") + "</span></a>";

            int id = LB.Tools.RequestTool.RequestInt("id");
            order = new PNorritecERP_orderassemble(id);
            // A record owned by another user sends the visitor back to the list, and loading stops
            // there.
            if (order.User_id != CurrentUser.id)
            {
                Response.Redirect("orderassemble.aspx");
                return;
            }

            string orderids = "";
            foreach (string s in (order.Order_ids ?? "").Split(','))
            {
                int oid;
                if (int.TryParse(s, out oid))
                    orderids += (orderids == "" ? "" : ",") + oid;
            }
            // "0" keeps the IN clause syntactically valid when no id in Order_ids parses.
            if (orderids == "")
                orderids = "0";

            // The subquery also requires each order's User_id to be the current user, so listed
            // ids of other users' orders contribute no lines.
            var ops = DB.SyneLor.B_Norritec_Order_Product.GetList("Order_id in (select id from Norritec_Order where User_id=" + CurrentUser.id + " and id in (" + orderids + "))", "");

            // Lines with the same Product_id are added into the first line kept for that product.
            // For example, count 2 with money 20 and count 3 with money 40 become count 5 with
            // money 60.
            foreach (var op in ops)
            {
                bool have = false;
                for (int i = 0; i < ps.Count; i++)
                {
                    if (ps[i].Product_id == op.Product_id)
                    {
                        ps[i].Count += op.Count;
                        ps[i].Money += op.Money;
                        have = true;
                    }
                }
                if (!have)
                {
                    ps.Add(op);
                }
            }
            for (int i = 0; i < ps.Count; i++)
            {
                // Price becomes money per unit: 60 / 5 = 12 for the merged line in the example
                // above.
                ps[i].Price = ps[i].Money / ps[i].Count;
            }
        }
        public override string ThemePageMeta(string code, string tag)
        {
            string meta = "";
            DB.SyneLor.Norritec_Theme_Page T = DB.SyneLor.B_Norritec_Theme_Page.GetModel("Code='" + (code ?? "").Replace("'", "''") + "'");
            if (T == null)
                return "";
            // Description and keywords use the theme page's own SEO text when its Lang value is
            // non-empty, otherwise the site-wide value. Any other tag is treated as the title,
            // which falls back to the translated labels built with Tag.
            switch (tag.ToLower())
            {
                case "description":
                    if (Lang(T.SEO_Description) == "")
                    {
                        meta = Lang(SYS.Description);
                    }
                    else
                    {
                        meta = Lang(T.SEO_Description);
                    }
                    break;
                case "keywords":
                    if (Lang(T.SEO_Keywords) == "")
                    {
                        meta = Lang(SYS.Keywords);
                    }
                    else
                    {
                        meta = Lang(T.SEO_Keywords);
                    }
                    break;

                default:

                    if (Lang(T.SEO_Title) == "")
                    {
                        meta = Tag("我的订单") + " - " + Tag("会员中心");
                    }
                    else
                    {
                        meta = Lang(T.SEO_Title);
                    }
                    break;

            }
            return ThemePageMeta(code, tag, meta);
        }
        protected List<DB.SyneLor.Norritec_Order_Product> ps = new List<DB.SyneLor.Norritec_Order_Product>();
    }

}
