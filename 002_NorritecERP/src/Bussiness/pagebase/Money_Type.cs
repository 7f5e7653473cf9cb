/*
 * Lists money-type records for an admin page. After the permission check, it builds a SQL filter
 * from the optional key and type query values and appends the project filter. It then loads one
 * page sorted by Sort descending, counts the total, and builds pager links that carry key and type
 * forward.
 */
using System;
using System.Collections.Generic;
using Shop.Bussiness;
using LB.Tools;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class Money_Type : AdminPageBase
    {
        protected string key;
        protected List<PNorritecERP_Money_Type> models;
        protected string PageString;
        protected int type;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("lebierp_money_type", "财务类别"))
            {
                PageNoPower();
            }

            PageSize = RequestTool.getpageSize(20);
            this.key = RequestTool.RequestString("key");
            // -1 means no type was requested, so the MoneyType clause below is skipped. For
            // example, type=2 adds MoneyType=lbsql{2}.
            this.type = RequestTool.RequestInt("type", -1);
            string where = "(IsDel!=1 or IsDel is null)";
            // An empty key adds no name filter; any other key matches names that contain it
            // anywhere.
            if (this.key != "")
                where = where + " and Name like lbsql{'%" + this.key + "%'}";
            if (this.type != -1)
                where = where + " and MoneyType=lbsql{" + this.type + "}";

            models = B_PNorritecERP_Money_Type.GetList(where + other.ProjectWhere(), "Sort desc", PageSize, page);
            int counts = B_PNorritecERP_Money_Type.Counts(where + other.ProjectWhere());

            PageString = Pager.GetPaginationString("?page={0}&key=" + this.key + "&type=" + this.type, page, PageSize, counts); 
        }
    }
}
