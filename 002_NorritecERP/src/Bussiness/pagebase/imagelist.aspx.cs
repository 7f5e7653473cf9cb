/*
 * Lists, page by page, the pages under the node whose Code is 'ImageNode', optionally only one
 * user's, and prepares the parent node and pager string that the admin view shows.
 */
using System;
using System.Collections.Generic;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class imagelist : Shop.Bussiness.AdminPageBase
    {
        protected DB.SyneLor.Norritec_Node node;
        protected DB.SyneLor.Norritec_Node pnode;
        protected List<DB.SyneLor.Norritec_Page> pages;
        protected string PageString;
        protected PNorritec_User user;

        protected void Page_Load(object sender, EventArgs e)
        {
            PageSize = LB.Tools.RequestTool.getpageSize(25);

            user_id = LB.Tools.RequestTool.RequestInt("user_id");

            node = DB.SyneLor.B_Norritec_Node.GetModel("Code='ImageNode'");

            user = new PNorritec_User(user_id);

            if (node == null)
            {
                Response.Write("参数错误");
                Response.End();
            }
            // When no parent is found, a new empty node is used so the view can read pnode without
            // null checks.
            pnode = DB.SyneLor.B_Norritec_Node.GetModel(node.parentid);
            if (pnode == null)
                pnode = new DB.SyneLor.Norritec_Node();

            string where = "Node_id=" + node.id + "";
            // user_id is an int, so only a number is appended; a value of 0 or less keeps every
            // user's pages.
            if (user_id > 0)
                where += " and user_id=" + user_id;
            int counts = DB.SyneLor.B_Norritec_Page.Counts(where);
            pages = DB.SyneLor.B_Norritec_Page.GetList(where, "Sort desc,id desc", PageSize, page);
            PageString = Shop.Bussiness.Pager.GetPaginationString("?page={0}&user_id=" + user_id, page, PageSize, counts);

        }
        protected int user_id = 0;
    }
}
