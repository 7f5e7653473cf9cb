/*
 * Serves admin AJAX actions for an ERP stock module. Page_Load takes the action name from __Action
 * and invokes the public method of that name by reflection. Each action reads request fields,
 * loads or saves records through the model and B_ classes, and answers with a JSON string, or with
 * HTML table rows in the case of order_addproduct. ERP orders of types caigou, caigoutuihuo,
 * pandian, tiaozheng and diaobo are created by the order_*_edit actions, get lines from
 * order_addproduct, receive line values from order_editproduct and the autosave actions, and move
 * stock through Store.UpdateStoreProduct in order_status and order_ok. Customer-order shipping
 * goes from Order_fahuo (a pending transport order with status 221) to store_fahuo or
 * store_shouhuo, and order_fahuo_Del reverses it; the only shared state is two static locks, one
 * serializing order_ok and the other store_fahuo with store_shouhuo.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using System.Collections.Generic;
using LB.Tools;
using DB.SyneLor;
using Shop.Bussiness;
using Shop.Model;
using System.Linq;
using System.Web.Script.Serialization;

namespace Norritec.ERP.Bussiness.pagebase.Ajax
{ 
    /// <summary>
    /// Every public parameterless method is an action reachable through Page_Load. It reads its
    /// inputs from the request and writes its answer with Response.Write. Most answers are a JSON
    /// object whose msg is "OK" on success and otherwise carries the error text; edit actions add
    /// the record id.
    /// </summary>
    public class ajax_erp : AdminAjaxBase
    {
        /// <summary>
        /// Static, so one instance is shared by all requests in the application domain. order_ok
        /// holds it for its whole run, so two postings within this process cannot interleave their
        /// status checks and stock updates.
        /// </summary>
        private static readonly object lockobj = new object();
        /// <summary>
        /// Shared by store_fahuo and store_shouhuo. As a result, only one of them runs at a time in
        /// this process, and the check that a transport order is still at status 221 cannot
        /// interleave with another request changing that status.
        /// </summary>
        private static readonly object lockobjfh = new object();
        /// <summary>
        /// Dispatches the request to an action method. The name in __Action must match a public
        /// method exactly, including case. An unknown name leaves method null, so nothing is
        /// written and the response body is empty.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            String action = RequestTool.RequestString("__Action");
            System.Type t = this.GetType();
            System.Reflection.MethodInfo method = t.GetMethod(action);
            // Invoke passes no arguments, so only parameterless methods can run this way.
            // GetUnitName and order_editproduct take parameters and are called directly by other
            // actions instead.
            if (method != null)
                method.Invoke(this, null);
        }

        #region ERP Service

        /// <summary>
        /// Creates or updates a store. The model is loaded by id and BindForm copies the posted
        /// fields onto it. Admin_ids is then set explicitly from the request. A model whose id is 0
        /// is treated as new.
        /// </summary>
        public void store_Edit()
        {
            int id = RequestTool.RequestInt("id");
            PNorritecERP_store m = new PNorritecERP_store(id);
            m.BindForm();
            m.Admin_ids = RequestTool.RequestString("Admin_ids");
            if (m.id == 0)
            {
                // New stores take the current admin's Project_ids. The update path leaves that
                // field to whatever was loaded and bound.
                m.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                // The id returned by Add is stored back on the model so that the response can
                // report it.
                m.id = m.Add();
            }
            else
            {
                m.Update();
            }
            Response.Write("{\"msg\":\"OK\",\"id\":\"" + m.id + "\"}");
        }

        /// <summary>
        /// Deletes the stores in the ids list in one of two modes. If the IsDelFalse config key is
        /// "true" in any letter case, each matching record gets IsDel = 1 and is updated one at a
        /// time. Otherwise the rows are deleted in a single call. Both modes combine the id list
        /// with other.ProjectWhere(), and the response is OK even when the list comes back empty.
        /// </summary>
        public void store_Del()
        {
            String ids = ajax_ex.SafeIdList(RequestTool.RequestString("ids"));
            if (ids != "")
            {
                if ((RequestTool.GetConfigKey("IsDelFalse").ToLower() == "true"))
                {
                    List<PNorritecERP_store> ms = B_PNorritecERP_store.GetList("id in (lbsql{" + ids + "})" + other.ProjectWhere(), "",0);
                    foreach (PNorritecERP_store m in ms)
                    {
                        m.IsDel = 1;
                        m.Update();
                    }
                }
                else
                {
                    B_PNorritecERP_store.Delete("id in (lbsql{" + ids + "})" + other.ProjectWhere());
                }
            }
            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Works the same way as store_Del for ERP orders. The hard-delete path also removes every
        /// product line whose erporder_id is in the list. Soft delete only flags the orders and
        /// leaves their lines in place.
        /// </summary>
        public void order_Del()
        {
            String ids = ajax_ex.SafeIdList(RequestTool.RequestString("ids"));
            if (ids != "")
            {
                if ((RequestTool.GetConfigKey("IsDelFalse").ToLower() == "true"))
                {
                    List<PNorritecERP_order> ms = B_PNorritecERP_order.GetList("id in (lbsql{" + ids + "})" + other.ProjectWhere(), "",0);
                    foreach (PNorritecERP_order m in ms)
                    {
                        m.IsDel = 1;
                        m.Update();
                    }
                }
                else
                {
                    B_PNorritecERP_order.Delete("id in (lbsql{" + ids + "})" + other.ProjectWhere());
                    B_PNorritecERP_order_product.Delete("erporder_id in (lbsql{" + ids + "})");
                }
            }
            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Returns the unit name passed through Lang for the current language. It returns "" when
        /// no unit row matches the id, so an empty table cell is rendered rather than an exception.
        /// </summary>
        public string GetUnitName(int id)
        {
            Norritec_Units units = B_Norritec_Units.GetModel(id);
            if (units == null) return "";
            return Lang(units.Name);
        }

        /// <summary>
        /// Adds the products in spid to an ERP order as new lines and returns the matching table
        /// rows as HTML, not JSON. An empty body means either no usable ids or an order not found
        /// under the project filter. A product already on the order is skipped, so each product
        /// appears at most once per order; order_editproduct and the autosave actions depend on
        /// this because they find lines by Product_id.
        /// </summary>
        public void order_addproduct()
        {
            int orderid = RequestTool.RequestInt("orderid");
            String spid = ajax_ex.SafeIdList(RequestTool.RequestString("spid"));
            if (spid == "")
            {
                Response.Write("");
                return;
            }
            PNorritecERP_order porder = new PNorritecERP_order("id = " + orderid + other.ProjectWhere());
            if (porder.id == 0)
            {
                Response.Write("");
                return;
            }

            List<Norritec_Product> ms = B_Norritec_Product.GetList("id in (lbsql{" + spid + "})", "",0);
            // A single model instance is reused for every product, and each Add inserts its
            // current field values. count1 starts at 1 and changes only in the pandian/tiaozheng
            // branch, so lines for other order types are saved with count1 1, which matches the
            // input box's default value.
            PNorritecERP_order_product om = new PNorritecERP_order_product();
            om.erporder_id = orderid;
            om.count1 = 1;
            String html = "";
            bool showprice = false;
            // showprice depends on the lebierp_caigoujia power. Without it, the price column is
            // left out entirely and the saved line price stays at the product's Price.
            if (EX_Admin.Power("lebierp_caigoujia","采购价权限")) { showprice = true; }
            foreach (Norritec_Product p in ms)
            {
                // A product that already has a line on this order produces neither a row nor a new
                // line, so posting the same spid list twice adds nothing the second time.
                int pc = B_PNorritecERP_order_product.Counts("erporder_id=" + orderid + " and Product_id=" + p.id + "", 0);
                if (pc > 0) continue;
                decimal price = p.Price;
                html += "<tr class=\"list\" id=\"tr" + p.id + "\">";
                html += "<td style=\"text-align:center\"><input type=\"checkbox\" name=\"spid\" value=\"" + p.id + "\" /></td>";
                html += "<td style=\"text-align:center\"><img src=\"" + p.ImageOriginal + "\" style=\"width:50px;height:50px;\" /></td>";
                html += "<td>" + p.Number + "&nbsp;</td>";
                html += "<td>" + Lang(p.Name) + "&nbsp;</td>";
                html += "<td>" + EX_Product.ProPertyNameStr(p.ProPerty131, CurrentLanguage.Code) + "</td>";
                html += "<td>" + GetUnitName(p.Units_id) + "&nbsp;</td>";
                if (showprice)
                {
                    // With the power, the line price becomes Price_Cost. Only caigou orders render
                    // it as an editable box, and its change handler calls autosaveprice, which
                    // pairs with order_productautosaveprice.
                    price = p.Price_Cost;
                    if (porder.ordertype == "caigou")
                    {
                        html += "<td><input type=\"text\" shop=\"true\" name=\"Price" + p.id + "\" id=\"Price" + p.id + "\" value=\"" + p.Price_Cost + "\" style=\"width:50px;\" onkeyup=\"value=value.replace(/[^\\d\\.]/g,'')\" onchange=\"autosaveprice(" + p.id + ");\"></td>";
                    }else{
                        html += "<td>" + p.Price_Cost + "</td>";
                    }
                }
                // For pandian and tiaozheng orders, count1 is taken from the product's current
                // stock in store_id_to and shown as plain text. For example, 7 units in that store
                // give a saved line with count1 7. Every other type gets an input for count1 whose
                // change calls autosave(id,1).
                if (porder.ordertype == "pandian" || porder.ordertype == "tiaozheng")
                {
                    om.count1 = other.GetStoreCount(porder.store_id_to, p.Number);
                    html += "<td>" + om.count1 + "</td>";
                }else{
                    html += "<td><input type=\"text\" shop=\"true\" name=\"orderproductcount1_" + p.id + "\" id=\"orderproductcount1_" + p.id + "\" value=\"1\" class=\"input\" style=\"width:50px;\" onkeyup=\"value=value.replace(/[^\\d]/g,'')\" onchange=\"autosave(" + p.id + "," + 1 + ");\"></td>";
                }
                if (porder.ordertype == "tiaozheng")
                {
                    // Only tiaozheng orders get an editable count2, prefilled with the stock
                    // figure. Once the form is posted through order_editproduct, an unchanged box
                    // gives count2 − count1 = 0, so order_ok moves no stock for that line.
                    html += "<td><input type=\"text\" shop=\"true\" name=\"orderproductcount2_" + p.id + "\" id=\"orderproductcount2_" + p.id + "\" value=\"" + om.count1 + "\" class=\"input\" style=\"width:50px;\" onkeyup=\"value=value.replace(/[^\\d]/g,'')\" onchange=\"autosave(" + p.id + "," + 2 + ");\"></td>";
                }
                else
                {
                    html += "<td>0</td>";
                }
                html += "</tr>";
                // The line fields are set after the row HTML so that the saved price matches the
                // column shown: cost price with the power, list price without it.
                om.Price = price;
                om.Product_Code = p.Code;
                om.Product_id = p.id;
                om.Product_Name = p.Name;
                om.Add();
            }

            // The rows are written without a surrounding table element, so the caller has to
            // insert them into an existing table body.
            Response.Write(html);
        }


        /// <summary>
        /// Removes the lines for the listed product ids from one order. The order is looked up
        /// under the project filter. If it is not found there, porder.id is 0 and the delete filter
        /// targets erporder_id=0 instead. The response is OK in every case.
        /// </summary>
        public void order_delproduct()
        {
            String ids = ajax_ex.SafeIdList(RequestTool.RequestString("ids"));
            int orderid = RequestTool.RequestInt("orderid");
            PNorritecERP_order porder = new PNorritecERP_order("id = " + orderid + other.ProjectWhere());
            if(ids != "") B_PNorritecERP_order_product.Delete("erporder_id=" + porder.id +" and Product_id in (lbsql{" + ids + "})");
            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Creates or updates a caigou order. The names of the source store, the destination store,
        /// the supplier (taken from its Company) and the manager are looked up from the posted ids
        /// and stored on the order itself. ordertype is forced after BindForm, so a posted
        /// ordertype cannot change the type.
        /// </summary>
        public void order_caigou_edit()
        {
            int id = RequestTool.RequestInt("id");
            PNorritecERP_order porder = new PNorritecERP_order("id = " + id + other.ProjectWhere());
            porder.BindForm();
            if (porder.store_id_from > 0) {
                PNorritecERP_store cstore = new PNorritecERP_store(porder.store_id_from);
                porder.store_Name_from = cstore.Name;
            }
            if (porder.store_id_to > 0)
            {
                PNorritecERP_store cstore = new PNorritecERP_store(porder.store_id_to);
                porder.store_Name_to = cstore.Name;
            }
            if (porder.supplier_id > 0)
            {
                Norritec_Supplier cs = B_Norritec_Supplier.GetModel(porder.supplier_id);
                if (cs != null) {
                    porder.supplier_Name = cs.Company;  
                }
            }
            if (porder.Admin_id_mangage > 0) {
                Norritec_Administrator cs = B_Norritec_Administrator.GetModel(porder.Admin_id_mangage);
                porder.Admin_username_mangage = cs.UserName;
            }

            porder.ordertype = "caigou";

            // For a new order, the current admin is recorded as creator and editor, and
            // Project_ids comes from that admin. The status starts at new, which
            // order_productautosave and order_productautosaveprice require before they allow
            // edits.
            if (porder.id == 0)
            {
                porder.Admin_id_add = CurrentAdmin.id;
                porder.Admin_username_add = CurrentAdmin.UserName;
                porder.Admin_username_edit = CurrentAdmin.UserName;
                porder.orderstatus = "new";
                // An empty Code is generated from the clock: the prefix, then yyyyMMddHHmm, a dash
                // and the millisecond. Millisecond is not padded, so at 14:05 with millisecond 37
                // the code ends in 1405-37.
                if (porder.Code == "") porder.Code = "CG-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + DateTime.Now.Millisecond;
                porder.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                porder.Add();
                // The value returned by Add is not used here. Instead the saved order is reloaded
                // by its Code, highest id first, so that the response and later steps have the
                // real id. Single quotes in the code are doubled for the SQL literal.
                porder = new PNorritecERP_order("Code = '" + (porder.Code ?? "").Replace("'", "''") + "' order by id desc");
            }
            else
            {
                // For an existing order, only the editor fields are set here. The creator, status
                // and Project_ids stay as loaded and bound.
                porder.Admin_id_edit = CurrentAdmin.id;
                porder.Admin_username_edit = CurrentAdmin.UserName;
                porder.Update();
            }
            Response.Write("{\"msg\":\"OK\",\"id\":\"" + porder.id + "\"}");
        }

        /// <summary>
        /// Creates or updates a caigoutuihuo order linked to an existing order given in
        /// erporder_id. That parent order must be found under the project filter; otherwise the
        /// request fails before anything is saved, even when it is editing an existing return
        /// order.
        /// </summary>
        public void order_caigoutuihuo_edit()
        {
            int id = RequestTool.RequestInt("id");
            int erporderid = RequestTool.RequestInt("erporder_id");
            PNorritecERP_order porder = new PNorritecERP_order("id = " + erporderid + other.ProjectWhere());
            PNorritecERP_order order = new PNorritecERP_order("id = " + id + other.ProjectWhere());
            if (porder.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            order.BindForm();
            if (order.Admin_id_mangage > 0)
            {
                Norritec_Administrator cs = B_Norritec_Administrator.GetModel(order.Admin_id_mangage);
                order.Admin_username_mangage = cs.UserName;
            }

            order.ordertype = "caigoutuihuo";
            List<PNorritecERP_order_product> pss;
            if (order.id == 0)
            {
                // On creation, the stores, the supplier and the link to the parent (its id and
                // Code) are copied from the parent order, replacing any posted values for these
                // fields.
                order.store_id_from = porder.store_id_from;
                order.store_Name_from = porder.store_Name_from;
                order.store_id_to = porder.store_id_to;
                order.store_Name_to = porder.store_Name_to;
                order.supplier_id = porder.supplier_id;
                order.supplier_Name = porder.supplier_Name;
                order.Admin_id_add = CurrentAdmin.id;
                order.Admin_username_add = CurrentAdmin.UserName;
                order.Admin_username_edit = CurrentAdmin.UserName;
                order.orderstatus = "new";
                if (order.Code == "") order.Code = "CGTH-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + DateTime.Now.Millisecond;
                order.erporder_id = porder.id;
                order.erporder_Code = porder.Code;
                order.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                order.Add();
                order = new PNorritecERP_order("Code = '" + (order.Code ?? "").Replace("'", "''") + "' order by id desc");

                // Every line of the parent order is given count1 0 and an erporder_id pointing at
                // the new order, then Add is called on it; this is how the new order gets its
                // lines. The other loaded values, such as count2 and Price, stay as they were on
                // the parent line.
                pss = B_PNorritecERP_order_product.GetList("erporder_id=" + porder.id, "",0);
                foreach (PNorritecERP_order_product ps in pss) {
                    ps.count1 = 0;
                    ps.erporder_id = order.id;
                    ps.Add();
                }
            }
            else
            {
                order.Admin_id_edit = CurrentAdmin.id;
                order.Admin_username_edit = CurrentAdmin.UserName;
                order.Update();
            }
            // This step runs for both new and existing orders. A line's count1 is set from
            // orderproductcount1_{Product_id} only when that field is present, so return
            // quantities can be posted in the same request that creates the order.
            pss = B_PNorritecERP_order_product.GetList("erporder_id=" + order.id, "",0);
            foreach (PNorritecERP_order_product ps in pss) {
                if (Request["orderproductcount1_" + ps.Product_id] != null) ps.count1 = RequestTool.RequestInt("orderproductcount1_" + ps.Product_id);
                ps.Update();
            }

            Response.Write("{\"msg\":\"OK\",\"id\":\"" + order.id + "\"}");
        }

        /// <summary>
        /// Changes only Money_edit on an order found under the project filter. Every other field
        /// keeps its stored value.
        /// </summary>
        public void order_money_edit()
        {
            int id = RequestTool.RequestInt("id");
            decimal Money_edit = RequestTool.RequestDecimal("Money_edit");
            PNorritecERP_order porder = new PNorritecERP_order("id = " + id + other.ProjectWhere());
            if (porder.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            porder.Money_edit = Money_edit;
            porder.Update();

            Response.Write("{\"msg\":\"OK\",\"id\":\"" + porder.id + "\"}");
        }

        /// <summary>
        /// Follows the same pattern as order_caigou_edit, but resolves only the destination store
        /// and uses the prefix PD-. After saving, order_editproduct applies the posted line values.
        /// It must receive the reloaded porder so that a new order's lines are looked up by its
        /// real id.
        /// </summary>
        public void order_pandian_edit()
        {
            int id = RequestTool.RequestInt("id");
            PNorritecERP_order porder = new PNorritecERP_order("id = " + id + other.ProjectWhere());
            porder.BindForm();
            if (porder.store_id_to > 0)
            {
                PNorritecERP_store cstore = new PNorritecERP_store(porder.store_id_to);
                porder.store_Name_to = cstore.Name;
            }
            if (porder.Admin_id_mangage > 0)
            {
                Norritec_Administrator cs = B_Norritec_Administrator.GetModel(porder.Admin_id_mangage);
                porder.Admin_username_mangage = cs.UserName;
            }

            porder.ordertype = "pandian";

            if (porder.id == 0)
            {
                porder.Admin_id_add = CurrentAdmin.id;
                porder.Admin_username_add = CurrentAdmin.UserName;
                porder.Admin_username_edit = CurrentAdmin.UserName;
                porder.orderstatus = "new";
                if (porder.Code == "") porder.Code = "PD-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + DateTime.Now.Millisecond;
                porder.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                porder.Add();
                porder = new PNorritecERP_order("Code = '" + (porder.Code ?? "").Replace("'", "''") + "' order by id desc");
            }
            else
            {
                porder.Admin_id_edit = CurrentAdmin.id;
                porder.Admin_username_edit = CurrentAdmin.UserName;
                porder.Update();
            }
            order_editproduct(porder);
            Response.Write("{\"msg\":\"OK\",\"id\":\"" + porder.id + "\"}");
        }

        /// <summary>
        /// Follows the same pattern as order_pandian_edit, with type tiaozheng and prefix TZ-. The
        /// count2 posted for each line is used later: order_ok applies count2 − count1 to stock.
        /// </summary>
        public void order_tiaozheng_edit()
        {
            int id = RequestTool.RequestInt("id");
            PNorritecERP_order porder = new PNorritecERP_order("id = " + id + other.ProjectWhere());
            porder.BindForm();
            if (porder.store_id_to > 0)
            {
                PNorritecERP_store cstore = new PNorritecERP_store(porder.store_id_to);
                porder.store_Name_to = cstore.Name;
            }
            if (porder.Admin_id_mangage > 0)
            {
                Norritec_Administrator cs = B_Norritec_Administrator.GetModel(porder.Admin_id_mangage);
                porder.Admin_username_mangage = cs.UserName;
            }

            porder.ordertype = "tiaozheng";

            if (porder.id == 0)
            {
                porder.Admin_id_add = CurrentAdmin.id;
                porder.Admin_username_add = CurrentAdmin.UserName;
                porder.Admin_username_edit = CurrentAdmin.UserName;
                porder.orderstatus = "new";
                if (porder.Code == "") porder.Code = "TZ-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + DateTime.Now.Millisecond;
                porder.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                porder.Add();
                porder = new PNorritecERP_order("Code = '" + (porder.Code ?? "").Replace("'", "''") + "' order by id desc");
            }
            else
            {
                porder.Admin_id_edit = CurrentAdmin.id;
                porder.Admin_username_edit = CurrentAdmin.UserName;
                porder.Update();
            }
            order_editproduct(porder);
            Response.Write("{\"msg\":\"OK\",\"id\":\"" + porder.id + "\"}");
        }

        /// <summary>
        /// Both the source and destination store ids must load existing stores, and the two stores
        /// must differ. Each failure returns its own message before anything is saved. Unlike
        /// caigou orders, the supplier name here is taken from the supplier's Name rather than its
        /// Company.
        /// </summary>
        public void order_diaobo_edit()
        {
            int id = RequestTool.RequestInt("id");
            PNorritecERP_order porder = new PNorritecERP_order("id = " + id + other.ProjectWhere());
            porder.BindForm();
            PNorritecERP_store cstore = new PNorritecERP_store(porder.store_id_from);
            if (cstore.id == 0)
            {
                Response.Write("{\"msg\":\"请选择调出仓库\"}");
                return;
            }

            porder.store_Name_from = cstore.Name;

            PNorritecERP_store cstore2 = new PNorritecERP_store(porder.store_id_to);
            if (cstore2.id == 0)
            {
                Response.Write("{\"msg\":\"请选择调入仓库\"}");
                return;
            }
            porder.store_Name_to = cstore2.Name;

            if (cstore2.id == cstore.id)
            {
                Response.Write("{\"msg\":\"不能同仓调拨\"}");
                return;
            }

            if (porder.supplier_id > 0)
            {
                Norritec_Supplier cs = B_Norritec_Supplier.GetModel(porder.supplier_id);
                if (cs != null)
                {
                    porder.supplier_Name = cs.Name;
                }
            }
            if (porder.Admin_id_mangage > 0)
            {
                Norritec_Administrator cs = B_Norritec_Administrator.GetModel(porder.Admin_id_mangage);
                porder.Admin_username_mangage = cs.UserName;
            }

            porder.ordertype = "diaobo";

            if (porder.id == 0)
            {
                porder.Admin_id_add = CurrentAdmin.id;
                porder.Admin_username_add = CurrentAdmin.UserName;
                porder.Admin_username_edit = CurrentAdmin.UserName;
                porder.orderstatus = "new";
                if (porder.Code == "") porder.Code = "DB-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + DateTime.Now.Millisecond;
                porder.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                porder.Add();
                porder = new PNorritecERP_order("Code = '" + (porder.Code ?? "").Replace("'", "''") + "' order by id desc");
            }
            else
            {
                porder.Admin_id_edit = CurrentAdmin.id;
                porder.Admin_username_edit = CurrentAdmin.UserName;
                porder.Update();
            }
            order_editproduct(porder);
            Response.Write("{\"msg\":\"OK\",\"id\":\"" + porder.id + "\"}");
        }


        /// <summary>
        /// Applies posted per-line values to every line of the order. The fields are
        /// orderproductcount1_, orderproductcount2_ and Price, each suffixed with the Product_id;
        /// these are the same names order_addproduct renders. A field missing from the request
        /// keeps its stored value, and every line is updated either way.
        /// </summary>
        public void order_editproduct(PNorritecERP_order order) {
            List<PNorritecERP_order_product> cps = B_PNorritecERP_order_product.GetList("erporder_id=" + order.id, "",0);
            foreach (PNorritecERP_order_product cp in cps)
            {
                if (Request["orderproductcount1_" + cp.Product_id] != null) cp.count1 = RequestTool.RequestInt("orderproductcount1_" + cp.Product_id);
                if (Request["orderproductcount2_" + cp.Product_id] != null) cp.count2 = RequestTool.RequestInt("orderproductcount2_" + cp.Product_id);
                if (Request["Price" + cp.Product_id] != null) cp.Price = RequestTool.RequestDecimal("Price" + cp.Product_id);
                cp.Update();
            }
        }

        /// <summary>
        /// Sets orderstatus to the posted status after checks that depend on the order type. The
        /// order must be found under the project filter, and any failed check returns before the
        /// status is saved.
        /// </summary>
        public void order_status()
        {
            String status = RequestTool.RequestString("status");
            int orderid = RequestTool.RequestInt("orderid");
            PNorritecERP_order porder = new PNorritecERP_order("id = " + orderid + other.ProjectWhere());
            if (porder.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            // Diaobo orders are handled in two passes over the lines. The first pass compares each
            // line's count1 with the stock in store_id_from and stops at the first shortfall
            // before any stock moves; for example, count1 5 with 3 in stock returns a message
            // naming the product. The second pass removes count1 of each product from
            // store_id_from. This runs on every order_status call for a diaobo order, whatever
            // status is posted, and order_ok later adds count2 to store_id_to.
            if (porder.ordertype == "diaobo")
            {            
                PNorritecERP_store cstore = new PNorritecERP_store(porder.store_id_from);
                List<PNorritecERP_order_product> cps = B_PNorritecERP_order_product.GetList("erporder_id=" + porder.id, "",0);
                foreach (PNorritecERP_order_product cp in cps)
                {
                    Norritec_Product p = B_Norritec_Product.GetModel(cp.Product_id);
                    // A missing product is replaced by an empty model, so the stock lookup still
                    // runs using that model's Number.
                    if (p == null) { p = new Norritec_Product(); }
                    int stores = other.GetStoreCount(porder.store_id_from, p.Number);
                    if (cp.count1 > stores)
                    {
                        Response.Write("{\"msg\":\"商品[" + Lang(cp.Product_Name) + "]库存不足\"}");
                        return;
                    }
                }

                foreach (PNorritecERP_order_product cp in cps)
                {
                    Norritec_Product p = B_Norritec_Product.GetModel(cp.Product_id);
                    if (p == null)
                    {
                        // A product missing in the deduction pass is logged and the request ends
                        // at that point, without writing a response or saving the status.
                        Log.Add("库存处理异常：商品不存在", "ProductError", cp.Product_id.ToString());
                        return;
                    }

                    Store.UpdateStoreProduct(porder.store_id_from, cp.Product_id, 0 - cp.count1, porder.ordertype, porder.Code, "");

                }
            }

            if (porder.ordertype == "caigou")
            {
                List<PNorritecERP_order_product> cps = B_PNorritecERP_order_product.GetList("erporder_id=" + porder.id, "",0);
                foreach (PNorritecERP_order_product cp in cps)
                {
                    if (cp.count1 != cp.count2) porder.orderstatus = "yichang";
                }
            }

            // For caigoutuihuo orders, each line's count1 must not exceed count2 on the parent
            // order's line for the same product. For example, a parent count2 of 10 and a return
            // count1 of 12 is refused, and the status stays unchanged.
            if (porder.ordertype == "caigoutuihuo")
            {
                List<PNorritecERP_order_product> pps = B_PNorritecERP_order_product.GetList("erporder_id=" + porder.id, "",0);
                List<PNorritecERP_order_product> pps2 = B_PNorritecERP_order_product.GetList("erporder_id=" + porder.erporder_id, "",0);
                foreach (PNorritecERP_order_product product in pps)
                {
                    string countchuku = Common.GetValue("select sum(count1) from NorritecERP_order_product where erporder_id in (select id from NorritecERP_order where erporder_id=" + porder.erporder_id + " and orderstatus='chuku') and Product_id=" + product.Product_id + "");
                    int ichuku = 0;
                    int.TryParse(countchuku, out ichuku);
                    PNorritecERP_order_product kucunchuku = pps2.Find(m => m.Product_id == product.Product_id);
                    if (product.count1 > kucunchuku.count2)
                    {
                        Response.Write("{\"msg\":\"退货数量异常\"}");
                        return;
                    }
                }
            }

            // This point is reached only when no check has failed. The posted status string is
            // stored exactly as sent.
            porder.orderstatus = status;
            porder.Update();
            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Posts an ERP order to stock while holding lockobj. First it decides the new status and
        /// rejects repeats. It then updates each line's count2 from the request and changes stock
        /// in store_id_to by an amount that depends on the order type. The order is saved once,
        /// after all lines are processed.
        /// </summary>
        public void order_ok()
        {
            lock (lockobj)
            {
                int orderid = RequestTool.RequestInt("orderid");
                PNorritecERP_order porder = new PNorritecERP_order("id = " + orderid + other.ProjectWhere());
                if (porder.id == 0)
                {
                    Response.Write("{\"msg\":\"参数错误\"}");
                    return;
                }

                List<PNorritecERP_order_product> pps = B_PNorritecERP_order_product.GetList("erporder_id=" + porder.id, "",0);

                bool xxx = false;

                // A caigou order always moves to ruku and can be posted again, each call adding
                // what that call received. A caigoutuihuo order can be posted once and moves to
                // chuku. Every other type can be posted once and moves to ok; a stored status of
                // ok or yichang blocks a repeat.
                if (porder.ordertype == "caigou")
                {
                    porder.orderstatus = "ruku";
                }
                else if (porder.ordertype == "caigoutuihuo")
                {
                    if (porder.orderstatus == "chuku") xxx = true;
                    porder.orderstatus = "chuku";
                }
                else
                {
                    if (porder.orderstatus == "ok" || porder.orderstatus == "yichang") xxx = true;
                    else porder.orderstatus = "ok";
                }

                if (xxx) {
                    Response.Write("{\"msg\":\"不能重复操作\"}");
                    return;
                }

                foreach (PNorritecERP_order_product pp in pps)
                {
                    if (Request["orderproductcount2_" + pp.Product_id] != null)
                    {
                        // For caigou orders, count2 accumulates: a stored 3 plus a posted 4 gives
                        // 7. For every other type the posted value replaces count2. Lines without
                        // the field are left as stored.
                        if (porder.ordertype == "caigou") pp.count2 += RequestTool.RequestInt("orderproductcount2_" + pp.Product_id);
                        else pp.count2 = RequestTool.RequestInt("orderproductcount2_" + pp.Product_id);
                        pp.Update();
                    }

                    // For diaobo, pandian and any other type outside the three listed, a line
                    // whose count1 and count2 differ sets the order to yichang. That status also
                    // blocks any later order_ok.
                    if (pp.count1 != pp.count2 && porder.ordertype != "tiaozheng" && porder.ordertype != "caigou"&& porder.ordertype != "caigoutuihuo") porder.orderstatus = "yichang";

                    int count = 0;

                    // The stock change per line depends on the type. caigou adds what this request
                    // posted (4 in the example above, not the total 7). diaobo adds count2 to the
                    // destination store. pandian and tiaozheng add count2 − count1, so a recorded
                    // 7 and a posted 5 gives −2. caigoutuihuo removes count1. An unknown type
                    // leaves count at 0.
                    switch (porder.ordertype)
                    {
                        case "caigou":
                            count = RequestTool.RequestInt("orderproductcount2_" + pp.Product_id);
                            break;
                        case "diaobo":
                            count = pp.count2;
                            break;
                        case "pandian":
                            count = pp.count2 - pp.count1;
                            break;
                        case "tiaozheng":
                            count = pp.count2 - pp.count1;
                            break;
                        case "caigoutuihuo":
                            count = 0 - pp.count1;
                            break;
                    }
                    // UpdateStoreProduct is called for every line, tagged with the order type and
                    // Code, even when count is 0.
                    Store.UpdateStoreProduct(porder.store_id_to, pp.Product_id, count, porder.ordertype, porder.Code, "");
                }
                // The status chosen before the loop is written here, possibly changed to yichang
                // inside the loop.
                porder.Update();

                Response.Write("{\"msg\":\"OK\"}");
            }
        }



        #endregion
        #region assemble FillterProduct
        /// <summary>
        /// Creates an assembly record for the product whose Number matches pnumber. A product can
        /// have only one assembly record, which is checked by Product_id before inserting. The
        /// response carries the id returned by Add.
        /// </summary>
        public void assemble_Add()
        {
            String pnumber = RequestTool.RequestString("pnumber");
            Norritec_Product p = B_Norritec_Product.GetModel("Number='" + (pnumber ?? "").Replace("'", "''") + "'");
            if (p == null) {
                Response.Write("{\"msg\":\"商品编号错误\"}");
                return;
            }
            int c = B_PNorritecERP_assemble.Counts("Product_id=" + p.id + "");
            if (c > 0)
            {
                Response.Write("{\"msg\":\"组合商品已经存在，不能重复添加\"}");
                return;
            }

            PNorritecERP_assemble ass = new PNorritecERP_assemble();
            ass.Product_id = p.id;
            ass.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
            ass.id = ass.Add();
            int id = ass.id;            
            Response.Write("{\"msg\":\"OK\",\"id\":\"" + id + "\"}");
        }

        /// <summary>
        /// For each assembly selected under the project filter, its component rows are deleted
        /// before the assembly record itself.
        /// </summary>
        public void assemble_Del()
        {
            String ids = ajax_ex.SafeIdList(RequestTool.RequestString("ids"));
            if (ids != "")
            {
                List<PNorritecERP_assemble> ms = B_PNorritecERP_assemble.GetList("id in (lbsql{" + ids + "})" + other.ProjectWhere(), "",0);
                foreach (PNorritecERP_assemble m in ms)
                {
                    B_PNorritecERP_assemble_product.Delete("assemble_id = " + m.id + "");
                    m.Delete();
                    m.Update();
                }
            }
            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Adds or updates a component line of an assembly. id 0 means a new line: the component is
        /// found by Number and must not have the same Number as the assembled product. For an
        /// existing line only count changes, and any posted Number is ignored.
        /// </summary>
        public void assemble_product_edit()
        {
            int id = RequestTool.RequestInt("id");
            int assembleid = RequestTool.RequestInt("assemble_id");
            PNorritecERP_assemble assemble = new PNorritecERP_assemble("id = " + assembleid + other.ProjectWhere());
            if (assemble.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            Norritec_Product product = B_Norritec_Product.GetModel(assemble.Product_id);
            if (product == null) {
                Response.Write("{\"msg\":\"组装商品不存在，请检查\"}");
                return;
            }

            String pnumber = RequestTool.RequestString("Number");
            int count = RequestTool.RequestInt("count");

            // A count below 1 is rejected for both new and existing lines. Every line saved here
            // therefore has count ≥ 1, which assemble_product_zuzhuang divides by.
            if (count < 1)
            {
                Response.Write("{\"msg\":\"数量不能小于1\"}");
                return;
            }

            PNorritecERP_assemble_product ap = new PNorritecERP_assemble_product(id);
            if (ap.id == 0)
            {
                Norritec_Product p = B_Norritec_Product.GetModel("Number='" + (pnumber ?? "").Replace("'", "''") + "'");
                if (p == null)
                {
                    Response.Write("{\"msg\":\"商品编号错误\"}");
                    return;
                }

                if (p.Number == product.Number)
                {
                    Response.Write("{\"msg\":\"商品编号错误\"}");
                    return;
                }


                ap.count = count;
                ap.Product_id = p.id;
                ap.assemble_id = assemble.id;
                ap.Add();
            }
            else {
                ap.count = count;
                ap.Update();
            }

            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Removes a component line by id if it exists. The response is OK even when no line
        /// matched.
        /// </summary>
        public void assemble_product_del() {
            int id = RequestTool.RequestInt("id");
            PNorritecERP_assemble_product ap = new PNorritecERP_assemble_product(id);
            if(ap.id > 0)ap.Delete();
            Response.Write("{\"msg\":\"OK\"}");
        }


        /// <summary>
        /// Builds count units of the assembled product in one store. It takes ap.count × count of
        /// each component and adds count of the assembled product. Every stock change uses type
        /// zuzhuang and an empty code.
        /// </summary>
        public void assemble_product_zuzhuang()
        {
            int storeid = RequestTool.RequestInt("storeid");
            int count = RequestTool.RequestInt("count");
            int assembleid = RequestTool.RequestInt("assemble_id");
            PNorritecERP_assemble assemble = new PNorritecERP_assemble("id = " + assembleid + other.ProjectWhere());
            if (assemble.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            PNorritecERP_store cstore = new PNorritecERP_store(storeid);
            if (cstore.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            int stores = 0;

            List<PNorritecERP_assemble_product> aps = B_PNorritecERP_assemble_product.GetList("assemble_id=" + assemble.id, "",0);

            // stores becomes the number of units the components allow: the smallest stock /
            // ap.count over all components, using integer division. For example, A needing 2 with
            // 7 in stock allows 3, and B needing 1 with 5 allows 5, so stores is 3 and a count of
            // 4 is refused. The first component sets the starting value; with no components stores
            // stays 0.
            foreach (PNorritecERP_assemble_product ap in aps)
            {
                Norritec_Product p = B_Norritec_Product.GetModel(ap.Product_id);
                if (p == null) { p = new Norritec_Product(); }
                int ss = other.GetStoreCount(cstore.id, p.Number) / ap.count;
                if (ap.id == aps[0].id) stores = ss;
                if (ss < stores) stores = ss;
            }

            if (count > stores)
            {
                Response.Write("{\"msg\":\"材料不足\"}");
                return;
            }

            // Components are deducted before the assembled product is credited. A count of 3 with
            // A needing 2 and B needing 1 removes 6 of A and 3 of B, then adds 3 assembled units.
            foreach (PNorritecERP_assemble_product ap in aps)
            {
                int c = ap.count * count;
                Store.UpdateStoreProduct(cstore.id, ap.Product_id, -c, "zuzhuang", "", "");
            }

            Store.UpdateStoreProduct(cstore.id, assemble.Product_id, count, "zuzhuang", "", "");

            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Reverses assemble_product_zuzhuang. count units of the assembled product must be in the
        /// store. Each component is then credited ap.count × count and the assembled product is
        /// debited count, all with type chaifen. For example, splitting 2 units of an assembly
        /// needing 2 of A gives +4 A and −2 assembled.
        /// </summary>
        public void assemble_product_chaifen()
        {
            int storeid = RequestTool.RequestInt("storeid");
            int count = RequestTool.RequestInt("count");
            int assembleid = RequestTool.RequestInt("assemble_id");
            PNorritecERP_assemble assemble = new PNorritecERP_assemble("id = " + assembleid + other.ProjectWhere());
            if (assemble.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            PNorritecERP_store cstore = new PNorritecERP_store(storeid);
            if (cstore.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            Norritec_Product p = B_Norritec_Product.GetModel(assemble.Product_id);
            if (p == null) { p = new Norritec_Product(); }
            int stores = other.GetStoreCount(cstore.id, p.Number);

            if (count > stores)
            {
                Response.Write("{\"msg\":\"库存不足\"}");
                return;
            }

            List<PNorritecERP_assemble_product> aps = B_PNorritecERP_assemble_product.GetList("assemble_id=" + assemble.id, "",0);

            foreach (PNorritecERP_assemble_product ap in aps)
            {
                int c = ap.count * count;
                Store.UpdateStoreProduct(cstore.id, ap.Product_id, c, "chaifen", "", "");
            }

            Store.UpdateStoreProduct(cstore.id, assemble.Product_id, -count, "chaifen", "", "");

            Response.Write("{\"msg\":\"OK\"}");
        }
        #endregion

        #region 订单处理与发货相关


        /// <summary>
        /// Creates a pending transport order for a customer order from the submitted quantities,
        /// without touching stock; store_fahuo does the actual shipment later. It requires the
        /// order_shipping power and an order that matches id under other.SiteWhere() and
        /// other.SupplierWhere().
        /// </summary>
        public void Order_fahuo()
        {
            if (!EX_Admin.Power("order_shipping", "订单发货"))
            {
                AjaxNoPower();
                return;
            }

            int id = RequestTool.RequestInt("id", 0);
            int Transport_id = RequestTool.RequestInt("Transport_id", 0);
            Norritec_Transport transport = B_Norritec_Transport.GetModel(Transport_id);
            Norritec_Order order = B_Norritec_Order.GetModel("id = " + id + other.SiteWhere() + other.SupplierWhere());
            if (order == null)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }
            Norritec_User user = B_Norritec_User.GetModel(order.User_id);
            if (user == null)
            {
                Response.Write("{\"msg\":\"" + Tag("账号异常") + "\"}");
                return;
            }
            // For an unpaid order, the user's Money must cover Money_Pay unless the admin has
            // checkout_super. For example, a balance of 50 against a Money_Pay of 80 ends the
            // request with a message.
            if (order.IsPaid == 0)
            {
                if (!(EX_Admin.Power("checkout_super", "0余额付款")))
                {
                    if (user.Money < order.Money_Pay)
                    {
                        Response.Write("{\"msg\":\"余额不足，请充值\"}");
                        return;
                    }
                }
            }

            int storeid = RequestTool.RequestInt("store_id");
            PNorritecERP_store cstore = new PNorritecERP_store(storeid);

            // This action works only for orders that have no transport orders yet. Any existing
            // records have to be removed through order_fahuo_Del first.
            int countst = B_PNorritec_Transport_Order.Counts("Order_id=" + order.id + "");
            if (countst > 0)
            {
                Response.Write("{\"msg\":\"请删除此订单的全部发货记录后进行此操作!\"}");
                return;
            }
            List<Norritec_Order_Product> ps = B_Norritec_Order_Product.GetList("Order_id=" + order.id + "", "",0);
            int Countshiped = 0;
            // The Count{order line id} fields are summed over all lines, and a total of 0 is
            // refused. The loop that follows repeats the same sum and the same check.
            foreach (Norritec_Order_Product p in ps)
            {
                Countshiped += RequestTool.RequestInt("Count" + p.id, 0);
            }
            if (Countshiped == 0)
            {
                Response.Write("{\"msg\":\"发货数量不能是0!\"}");
                return;
            }

            PNorritec_Transport_Order tor = new PNorritec_Transport_Order();
            tor.Code = RequestTool.RequestString("Code");
            tor.Money = RequestTool.RequestDecimal("Money");
            tor.Order_id = order.id;
            tor.NorritecERP_store_id = cstore.id;
            tor.NorritecERP_store_Name = cstore.Name;
            tor.T_Address = order.T_Address;
            tor.T_Email = order.T_Email;
            tor.T_MobilePhone = order.T_MobilePhone;
            tor.T_Name = order.T_Name;
            tor.T_Phone = order.T_Phone;
            // Each carrier field comes from the posted Transport_id when that id matches a
            // transport row. Otherwise it falls back to the value stored on the order.
            tor.Transport_Code = transport == null ? order.Transport_Code : transport.Code;
            tor.Transport_id = transport == null ? order.Transport_id : transport.id;
            tor.Transport_Name = transport == null ? order.Transport_Name : transport.Name;
            tor.User_id = order.User_id;
            List<TransportProduct> tps = new List<TransportProduct>();
            int ccount = 0;
            foreach (Norritec_Order_Product op in ps)
            {
                ccount += RequestTool.RequestInt("Count" + op.id, 0);
            }
            if (ccount == 0)
            {
                Response.Write("{\"msg\":\"" + Tag("发货数量不能为0") + "\"}");
                return;
            }

            bool isAlladd = true;
            string combodesc = "";
            JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
            // Lines whose posted count is 0 are left out of the transport order. An included line
            // records its own ordered Count rather than the posted number; for example, a line
            // with Count 2 and a posted 1 is recorded with Count 2.
            foreach (Norritec_Order_Product p in ps)
            {
                ccount = RequestTool.RequestInt("Count" + p.id, 0);
                if (ccount == 0)
                {
                    if (p.Count > 0) isAlladd = false;
                    continue;
                }
                Norritec_Product cp = B_Norritec_Product.GetModel(p.Product_id);
                if (cp == null)
                {
                    continue;
                }

                List<TransportProduct> pss = new List<TransportProduct>();
                // For a combo product, each child product becomes a Son entry with line Count ×
                // combo Count, so ordering 2 of a combo that holds 3 of a child gives 6. Children
                // whose product is missing are skipped.
                if (cp.IsCombo == 1)
                {
                    pss = new List<TransportProduct>();
                    List<Norritec_Product_Combo> cps = B_Norritec_Product_Combo.GetList("Product_id=" + cp.id + "", "",0);
                    foreach (Norritec_Product_Combo c in cps)
                    {
                        Norritec_Product cpp = B_Norritec_Product.GetModel(c.Product_id_son);
                        if (cpp == null)
                        {
                            continue;
                        }
                        TransportProduct op2 = new TransportProduct();
                        op2.Count = p.Count * c.Count;
                        op2.ImageBig = cpp.ImageBig;
                        op2.ImageMedium = cpp.ImageMedium;
                        op2.ImageOriginal = cpp.ImageOriginal;
                        op2.ImageSmall = cpp.ImageSmall;
                        op2.Product_Number = cpp.Number;
                        op2.Product_id = cpp.id;
                        op2.Product_Name = cpp.Name;
                        pss.Add(op2);
                    }
                }

                TransportProduct op = new TransportProduct();
                op.Count = p.Count;
                op.ImageBig = p.ImageBig;
                op.ImageMedium = p.ImageMedium;
                op.ImageOriginal = p.ImageOriginal;
                op.ImageSmall = p.ImageSmall;
                op.Product_Number = p.Product_Number;
                op.Product_id = p.Product_id;
                op.Product_Name = p.Product_Name;
                op.Son = pss;
                tps.Add(op);
            }

            tor.Admin_id = CurrentAdmin.id;
            tor.AdminName = CurrentAdmin.UserName;
            // The product list is stored as JSON, which store_fahuo and order_fahuo_Del read back
            // through other.GetTProduct. Status 221 is the value that store_fahuo and
            // store_shouhuo require, and it is the status order_fahuo_Del treats as not having
            // moved stock.
            tor.Product = jsonSerializer.Serialize(tps);
            tor.Type_id_TransportOrderStatus = 221;
            tor.Ramark = "组合商品：\r\n" + combodesc;
            tor.Add();
            // The saved record is reloaded by the posted Code, highest id first, to obtain the new
            // id for the response.
            tor = new PNorritec_Transport_Order("Code = '" + (tor.Code ?? "").Replace("'", "''") + "' order by id desc");
            Response.Write("{\"msg\":\"OK\",\"id\":\"" + tor.id + "\"}");

        }

        /// <summary>
        /// Ships a pending transport order while holding lockobjfh. It checks stock, deducts the
        /// shipped quantities from the record's store, and splits any unshipped remainder into a
        /// new pending transport order. It then marks the record 220, updates the customer order,
        /// logs the shipment and sends the notices.
        /// </summary>
        public void store_fahuo()
        {
            lock (lockobjfh)
            {
                if (!EX_Admin.Power("store_shipping", "仓库发货"))
                {
                    AjaxNoPower();
                    return;
                }

                int id = RequestTool.RequestInt("id", 0);
                int Transport_id = RequestTool.RequestInt("Transport_id", 0);
                Norritec_Transport transport = B_Norritec_Transport.GetModel(Transport_id);

                PNorritec_Transport_Order tor = new PNorritec_Transport_Order("id = " + id + other.SupplierWhere() + "");
                if (tor.id == 0)
                {
                    Response.Write("{\"msg\":\"参数错误\"}");
                    return;
                }

                // Only status 221 can proceed, so each record ships once. Records created by the
                // split also start at 221 and can be shipped by a later call.
                if (tor.Type_id_TransportOrderStatus != 221)
                {
                    Response.Write("{\"msg\":\"不能重复发货\"}");
                    return;
                }

                Norritec_Order order = B_Norritec_Order.GetModel(tor.Order_id);
                PNorritecERP_store cstore = new PNorritecERP_store(tor.NorritecERP_store_id);

                // The posted Code and Money overwrite the stored values. The carrier fields fall
                // back to the order's values when Transport_id matches no transport.
                tor.Code = RequestTool.RequestString("Code");
                tor.Money = RequestTool.RequestDecimal("Money");
                tor.Transport_Code = transport == null ? order.Transport_Code : transport.Code;
                tor.Transport_id = transport == null ? order.Transport_id : transport.id;
                tor.Transport_Name = transport == null ? order.Transport_Name : transport.Name;
                tor.User_id = order.User_id;

                JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();

                List<TransportProduct> tps = new List<TransportProduct>();
                tps = other.GetTProduct(tor.Product);
                
                List<Norritec_Order_Product> ps = B_Norritec_Order_Product.GetList("Order_id=" + order.id + "", "",0);

                // The first pass checks every quantity before any stock moves, so a shortfall
                // anywhere returns with nothing deducted. Plain entries read tpCount{Product_id}.
                // Combo entries read tpCount{parent}_{child} for each child, and only the
                // children's stock is checked, not the parent's.
                foreach (TransportProduct p in tps)
                {
                    Norritec_Product cp = B_Norritec_Product.GetModel(p.Product_id);
                    if (cp == null)
                    {
                        continue;
                    }

                    int ccount2 = RequestTool.RequestInt("tpCount" + p.Product_id);
                    bool hasson = false;
                    if (p.Son != null) { if (p.Son.Count > 0) hasson = true; }
                    if (hasson)
                    {
                        foreach (TransportProduct ps2 in p.Son)
                        {
                            Norritec_Product cp2 = B_Norritec_Product.GetModel(ps2.Product_id);
                            if (cp2 == null)
                            {
                                continue;
                            }
                            ccount2 = RequestTool.RequestInt("tpCount" + p.Product_id + "_" + ps2.Product_id);

                            int stock2 = other.GetStoreCount(tor.NorritecERP_store_id, cp2.Number);
                            if (stock2 < ccount2)
                            {
                                Response.Write("{\"msg\":\"库存不足：" + Lang(p.Product_Name) + "\"}");
                                return;
                            }
                        }
                    }
                    else
                    {                 
                        int stock = other.GetStoreCount(tor.NorritecERP_store_id, cp.Number);
                        if (stock < ccount2)
                        {
                            Response.Write("{\"msg\":\"库存不足：" + Lang(p.Product_Name) + "\"}");
                            return;
                        }
                    }
                }

                List<TransportProduct> tps2 = new List<TransportProduct>();
                // The second pass deducts stock with type xiaoshou and the order's Code, and
                // collects what remains in tps2. For a plain entry planned at 5 with 3 posted,
                // stock drops by 3, a remainder entry with Count 2 is added, and the entry's Count
                // becomes 3.
                for (int i = 0; i < tps.Count; i++)
                {
                    Norritec_Product cp = B_Norritec_Product.GetModel(tps[i].Product_id);
                    if (cp == null)
                    {
                        continue;
                    }

                    int ccount2 = 0;
                    bool hasson = false;
                    if (tps[i].Son != null) { if (tps[i].Son.Count > 0) hasson = true; }
                    if (hasson)
                    {
                        List<TransportProduct> tps3 = new List<TransportProduct>();
                        for (int i2 = 0; i2 < tps[i].Son.Count; i2++)
                        {
                            Norritec_Product cp2 = B_Norritec_Product.GetModel(tps[i].Son[i2].Product_id);
                            if (cp2 == null)
                            {
                                continue;
                            }

                            int stock2 = other.GetStoreCount(tor.NorritecERP_store_id, cp2.Number);
                            ccount2 = RequestTool.RequestInt("tpCount" + tps[i].Product_id + "_" + tps[i].Son[i2].Product_id);
                            if (stock2 < ccount2)
                            {
                                Response.Write("{\"msg\":\"库存不足：" + Lang(tps[i].Son[i2].Product_Name) + "\"}");
                                return;
                            }
                            Store.UpdateStoreProduct(tor.NorritecERP_store_id, cp2.id, -ccount2, "xiaoshou", order.Code, "");
                            // When a combo child ships less than planned, a copy of that child
                            // with the difference goes into tps3. The child's own Count becomes
                            // the posted number.
                            if (ccount2 < tps[i].Son[i2].Count)
                            {
                                TransportProduct op2 = (TransportProduct)tps[i].Son[i2].Clone();
                                op2.Count = tps[i].Son[i2].Count - ccount2;
                                tps3.Add(op2);
                            }
                            tps[i].Son[i2].Count = ccount2;
                        }

                        // If any child has a remainder, a copy of the parent carrying only those
                        // children goes into the remainder list, and the shipped parent's Count
                        // becomes 0. Otherwise the parent keeps its planned Count.
                        if (tps3.Count > 0)
                        {
                            TransportProduct op = (TransportProduct)tps[i].Clone();
                            op.Son = tps3;
                            tps2.Add(op);
                            tps[i].Count = 0;
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        ccount2 = RequestTool.RequestInt("tpCount" + tps[i].Product_id);
                        int stock = other.GetStoreCount(tor.NorritecERP_store_id, cp.Number);
                        if (stock < ccount2)
                        {
                            Response.Write("{\"msg\":\"库存不足：" + Lang(tps[i].Product_Name) + "\"}");
                            return;
                        }
                        Store.UpdateStoreProduct(tor.NorritecERP_store_id, tps[i].Product_id, -ccount2, "xiaoshou", order.Code, "");
                        if (ccount2 < tps[i].Count)
                        {
                            TransportProduct op = (TransportProduct)tps[i].Clone();
                            op.Count = tps[i].Count - ccount2;
                            tps2.Add(op);
                        }
                        tps[i].Count = ccount2;
                    }
                    // The frozen stock is reduced by the entry's Count after the step above. That
                    // is the shipped count for a plain entry, 0 for a combo with a remainder, and
                    // the full Count for a fully shipped combo.
                    EX_Product.ProductStock_Freeze(cp, -tps[i].Count);                        

                }
                if (tps2.Count > 0)
                {
                    // The remainder record is loaded again by id, so it starts from this record's
                    // stored values. It then receives the remainder JSON, status 221 and the
                    // current time, and Add inserts it. The original record is updated afterwards
                    // with the shipped list and status 220.
                    PNorritec_Transport_Order tord = new PNorritec_Transport_Order(id);
                    tord.Product = jsonSerializer.Serialize(tps2);
                    tord.Type_id_TransportOrderStatus = 221;
                    tord.Time_Add = DateTime.Now;
                    tord.Add();
                }

                tor.Product = jsonSerializer.Serialize(tps);
                tor.Type_id_TransportOrderStatus = 220;
                tor.Update();
                // IsShipped is set to 1. IsShipped_All becomes 1 only when no remainder record was
                // created.
                other.OrderProductShiped(tor.Order_id);

                order.IsShipped = 1;
                order.IsShipped_All = 0;
                if (tps2.Count == 0) order.IsShipped_All = 1;
                order.Time_Shipped = DateTime.Now;
                B_Norritec_Order.Update(order);

                Log.Add("订单发货", "Order", id.ToString(),CurrentAdmin, tor.Transport_Name + " " + tor.Code);

                Norritec_User user = B_Norritec_User.GetModel(order.User_id);
                // The notices receive the user, the order and the transport record reloaded as a
                // Norritec_Transport_Order after its update.
                Norritec_Transport_Order torr = B_Norritec_Transport_Order.GetModel(tor.id);
                Email.SendEmail_ordershipping(user, order, torr);
                SMS.SendSMS_ordershipping(user, order, torr);
                APP.Push_ordershipping(user, order, torr);
                Response.Write("{\"msg\":\"OK\",\"id\":\"" + tor.id + "\"}");
            }
        }

        /// <summary>
        /// Receives a returned shipment while holding lockobjfh. For a record at status 221, each
        /// posted quantity is added back to the record's store with type tuihuo and frozen counts
        /// are reset per product. The record is then set to 223 and the order is marked fully
        /// received. The posted Transport_id is read but never applied to the record.
        /// </summary>
        public void store_shouhuo()
        {
            lock (lockobjfh)
            {
                if (!EX_Admin.Power("store_shouhuo", "仓库收货"))
                {
                    AjaxNoPower();
                    return;
                }

                int id = RequestTool.RequestInt("id", 0);
                int Transport_id = RequestTool.RequestInt("Transport_id", 0);
                Norritec_Transport transport = B_Norritec_Transport.GetModel(Transport_id);

                PNorritec_Transport_Order tor = new PNorritec_Transport_Order("id = " + id + other.SupplierWhere() + "");
                if (tor.id == 0)
                {
                    Response.Write("{\"msg\":\"参数错误\"}");
                    return;
                }

                if (tor.Type_id_TransportOrderStatus != 221)
                {
                    Response.Write("{\"msg\":\"不能重复发货\"}");
                    return;
                }

                Norritec_Order order = B_Norritec_Order.GetModel(tor.Order_id);
                PNorritecERP_store cstore = new PNorritecERP_store(tor.NorritecERP_store_id);

                tor.Code = RequestTool.RequestString("Code");
                tor.Money = RequestTool.RequestDecimal("Money");


                tor.User_id = order.User_id;

                JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();

                List<TransportProduct> tps = new List<TransportProduct>();
                tps = other.GetTProduct(tor.Product);

                List<Norritec_Order_Product> ps = B_Norritec_Order_Product.GetList("Order_id=" + order.id + "", "",0);

                for (int i = 0; i < tps.Count; i++)
                {
                    Norritec_Product cp = B_Norritec_Product.GetModel(tps[i].Product_id);
                    if (cp == null)
                    {
                        continue;
                    }
                    int ccount2 = tps[i].Count;
                    bool hasson = false;
                    if (tps[i].Son != null) { if (tps[i].Son.Count > 0) hasson = true; }
                    // A combo entry credits each child by tpCount{parent}_{child} and leaves the
                    // counts in the JSON as loaded. A plain entry credits tpCount{Product_id}, and
                    // its Count is replaced with that number.
                    if (hasson)
                    {
                        List<TransportProduct> tps3 = new List<TransportProduct>();
                        for (int i2 = 0; i2 < tps[i].Son.Count; i2++)
                        {
                            Norritec_Product cp2 = B_Norritec_Product.GetModel(tps[i].Son[i2].Product_id);
                            if (cp2 == null)
                            {
                                continue;
                            }

                            int stock2 = other.GetStoreCount(tor.NorritecERP_store_id, cp2.Number);
                            ccount2 = RequestTool.RequestInt("tpCount" + tps[i].Product_id + "_" + tps[i].Son[i2].Product_id);
                            Store.UpdateStoreProduct(tor.NorritecERP_store_id, cp2.id, ccount2, "tuihuo", order.Code, "");
                        }
                    }
                    else
                    {
                        ccount2 = RequestTool.RequestInt("tpCount" + tps[i].Product_id);
                        Store.UpdateStoreProduct(tor.NorritecERP_store_id, tps[i].Product_id, ccount2, "tuihuo", order.Code, "");
                        tps[i].Count = ccount2;
                    }
                    // Reset_Count_Freeze runs once per entry whose product exists, after that
                    // entry's stock has moved.
                    EX_Product.Reset_Count_Freeze(cp);

                }

                tor.Product = jsonSerializer.Serialize(tps);
                tor.Type_id_TransportOrderStatus = 223;
                tor.Update();
                order.IsReceived = 1;
                order.IsReceived_All = 1;
                B_Norritec_Order.Update(order);

                Log.Add("退货收货", "Order", id.ToString(), CurrentAdmin, tor.Transport_Name + " " + tor.Code);
                Response.Write("{\"msg\":\"OK\",\"id\":\"" + tor.id + "\"}");
            }
        }
        #endregion


        #region caigoudingdan

        /// <summary>
        /// Saves one quantity on one line as the user edits it. id is the Product_id, and type
        /// selects count1 (1) or count2 (2). The order is loaded by id alone, and the status checks
        /// below stop edits that don't fit the order's state; combinations not listed pass.
        /// </summary>
        public void order_productautosave() {
            int orderid = RequestTool.RequestInt("orderid");
            int id = RequestTool.RequestInt("id");
            int type = RequestTool.RequestInt("type");
            int count = RequestTool.RequestInt("count");
            PNorritecERP_order porder = new PNorritecERP_order(orderid);
            if (porder.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            // With type 1, caigou and diaobo orders can be edited only while their status is new.
            if (type==1)
            {
                if (porder.ordertype == "caigou" && porder.orderstatus != "new")
                {
                    Response.Write("{\"msg\":\"订单状态不可修改\"}");
                    return;
                }
                if (porder.ordertype == "diaobo" && porder.orderstatus != "new")
                {
                    Response.Write("{\"msg\":\"订单状态不可修改\"}");
                    return;
                }
            }

            // With type 2, caigou orders can be edited only in status caigou, and diaobo orders
            // only in status fahuo.
            if (type == 2)
            {
                if (porder.ordertype == "caigou" && porder.orderstatus != "caigou")
                {
                    Response.Write("{\"msg\":\"订单状态不可修改\"}");
                    return;
                }
                if (porder.ordertype == "diaobo" && porder.orderstatus != "fahuo")
                {
                    Response.Write("{\"msg\":\"订单状态不可修改\"}");
                    return;
                }
            }

            // Whatever the type, pandian orders need status pandian, and orders whose ordertype is
            // ruku or tiaozheng need status new. For example, a tiaozheng order at status ok is
            // refused.
            if (porder.ordertype == "pandian" && porder.orderstatus != "pandian")
            {
                Response.Write("{\"msg\":\"订单状态不可修改\"}");
                return;
            }

            if (porder.ordertype == "ruku" && porder.orderstatus != "new")
            {
                Response.Write("{\"msg\":\"订单状态不可修改\"}");
                return;
            }

            if (porder.ordertype == "tiaozheng" && porder.orderstatus != "new")
            {
                Response.Write("{\"msg\":\"订单状态不可修改\"}");
                return;
            }

            PNorritecERP_order_product porderp = new PNorritecERP_order_product("erporder_id=" + porder.id + " and Product_id=" + id + "");
            if (porderp.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            // A type other than 1 or 2 writes the line back unchanged and still answers OK.
            if (type == 1) porderp.count1 = count;
            if (type == 2) porderp.count2 = count;
            porderp.Update();
            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Sets the Price of one line. It is allowed only for caigou orders still at status new,
        /// and it pairs with the editable price box that order_addproduct renders for caigou
        /// orders.
        /// </summary>
        public void order_productautosaveprice()
        {
            int orderid = RequestTool.RequestInt("orderid");
            int id = RequestTool.RequestInt("id");
            int type = RequestTool.RequestInt("type");
            decimal price = RequestTool.RequestDecimal("Price");
            PNorritecERP_order porder = new PNorritecERP_order(orderid);
            if (porder.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            if (porder.ordertype != "caigou" || porder.orderstatus != "new")
            {
                Response.Write("{\"msg\":\"订单状态不可修改\"}");
                return;
            }
           
            PNorritecERP_order_product porderp = new PNorritecERP_order_product("erporder_id=" + porder.id + " and Product_id=" + id + "");
            if (porderp.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            porderp.Price = price;
            porderp.Update();
            Response.Write("{\"msg\":\"OK\"}");
        }


        #endregion

        #region erpmoney


        /// <summary>
        /// Requires the lebierp_money_type power. Otherwise it works like store_Edit, with BindForm
        /// and Project_ids set from the current admin on creation.
        /// </summary>
        public void Money_Type_Edit()
        {
            if (!EX_Admin.Power("lebierp_money_type", "财务类别"))
            {
                AjaxNoPower();
                return;
            }

            int id = RequestTool.RequestInt("id");
            PNorritecERP_Money_Type m = new PNorritecERP_Money_Type(id);
            m.BindForm();
            if (m.id == 0)
            {
                m.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                m.id = m.Add();
            }
            else
            {
                m.Update();
            }
            Response.Write("{\"msg\":\"OK\",\"id\":\"" + m.id + "\"}");
        }

        /// <summary>
        /// Uses the same two delete modes as store_Del, guarded by the lebierp_money_type power.
        /// </summary>
        public void Money_Type_Del()
        {
            if (!EX_Admin.Power("lebierp_money_type", "财务类别"))
            {
                AjaxNoPower();
                return;
            }

            String ids = ajax_ex.SafeIdList(RequestTool.RequestString("ids"));
            if (ids != "")
            {
                if ((RequestTool.GetConfigKey("IsDelFalse").ToLower() == "true"))
                {
                    List<PNorritecERP_Money_Type> ms = B_PNorritecERP_Money_Type.GetList("id in (lbsql{" + ids + "})" + other.ProjectWhere(), "",0);
                    foreach (PNorritecERP_Money_Type m in ms)
                    {
                        m.IsDel = 1;
                        m.Update();
                    }
                }
                else
                {
                    B_PNorritecERP_Money_Type.Delete("id in (lbsql{" + ids + "})" + other.ProjectWhere());
                }
            }
            Response.Write("{\"msg\":\"OK\"}");
        }


        /// <summary>
        /// Creates or updates a money record. Each optional field is assigned only when it is
        /// present in the request, so a partial post leaves the other fields as stored.
        /// </summary>
        public void Money_Edit()
        {
            if (!EX_Admin.Power("lebierp_money", "财务明细"))
            {
                AjaxNoPower();
                return;
            }

            int id = RequestTool.RequestInt("id");


            PNorritecERP_Money m = new PNorritecERP_Money(id);
            if (Request["Money_Type_id"] != null) m.NorritecERP_Money_Type_id = RequestTool.RequestInt("Money_Type_id", 0);
            if (Request["IsBill"] != null)  m.IsBill = RequestTool.RequestInt("IsBill", 0);
            if (Request["BillNo"] != null)  m.BillNo = RequestTool.RequestSafeString("BillNo");
            if (Request["Administrator_id"] != null)
            {
                m.Administrator_id = RequestTool.RequestInt("Administrator_id", 0);
                m.Administrator_UserName = other.AdministratorName(RequestTool.RequestInt("Administrator_id", 0));
            }
            if (Request["Remark"] != null)  m.Remark = RequestTool.RequestSafeString("Remark");
            if (Request["Time_Add"] != null)  m.Time_Add = RequestTool.RequestDate("Time_Add");
            if (Request["Supplier_id"] != null)  m.Supplier_id = RequestTool.RequestInt("Supplier_id");
            if (Request["MoneyType"] != null)  m.MoneyType = RequestTool.RequestInt("MoneyType");
            if (Request["Bank_id_from"] != null)  m.NorritecERP_bankaccount_id_from = RequestTool.RequestInt("Bank_id_from");
            if (Request["Bank_id_to"] != null)  m.NorritecERP_bankaccount_id = RequestTool.RequestInt("Bank_id_to");

            decimal money = RequestTool.RequestDecimal("Money", 0.0M);
            // The balance check runs only when the stored status is 0 and the post asks for 1.
            // MoneyType 1 checks the account in Bank_id_to, and MoneyType 2 checks the account in
            // Bank_id_from; both compare other.getbankMoney with the posted Money. For example, a
            // balance of 100 against a Money of 120 is refused and nothing is saved.
            if (m.MoneyType == 1)
            {
                if (m.Status == 0&& RequestTool.RequestInt("status", 0) ==1)
                {
                    PNorritecERP_bankaccount ba = new PNorritecERP_bankaccount(m.NorritecERP_bankaccount_id);
                    if (ba != null) {
                        decimal ms = other.getbankMoney(ba);
                        if (ms < RequestTool.RequestDecimal("Money", 0.0M)) {
                            Response.Write("{\"msg\":\"账号余额不足\"}");
                            return;
                        }
                    }
                }
            }
            if (m.MoneyType == 2)
            {
                if (m.Status == 0 && RequestTool.RequestInt("status", 0) == 1)
                {
                    PNorritecERP_bankaccount ba2 = new PNorritecERP_bankaccount(m.NorritecERP_bankaccount_id_from);
                    if (ba2 != null)
                    {
                        decimal ms2 = other.getbankMoney(ba2);
                        if (ms2 < RequestTool.RequestDecimal("Money", 0.0M))
                        {
                            Response.Write("{\"msg\":\"账号余额不足\"}");
                            return;
                        }
                    }
                }
            }
            // On creation, a record linked to an ERP order is refused when that order already has
            // one. Code, Money, Status, Image and User_UserName are set only here, and the record
            // is then reloaded by Code to get its id.
            if (m.id == 0)
            {
                m.erporder_id = RequestTool.RequestInt("erporder_id", 0);
                if (m.erporder_id > 0)
                {
                    int mc = B_PNorritecERP_Money.Counts("erporder_id=" + m.erporder_id + "", 0);
                    if (mc > 0)
                    {
                        Response.Write("{\"msg\":\"付款单已经提交，不能重复添加\"}");
                        return;
                    }
                }
                m.Code = RequestTool.RequestSafeString("Code");
                m.Money = RequestTool.RequestDecimal("Money", 0.0M);
                m.Status = RequestTool.RequestInt("status", 0);
                m.Image = RequestTool.RequestSafeString("Image");
                m.User_UserName = RequestTool.RequestSafeString("User_UserName");
                m.Project_ids = EX_Admin.CurrentAdmin().Project_ids;
                m.Add();
                m = new PNorritecERP_Money("Code = '" + (m.Code ?? "").Replace("'", "''") + "'");
            }
            else
            {
                // For an existing record, status and Image can change only while the status is 0;
                // a record at 1 keeps both. Money always stays as it was at creation.
                if (m.Status == 0)
                {
                    m.Status = RequestTool.RequestInt("status", 0);
                    m.Image = RequestTool.RequestSafeString("Image");
                }
                m.Time_Update = DateTime.Now;
                m.Update();
            }
            // A record at status 1 linked to a caigou order sets that order's IsPaid to 1 and
            // copies its supplier onto the record. A record at status 0 linked to a caigoutuihuo
            // order does the same. Records with no linked order load an order with id 0, which
            // both branches skip.
            if (m.Status == 1)
            {
                PNorritecERP_order order = new PNorritecERP_order(m.erporder_id);
                if (order.ordertype == "caigou") {
                    if (order.id > 0) {
                        order.IsPaid = 1;
                        order.Update();
                        m.Supplier_id = order.supplier_id;
                        m.Update();
                    }
                }
            }

            if (m.Status == 0)
            {
                PNorritecERP_order order = new PNorritecERP_order(m.erporder_id);

                if (order.ordertype == "caigoutuihuo")
                {
                    if (order.id > 0)
                    {
                        order.IsPaid = 1;
                        order.Update();
                        m.Supplier_id = order.supplier_id;
                        m.Update();
                    }
                }
            }

            Response.Write("{\"msg\":\"OK\",\"id\":\"" + m.id + "\"}");
        }

        /// <summary>
        /// Reads the list from the "id" parameter, whereas the other delete actions use "ids".
        /// Otherwise it uses the same two modes as store_Del, under the lebierp_money power.
        /// </summary>
        public void Money_Del()
        {
            if (!EX_Admin.Power("lebierp_money", "财务明细"))
            {
                AjaxNoPower();
                return;
            }

            String ids = ajax_ex.SafeIdList(RequestTool.RequestString("id"));
            if (ids != "")
            {
                if ((RequestTool.GetConfigKey("IsDelFalse").ToLower() == "true"))
                {
                    List<PNorritecERP_Money> ms = B_PNorritecERP_Money.GetList("id in (lbsql{" + ids + "})" + other.ProjectWhere(), "",0);
                    foreach (PNorritecERP_Money m in ms)
                    {
                        m.IsDel = 1;
                        m.Update();
                    }
                }
                else
                {
                    B_PNorritecERP_Money.Delete("id in (lbsql{" + ids + "})" + other.ProjectWhere());
                }
            }
            Response.Write("{\"msg\":\"OK\"}");
        }
        #endregion

        #region 订单删除发货记录
        /// <summary>
        /// Deletes a transport order and puts stock back for records that were shipped. It requires
        /// the order_shipping_del power, a record matching other.SupplierWhere(), and an existing
        /// customer order.
        /// </summary>
        public void order_fahuo_Del()
        {
            if (!EX_Admin.Power("order_shipping_del", "删除订单发货"))
            {
                AjaxNoPower();
                return;
            }

            int id = RequestTool.RequestInt("id");
            PNorritec_Transport_Order tor = new PNorritec_Transport_Order("id = " + id + other.SupplierWhere());
            if (tor.id == 0)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            Norritec_Order order = B_Norritec_Order.GetModel(tor.Order_id);
            if (order == null)
            {
                Response.Write("{\"msg\":\"参数错误\"}");
                return;
            }

            B_PNorritec_Transport_Order.Delete(id);

            // Records at status 221 never moved stock, because only store_fahuo deducts it. Any
            // other status credits stock back with type delfahuo, using the counts stored in the
            // JSON: the children for combos, otherwise the entry itself.
            if (tor.Type_id_TransportOrderStatus != 221)
            {
                List<TransportProduct> tps = other.GetTProduct(tor.Product);
                foreach (TransportProduct tp in tps)
                {
                    bool hasson = false;
                    if (tp.Son != null) { if (tp.Son.Count > 0) hasson = true; }
                    if (hasson)
                    {
                        foreach (TransportProduct tp2 in tp.Son)
                        {
                            Store.UpdateStoreProduct(tor.NorritecERP_store_id, tp2.Product_id, tp2.Count, "delfahuo", order.Code, "");
                        }
                    }
                    else
                    {
                        Store.UpdateStoreProduct(tor.NorritecERP_store_id, tp.Product_id, tp.Count, "delfahuo", order.Code, "");
                    }
                }
            }

            // IsShipped is cleared only when no transport orders remain for the order, while
            // IsShipped_All is always cleared. OrderProductShiped is called before the order is
            // saved.
            int ccount = B_Norritec_Transport_Order.Counts("Order_id=" + order.id);
            if (ccount == 0) order.IsShipped = 0;
            order.IsShipped_All = 0;
            other.OrderProductShiped(tor.Order_id);
            B_Norritec_Order.Update(order);
            Response.Write("{\"msg\":\"OK\"}");
        }

        #endregion

        /// <summary>
        /// Copies the current Code and Number from each product onto the store-product rows whose
        /// copies differ. Rows whose product no longer exists are left unchanged. Both tables are
        /// loaded in full and matched in memory, and only changed rows are written.
        /// </summary>
        public void store_product_updateinfo() {
            List<PNorritecERP_store_product> cs = B_PNorritecERP_store_product.GetList("", "", 0);
            List<Norritec_Product> ps = B_Norritec_Product.GetList("", "", 0);
            foreach (PNorritecERP_store_product sp in cs) {
                Norritec_Product p = ps.Find(o => o.id == sp.Product_id);
                if (p != null)
                {
                    if (sp.Product_Code != p.Code || sp.Product_Number != p.Number)
                    {
                        sp.Product_Number = p.Number;
                        sp.Product_Code = p.Code;
                        sp.Update();
                    }
                }
            }

            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// datatype is a comma-separated list. Each entry is compared in lower case and run in the
        /// order given, and unknown entries are ignored. For example,
        /// "product_number,PRODUCT_COUNT_STOCK" runs Reset_Number and then Reset_Count_Stock(0).
        /// Entries are not trimmed, so " product_number" matches nothing.
        /// </summary>
        public void DataReset() {
            String ccc = RequestTool.RequestString("datatype");
            String[] datatypes = ccc.Split(',');
            foreach (String datatype in datatypes) {
                switch (datatype.ToLower()) {
                    case "product_count_stock":
                        Store.Reset_Count_Stock(0);
                        break;
                    case "product_number":
                        Store.Reset_Number();
                        break;

                }
            }
            Response.Write("{\"msg\":\"OK\"}");
        }

        /// <summary>
        /// Returns products for a search box as {"msg":"OK","data":[...]}. Each item carries the
        /// id, number, name passed through Lang, and stock from Store.ProductStockForAdmin. An
        /// empty key returns every product the base filter admits.
        /// </summary>
        public void AutoComplete()
        {
            String key = RequestTool.RequestSafeString("key");

            String resultstr = "[";
            // The base filter keeps rows that are not deleted and that either have Product_id > 0
            // or have no non-deleted row whose Product_id equals their id. A row that live rows
            // point at is therefore excluded.
            String cwhere = "(IsDel!=1 or IsDel is null) and (Product_id>0 or (select count(1) from Norritec_Product as p where p.Product_id=Norritec_Product.id and (p.IsDel!=1 or p.IsDel is null))=0)";
            if (key != "")
            {
                String likekey = key.Replace("'", "''");
                // Single quotes in the key are doubled, and the key is matched as a substring of
                // Name, Number or Code.
                cwhere += " and (Name like '%" + likekey + "%' or Number like '%" + likekey + "%' or Code like '%" + likekey + "%')";
            }
            List<Norritec_Product> products = B_Norritec_Product.GetList(cwhere, "",0);
            int hji = 0;
            foreach (Norritec_Product product in products)
            {
                int stock = Store.ProductStockForAdmin(product);
                resultstr += "{\"id\":\"" + product.id + "\",\"number\":\"" + product.Number + "\",\"name\":\"" + Lang(product.Name) + "\",\"stock\":\"" + stock + "\"}";
                // hji counts the items written so far, so a comma follows every item except the
                // last.
                if (hji < products.Count - 1)
                {
                    resultstr += ",";
                }
                hji++;
            }
            resultstr += "]";
            Response.Write("{\"msg\":\"OK\",\"data\":" + resultstr + "}");
        }

    }
}
