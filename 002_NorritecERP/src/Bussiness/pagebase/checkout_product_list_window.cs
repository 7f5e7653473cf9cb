/*
 * Renders the product lines of one order for a dialog on the checkout page. For a return or
 * exchange order, each line is filled with the received and returned counts from the matching line
 * of the linked order. The method also loads the order's user and user level. Helper methods
 * supply unit names, stock counts, trimmed text and line prices to the view.
 */
using System;
using System.Collections.Generic;
using Shop.Bussiness;
using DB.SyneLor;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class checkout_product_list_window : AdminAjaxBase
    {
        protected List<Norritec_Order_Product> products;
        protected Norritec_User user;
        protected int id;
        protected Norritec_Order order;
        protected bool IsTuiHuo = false;//是否退货单换货单
        protected int tid;
        protected Norritec_UserLevel userlevel;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.id =  LB.Tools.RequestTool.RequestInt("id");
            this.order = DB.SyneLor.B_Norritec_Order.GetModel(this.id, 0);
            if (this.order == null)
                this.order = new Norritec_Order();
            products = B_Norritec_Order_Product.GetList("Order_id=" + id);
            // Each line of this order is matched by Product_id to the line with the same product
            // in the linked order. That line's Count becomes Count_Received here, and its
            // Count_Return is copied as well.
            if (this.order.Order_id > 0)//退货单的实际上是当前发货单的相反数
            {
                for (int i = 0; i < products.Count; i++)
                {
                    Norritec_Order_Product op = B_Norritec_Order_Product.GetModel("Order_id=" + this.order.Order_id + " and Product_id=" + products[i].Product_id + "");
                    // A product that is absent from the linked order keeps its own counts.
                    if (op == null)
                        continue;
                    products[i].Count_Received = op.Count;
                    products[i].Count_Return = op.Count_Return;
                }
            }
            if (this.order == null)
                this.order = new Norritec_Order();
            user = B_Norritec_User.GetModel(this.order.User_id);
            if (user == null)
                user = new Norritec_User();
            if (this.order.Order_id > 0)
                IsTuiHuo = true;
            userlevel = B_Norritec_UserLevel.GetModel(user.UserLevel_id, 0);
            if (userlevel == null)
                userlevel = new Norritec_UserLevel();
        }

        /// <summary>
        /// 获取计量单位
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetUnitName(int id)
        {
            // A missing unit yields an empty string instead of a name.
            Norritec_Units u = B_Norritec_Units.GetModel(id, 0);
            if (u == null)
                return "";
            return Lang(u.Name);
        }

        public int GetStoreCount(int storeid, int productid)
        {
            // A positive storeid returns the stock held in that one store. Otherwise, the stock of
            // the product is summed across all stores.
            if (storeid > 0)
            {
                PNorritecERP_store_product p = new PNorritecERP_store_product("Product_id=" + productid + " and store_id=" + storeid+"");
                return p.count;
            }
            else
            {
                string str = B_PNorritecERP_store_product.GetValue("sum(count)", "Product_id=" + productid + "");
                int toff = 0;
                // An empty or non-numeric sum, such as when there are no stock rows, leaves the
                // result at 0.
                int.TryParse(str, out toff);
                return toff;
            }
        }

        public string Sub(string con, int len)
        {
            // Text longer than len is cut and gets "..." appended; for example, Sub("abcdef", 4)
            // gives "abcd...". Shorter text is returned unchanged.
            if (con.Length > len)
                con = con.Substring(0, len) + "...";
            return con;
        }

        public decimal GetPrice(Norritec_Order_Product p, Norritec_Product product)
        {
            // The order line's stored price is returned as is; the product argument does not
            // affect the result.
            return p.Price;
        }
    }
}
