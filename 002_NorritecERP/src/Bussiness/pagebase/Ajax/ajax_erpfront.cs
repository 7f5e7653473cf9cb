/*
 * Answers signed-in buyers' AJAX requests with JSON text. Page_Load turns away anonymous users,
 * then calls the public parameterless method named by the __Action request value.
 * orderassemble_add groups the chosen orders into a project record with summed money and product
 * quantity. orderassemble_del removes a project owned by the caller, and User_Info saves the
 * edited profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LB.Tools;
using System.Security.Cryptography;
using System.Web.UI;
using DB.SyneLor;
using Shop.Bussiness;

namespace Norritec.ERP.Bussiness.pagebase.Ajax
{
    /// <summary>
    /// 买家ajax请求
    /// </summary>
    public class ajax_erpfront : ShopPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // A current user id of 0 counts as not logged in; the reply carries a message and a
            // login url, and no action runs.
            if (CurrentUser.id == 0)
            {
                Response.Write("{\"msg\":\"" + Tag("请先登陆") + "\",\"url\":\"" + URL("P_Login", "") + "\"}"); //尚未登录
            }
            else
            {
                String action = RequestTool.RequestString("__Action");

                Type type = typeof(ajax_erpfront);
                // Only public instance methods declared on this class that take no parameters can
                // match, so inherited page methods are excluded; a name that matches none of them
                // leaves the response empty.
                System.Reflection.MethodInfo method_info = type.GetMethod(action,
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly,
                    null, Type.EmptyTypes, null);
                if (method_info != null)
                {
                    method_info.Invoke(this, null);
                }
            }
        }

        /// <summary>
        /// 把勾选的订单添加到项目中
        /// </summary>
        public void orderassemble_add()
        {
            string strsid = RequestTool.RequestSafeString("sid");
            string strname = RequestTool.RequestSafeString("name");

            // Keeps only entries that parse as integers and rejoins them, e.g. sid "3, x,5"
            // becomes "3,5", so the id list placed in the queries holds only numbers.
            List<int> ids = new List<int>();
            foreach (string s in (strsid ?? "").Split(','))
            {
                int id;
                if (int.TryParse(s.Trim(), out id))
                {
                    ids.Add(id);
                }
            }
            strsid = string.Join(",", ids);

            // Empty when no entry parsed, including when sid is missing.
            if (strsid == "")
            {
                Response.Write("{\"msg\":\"请选择订单\"}"); return;
            }
            if (strname == "")
            {
                Response.Write("{\"msg\":\"请添加项目名称\"}"); return;
            }
            decimal orderMoney = 0;
            // Both queries filter by the current user's id, so ids of other users' orders add
            // nothing to the money or the count.
            List<Norritec_Order> oList=B_Norritec_Order.GetList("User_id=" + CurrentUser.id + " and id in (" + strsid + ")","",0);
            foreach(Norritec_Order o in oList){
                orderMoney = orderMoney + o.Money_Order;
            }
            // The count is the total product quantity across all lines of the chosen orders, not
            // the number of orders.
            int orderCount = 0;
            List<Norritec_Order_Product> plist = B_Norritec_Order_Product.GetList("Order_id in (select id from Norritec_Order where User_id=" + CurrentUser.id + " and id in (" + strsid + "))", "", 0);
            foreach(Norritec_Order_Product p in plist){
                orderCount = orderCount + p.Count;
            }

            PNorritecERP_orderassemble oassemble = new PNorritecERP_orderassemble();
            oassemble.Name = strname;
            oassemble.Count = orderCount;
            oassemble.Money = orderMoney;
            oassemble.Order_ids =strsid;
            oassemble.User_id = CurrentUser.id;
            oassemble.Add();


            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// 删除项目管理
        /// </summary>
        public void orderassemble_del()
        {
            int userid = RequestTool.RequestInt("id");
            // The request id is the project record's id; the owner check below refuses to delete
            // records belonging to another user.
            PNorritecERP_orderassemble oassemble = new PNorritecERP_orderassemble(userid);

            if (oassemble.User_id != CurrentUser.id)
            {
                Response.Write("{\"msg\":\"参数错误\"}"); return;
            }

            oassemble.Delete();


            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// 修改用户信息
        /// </summary>
        public void User_Info()
        {
            PNorritec_User b = new PNorritec_User(CurrentUser.id);

            // SafeBindForm is applied both to the stored record b and to the in-memory
            // CurrentUser, so b is saved and CurrentUser is passed on to EX_User.UserInfoEdit.
            b.SafeBindForm();
            B_Norritec_User.SafeBindForm(CurrentUser);

            b.Update();
            EX_User.UserInfoEdit(CurrentUser);


            Response.Write("{\"msg\":\"OK\"}");

        }

    }
}
