/*
 * Prepares the edit page for a purchase-return order. The return order is built against its parent
 * inbound order. An existing return order supplies its parent through erporder_id, while a new one
 * takes the parent from pid and copies the store and supplier from it. The method loads the
 * parent's product lines and the return order's own lines, and sets which quantity columns can be
 * edited based on status. It totals the return value and checks store access and payment records.
 * The helpers give returned quantities per product for the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shop.Bussiness;
using DB.SyneLor;
using Shop.Model;
using LB.Tools;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class order_caigoutuihuo_edit : order_edit_base
    {
        protected PNorritecERP_order porder;
        protected decimal money = 0;
        protected bool Ispaid = false;

        protected List<PNorritecERP_order_product> sonproducts;

        protected void Page_Load(object sender, EventArgs e)
        {
            int oid = RequestTool.RequestInt("id");
            int pid = RequestTool.RequestInt("pid");
            // At least one of id (an existing return order) or pid (a parent inbound order) is
            // required.
            if (oid == 0 && pid == 0)
            {
                PageError();
                return;
            }
            this.order = new PNorritecERP_order(oid);
            if (this.order.id > 0)//有订单就取订单所属的入库单
            {
                // For an existing return order, the stored parent id replaces any pid from the
                // query.
                pid = this.order.erporder_id;
            }
            porder = new PNorritecERP_order(pid);//入库单
            if (porder.id == 0)//没得入库单报错
            {
                PageError();
                return;
            }
            // A new return order inherits the store and the supplier from the parent, so the form
            // starts prefilled.
            if (this.order.id == 0)//无订单  从表单获取数据
            {

                this.order.erporder_id = porder.id;
                this.order.orderstatus = "new";
                this.order.ordertype = "caigoutuihuo";
                this.order.store_id_to = porder.store_id_to;
                this.order.store_Name_to = porder.store_Name_to; 
                this.order.supplier_id = porder.supplier_id;
                this.order.supplier_Name = porder.supplier_Name;
            }
            this.type = "caigoutuihuo";
            products = B_PNorritecERP_order_product.GetList("erporder_id=" + porder.id + "", "");
            // For a new order, id is 0, so this loads lines whose erporder_id is 0.
            sonproducts = B_PNorritecERP_order_product.GetList("erporder_id=" + this.order.id + "", "");

            string head = "CGTH";
            name_num1 = "采购数量";
            name_num2 = "退货数量";
            // In "new" status, only the return quantity and the buttons can be edited. In "ok" or
            // "quren" status, both quantity columns are locked.
            if (this.order.orderstatus == "new")
            {
                Isedit_num1 = false;
                Isedit_num2 = true;
                Isedit_btn = true;
            }
            if (this.order.orderstatus == "ok" || this.order.orderstatus == "quren")
            {
                Isedit_num1 = false;
                Isedit_num2 = false;
            }
            if (this.order.id == 0)
            {
                this.order.orderstatus = "new";
                // The code is CGTH, a timestamp to the minute, and the millisecond value from 0 to
                // 999. Two orders in the same minute therefore differ only by that last part.
                this.order.Code = head + "-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + DateTime.Now.Millisecond;
                this.order.Admin_id_mangage = CurrentAdmin.id;
            }
            PNorritecERP_store store = new PNorritecERP_store(this.order.store_id_to);
            // Wrapping both sides in commas makes the match exact. For example, Admin_ids "3,12"
            // becomes ",3,12,", which contains ",12," but not ",1,".
            if (!("," + store.Admin_ids + ",").Contains("," + CurrentAdmin.id + ","))
            {
                PageNoPower();
                return;
            }
            foreach (PNorritecERP_order_product p in sonproducts)
            {
                // The return total is the sum of price times count1 over this order's own lines.
                money += p.Price * p.count1;
            }
            // The order counts as paid once any money record of type 6 references it.
            int payc = B_PNorritecERP_Money.Counts("NorritecERP_Money_Type_id=6 and erporder_id=" + this.order.id + "");
            if (payc > 0)
                Ispaid = true;
        }

        public string GetSuppliers(int sid)
        {
            return other.supplieroptions(sid);
        }

        public int yutuishu(int id)
        {
            // The query sums count1 for this product over all "chuku" orders under the same parent
            // inbound order. A null or empty sum parses to 0.
            string str = Shop.Bussiness.Common.GetValue("select sum(count1) from NorritecERP_order_product where erporder_id in (select id from NorritecERP_order where erporder_id=" + this.porder.id + " and orderstatus='chuku') and Product_id=" + id + "");

            int numb = 0;
            int.TryParse(str, out numb);
            return numb;
        }

        public int tuihuoshu(int id)
        {
            int numb = 0;
            // The result is count1 from this order's line for the product, or 0 when the order has
            // no such line.
            PNorritecERP_order_product p = sonproducts.Find(m => { return m.Product_id == id; });
            if (p != null)
                return p.count1;
            return numb;
        }
    }
}
