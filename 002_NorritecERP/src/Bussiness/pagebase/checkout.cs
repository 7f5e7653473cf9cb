/*
 * Prepares the admin order-entry (checkout) page. It loads the order named by the id query value
 * and accepts only order type 218 or type 0. It then loads the linked order, the customer and
 * their level, every type-218 order, and the first active shipper. It also sets CanPay and
 * IsTuiHuo for the view. The list methods each render one set of HTML option tags for a dropdown
 * on the same page.
 */
using System;
using System.Collections.Generic;
using Shop.Bussiness;
using DB.SyneLor;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class checkout : AdminPageBase
    {
        protected Norritec_Order torder;
        protected Norritec_Order order;
        protected PNorritec_User user;
        protected List<Norritec_Order> temporders;
        protected bool CanPay = false;
        protected Norritec_UserLevel userlevel;
        protected Norritec_Express_Shipper fahuo;
        protected bool IsTuiHuo = false;//是否退货单换货单

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("order_add", "后台下单"))
            {
                AjaxNoPower();
                // Returning here stops the order and user lookups after the no-permission
                // response.
                return;
            }
            int oid = LB.Tools.RequestTool.RequestInt("id");
            this.order = B_Norritec_Order.GetModel(oid, 0);
            // A missing order becomes an empty order, so the type checks and field reads below
            // work without null checks.
            if (this.order == null)
                this.order = new Norritec_Order();
            // Orders of any other type are redirected to checkout.aspx without an id.
            if (this.order.Type_id_OrderType != 218 && this.order.Type_id_OrderType != 0)
            {
                Response.Redirect("checkout.aspx");
                return;
            }
            // Order_id points at another order; torder holds that order when it exists.
            this.torder = B_Norritec_Order.GetModel(this.order.Order_id, 0);
            if (this.order == null)
                this.order = new Norritec_Order();
            user = new PNorritec_User(this.order.User_id);
            // The list holds every type-218 order, not only this user's.
            temporders = B_Norritec_Order.GetList("Type_id_OrderType=218");
            int opc = B_Norritec_Order_Product.Counts("Order_id=" + this.order.id + "");
            // Payment is allowed only for a type-218 order that already has at least one product
            // line.
            if (this.order.Type_id_OrderType == 218 && opc > 0)
                CanPay = true;
            // A non-zero Order_id marks the order as a return or exchange order.
            if (this.order.Order_id > 0)
                IsTuiHuo = true;


            userlevel = B_Norritec_UserLevel.GetModel(user.UserLevel_id, 0);
            if (userlevel == null)
                userlevel = new Norritec_UserLevel();
            // The condition string carries its own ORDER BY, so the highest-sorted shipper with
            // Status=1 is taken; if none exists, an empty shipper is used.
            fahuo = B_Norritec_Express_Shipper.GetModel("Status=1 order by Sort desc", 0);
            if (fahuo == null)
                fahuo = new Norritec_Express_Shipper();
        }



        /// <summary>
        /// 付款方法
        /// </summary>
        /// <returns></returns>
        public string paylist(int sid)
        {
            // Builds one option per payment method with IsUsed=1, in Sort descending order. The
            // option whose id equals sid is marked selected; a sid with no match leaves the
            // dropdown without a preselected option.
            List<Norritec_Pay> models = B_Norritec_Pay.GetList("IsUsed=1", "Sort desc");
            string html = "";
            foreach (Norritec_Pay model in models)
            {
                string selected = "";
                if (model.id == sid)
                    selected = "selected";
                html += ("<option  code=\"" + model.Code + "\"  value=\"" + model.id + "\" " + selected + ">" + Lang(model.Name) + "</option>");
            }
            return html;
        }

        /// <summary>
        /// 在线付款方法
        /// </summary>
        /// <returns></returns>
        public string onlinepaylist(int sid)
        {
            // Works like paylist, but over online payment methods; the code attribute comes from
            // each method's Code.
            List<Norritec_OnlinePay> models = B_Norritec_OnlinePay.GetList("IsUsed=1", "Sort desc");
            string html = "";
            foreach (Norritec_OnlinePay model in models)
            {
                string selected = "";
                if (model.id == sid)
                    selected = "selected";
                html += ("<option code=\"" + model.Code + "\" value=\"" + model.id + "\" " + selected + ">" + Lang(model.Name) + "</option>");
            }
            return html;
        }
        /// <summary>
        /// 配送方式
        /// </summary>
        /// <returns></returns>
        public string transportlist(int sid)
        {
            // The empty filter loads every transport record. The code attribute carries the
            // transport type id instead of a code.
            List<Norritec_Transport> models = B_Norritec_Transport.GetList("", "Sort desc");
            string html = "";
            foreach (Norritec_Transport model in models)
            {
                string selected = "";
                if (model.id == sid)
                    selected = "selected";
                html += ("<option code=\"" + model.Type_id_TransportType + "\" value=\"" + model.id + "\" " + selected + ">" + model.Name + "</option>");
            }
            return html;
        }

        /// <summary>
        /// 配送地址
        /// </summary>
        /// <returns></returns>
        public string pickuplist(int sid)
        {
            // Only pickup points with Supplier_id=0 are listed, and their options carry no code
            // attribute.
            List<Norritec_PickUp> models = B_Norritec_PickUp.GetList("Supplier_id=0", "Sort desc");
            string html = "";
            foreach (Norritec_PickUp model in models)
            {
                string selected = "";
                if (model.id == sid)
                    selected = "selected";
                html += ("<option value=\"" + model.id + "\" " + selected + ">" + model.Name + "</option>");
            }
            return html;
        }
        /// <summary>
        /// 票据类型
        /// </summary>
        /// <returns></returns>
        public string billlist(int sid)
        {
            // Lists every bill type; the code attribute holds the bill type id, and names go
            // through Lang like the payment lists.
            List<Norritec_BillType> models = B_Norritec_BillType.GetList("", "Sort desc");
            string html = "";
            foreach (Norritec_BillType model in models)
            {
                string selected = "";
                if (model.id == sid)
                    selected = "selected";
                html += ("<option code=\"" + model.Type_id_BillType + "\" value=\"" + model.id + "\" " + selected + ">" + Lang(model.Name) + "</option>");
            }
            return html;
        }
    }
}
