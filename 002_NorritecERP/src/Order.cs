/*
 * Finance and stock side effects for order lifecycle events, exposed as static hooks; of the seven
 * methods, only OrderPaid and ProductStockChange have bodies. OrderPaid works only for orders paid
 * online with a non-zero amount that is not wholly covered by Money_UserCut. It writes one income
 * record and, when the online pay method has a fee rate, one fee expense record. Each record is
 * first looked up by order code, so a repeated call adds no duplicates. ProductStockChange
 * compares available stock with a warning threshold and logs a stock warning when it is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DB.SyneLor;
using LB.DataAccess;
using Shop.Bussiness;
using Shop.Tools;
using LB.Tools;
using Shop.Model;
using Shop.DataAccess;

namespace Norritec.ERP
{
    public class Order
    {
        #region 订单状态触发
		
		
        /// <summary>
        /// 创建完毕
        /// </summary>
        /// <param name="orders">内含订单</param>
        public static void OrderCreate(List<Norritec_Order> orders)
        {
        }


        /// <summary>
        /// 付款到账后
        /// 对采购订单有效
        /// </summary>
        /// <param name="order"></param>
        public static void OrderPaid(Norritec_Order order)
        {
            // Orders with no online payment code, or with the code "ERP", are treated as not paid
            // online and leave the finance records untouched.
            if (string.IsNullOrEmpty(order.OnlinePay_Code) || (!string.IsNullOrEmpty(order.OnlinePay_Code) && order.OnlinePay_Code == "ERP"))
            {
                SystemLog.Add("非在线支付订单不写入财务记录");
            }
            else
            {

                SystemLog.Add("开始更新财务账单" + order.Code);

                // Both records are derived from Money_Pay, so a zero payment ends the method
                // before anything is written.
                if (order.Money_Pay == 0)
                {
                    SystemLog.Add("更新财务账单提前结束_付款金额0");
                }
                else
                {
                    // When the order total equals Money_UserCut, the whole order was settled by
                    // that amount and no money record is written.
                    if (order.Money_Order == order.Money_UserCut)
                    {
                        SystemLog.Add("更新财务账单提前结束_全部Money_UserCut付");
                    }
                    else
                    {
                    // Picks the bank account for both records and appears in the closing log.
                    string PayMentCode = "";

                    Norritec_OnlinePay onlinepayModel = B_Norritec_OnlinePay.GetModel(order.OnlinePay_id,0);
                    // Missing pay models are replaced by new instances, so the property reads
                    // below need no null checks.
                    if (onlinepayModel==null) onlinepayModel = new Norritec_OnlinePay();
                    Norritec_Pay PayModel = B_Norritec_Pay.GetModel(order.Pay_id, 0);
                    if (PayModel == null)PayModel = new Norritec_Pay();
					
					 {
                        // A pay method coded "OnlinePay" defers to the specific online pay
                        // method's code; any other pay method uses its own code.
                        if (PayModel.Code == "OnlinePay")
                            PayMentCode = onlinepayModel.Code;
                        else
                            PayMentCode = PayModel.Code;

                        //正数收入记录
                        {
                            // The lookup by MoneyType 0, type 1 and order code guards against
                            // duplicates: if an income record already exists (id not 0), nothing
                            // is added.
                            PNorritecERP_Money model = new PNorritecERP_Money("MoneyType = 0 and NorritecERP_Money_Type_id = 1 and Code='" + other.SqlText(order.Code) + "'");
                            if (model.id == 0)
                            {
                                // The bank account is linked only when there is a payment code and
                                // an account row with that Onlinepay_Code exists; otherwise it
                                // stays unset.
                                if (PayMentCode != "")
                                {
                                    PNorritecERP_bankaccount bankaccountModel = new PNorritecERP_bankaccount("Onlinepay_Code='" + other.SqlText(PayMentCode) + "'");
                                    if (bankaccountModel.id > 0)
                                        model.NorritecERP_bankaccount_id = bankaccountModel.id;
                                }
                                model.Code = order.Code;
                                model.Money = order.Money_Pay;
                                model.Status = 1;
                                model.MoneyType = 0;
                                model.NorritecERP_Money_Type_id = 1;
                                model.User_id = order.User_id;
                                model.User_UserName = order.User_UserName;
                                model.Remark = "在线支付自动记录";
                                model.Add();
                            }

                        }
                        //手续费
                        try
                        {
                        {
                            // A fee record is written only for a positive rate; FeeRate is a
                            // percentage of the paid amount.
                            if (onlinepayModel.FeeRate > 0)
                            {
                                // Same duplicate guard for the fee record, keyed on MoneyType 1
                                // and type 64.
                                PNorritecERP_Money model = new PNorritecERP_Money("MoneyType = 1 and NorritecERP_Money_Type_id = 64 and Code='" + other.SqlText(order.Code) + "'");
                                if (model.id == 0)
                                {
                                    model = new PNorritecERP_Money();
                                    PNorritecERP_bankaccount bankaccountModel = new PNorritecERP_bankaccount("Onlinepay_Code='" + other.SqlText(PayMentCode) + "'");
                                    if (bankaccountModel.id > 0)
                                        model.NorritecERP_bankaccount_id = bankaccountModel.id;
                                    model.Code = order.Code;
                                    model.Money = order.Money_Pay * (onlinepayModel.FeeRate / 100);
                                    model.Status = 1;
                                    model.MoneyType = 1;
                                    model.NorritecERP_Money_Type_id = 64;
                                    model.User_id = order.User_id;
                                    model.User_UserName = order.User_UserName;
                                    model.Remark = "在线支付自动记录";
                                    model.Add();
                                }
                            }
                        }
                        }
                        catch (Exception ex)
                        {
                            // A failure in the fee step is logged and swallowed. The income record
                            // already added stays, and the closing log still runs.
                            SystemLog.Add("xxxxxxx" + ex.ToString());
                        }
                       
                        

                    }
                    SystemLog.Add("更新财务账单结束" + order.Code + "，支付代码" + PayMentCode??"");

                    }

                }
            }
        }


        /// <summary>
        /// 付款取消 
        /// 对采购订单有效
        /// </summary>
        /// <param name="order"></param>
        public static void OrderPaidCancal(Norritec_Order order)
        {

        }
       

        /// <summary>
        /// 完成（快照，终态）
        /// 对采购订单有效
        /// </summary>
        /// <param name="order"></param>
        public static void OrderComplete(Norritec_Order order)
        {
        }
		
        /// <summary>
        /// 完成取消 
        /// 对采购订单有效
        /// </summary>
        /// <param name="order"></param>
        public static void OrderCompleteCancal(Norritec_Order order)
        {
        }

         /// <summary>
        /// 删除订单
        /// 删除订单之前的触发
        /// </summary>
        /// <param name="order"></param>
        public static void OrderDeleteBefore(Norritec_Order order)
        {
        }

        /// <summary>
        /// 库存变化触发
        /// </summary>
        /// <param name="product"></param>
        /// <param name="count"></param>
        /// <param name="Freeze"></param>
        /// <param name="log"></param>
        public static void ProductStockChange(Norritec_Product product, int count, int Freeze, string log)
        {
       
            //库存预警
            int caution = product.Count_StockCaution;
            // A product with its own threshold of 0 that points to a parent product uses the
            // parent's threshold. If the parent is not found, the threshold stays 0.
            if (product.Product_id > 0 && product.Count_StockCaution == 0)
            {
                Norritec_Product modelp = B_Norritec_Product.GetModel(product.Product_id,0);
                if (modelp != null)
                    caution = modelp.Count_StockCaution;

            }

            // The RoadStock amount is added to on-hand stock before the comparison.
            int roadStock = other.RoadStock(product);

            // Available stock is stock plus RoadStock minus frozen. For example, 10 + 5 − 8 = 7,
            // and with a threshold of 7 the warning fires, because the test is <=.
            if (product.Count_Stock + roadStock - product.Count_Freeze <= caution)
            {
         
                //删除之前预警记录
                Common.ExecuteSql("delete from [Norritec_Log] where convert(nvarchar(255),Content)='库存预警'"); 
                // Earlier warning entries are deleted just before this, and a new entry is added
                // keyed by the product id, with the product's own threshold in its text.
                Log.Add("进销存库存预警", "StockCaution", Convert.ToString(product.id), "<" + product.Count_StockCaution);
            }
            
        }
        #endregion
    }
}
