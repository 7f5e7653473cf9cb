/*
 * Builds the data for a printed shipping pick list: it loads a shipping order by the "id" request
 * value, raises its print counter, and loads the related order, its user and that user's language.
 * The order's Product field is JSON that is deserialized into TransportProduct lines, and lines
 * with Son entries are counted through those sons. Quantities are merged per Product_id into
 * tps_all. Non-combo products are then fetched sorted by Location, and getTranPro finds the merged
 * quantity for a product id.
 */
using System;
using System.Collections.Generic;
using Shop.Bussiness;
using DB.SyneLor;
using Shop.Model;
using LB.Tools;
using System.Web.Script.Serialization;

namespace Norritec.ERP.Bussiness.pagebase
{
    public class print_shipping_sort : AdminAjaxBase
    {
        protected Norritec_Order model;
        protected Norritec_User user;
        protected BaseConfig config = null;
        protected List<TransportProduct> tps;
        protected PNorritec_Transport_Order torder;
        protected List<Norritec_Product> products;
        protected List<TransportProduct> tps_all = new List<TransportProduct>();
        protected string UserLanguage;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The permission check comes before any data is read or changed.
            if (!EX_Admin.Power("lebierp_shipping", "订单发货-仓库"))
            {
                WindowNoPower();
            }
            config = ShopCache.GetBaseConfig();

            int tid = RequestTool.RequestInt("id", 0); //出库单ID

            torder = new PNorritec_Transport_Order(tid);
            if (torder == null)
            {
                Response.Write(Tag("参数错误"));
                Response.End();
                return;
            }

            // The counter goes up on every load of this page, reloads included.
            string sql = "update Norritec_Transport_Order set PrintTimes = PrintTimes+1 where id = " + torder.id + "";
            Shop.Bussiness.Common.ExecuteSql(sql);

            model = B_Norritec_Order.GetModel(torder.Order_id,0);
            // The current language is the default, and it is replaced by the order user's language
            // when that user is found.
            UserLanguage = CurrentLanguage.Code;
            user = B_Norritec_User.GetModel(model.User_id, 0);
            if (user != null)
            {
                UserLanguage = user.Language;
            }

            tps = new List<TransportProduct>();

            JavaScriptSerializer jss = new JavaScriptSerializer();
            try
            {
                // If Product is not valid JSON the call throws, and the list falls back to empty,
                // so no lines are printed.
                tps = jss.Deserialize<List<TransportProduct>>(torder.Product);
            }
            catch (Exception)
            {
                tps = new List<TransportProduct>();
            }
            // Starting with "0" keeps the IN clause valid when there are no lines; products 5 and
            // 7 give "0,5,7".
            string ids = "0";
            foreach (TransportProduct stp in tps)
            {
                ids += "," + stp.Product_id;//所有商品的id添加
                // A line with sons adds its own id to ids but never enters tps_all, so only its
                // sons are counted.
                if (stp.Son.Count > 0)
                {
                    foreach (TransportProduct son in stp.Son)
                    {
                        ids += "," + son.Product_id;
                        bool ishas = false;
                        for (int i = 0; i < tps_all.Count; i++)
                        {
                            if (tps_all[i].Product_id == son.Product_id)
                            {
                                // The first object stored for an id is kept and its Count is
                                // raised, so son A with 2 and again with 3 gives 5.
                                tps_all[i].Count += son.Count;
                                ishas = true;
                                break;
                            }
                        }
                        if (!ishas)
                        {
                            tps_all.Add(son);
                        }
                    }
                }
                else
                {
                    bool ishas = false;
                    for (int i = 0; i < tps_all.Count; i++)
                    {
                        if (tps_all[i].Product_id == stp.Product_id)
                        {
                            tps_all[i].Count += stp.Count;
                            ishas = true;
                            break;
                        }
                    }
                    if (!ishas)
                    {
                        tps_all.Add(stp);
                    }
                }
            }
            // IsCombo = 0 drops combo parents, and ordering by Location gives the pick order.
            products = B_Norritec_Product.GetList("id in(" + ids + ") and IsCombo = 0", "Location asc", 0);
        }

        public TransportProduct getTranPro(int id)
        {
            // List.Find returns null when no merged entry has this id.
            return tps_all.Find(o => { return o.Product_id == id; });
        }
    }
}
