/*
 * Fills in missing pay numbers on user point records. It loads every record, gives each one with
 * an empty Order_PayNo an order code plus the current millisecond plus a random six-digit number,
 * and saves it. Running it again touches only records that are still empty.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Web.Security;

using DB.SyneLor;
using LB.Tools;
using Shop.Bussiness;
using Shop.Tools;

namespace Shop.Admin
{
    public class UserPointPayNoBackfill : ShopPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            //补充付款编号
            Random r = new Random();
            List<Norritec_User_Point> plist = B_Norritec_User_Point.GetList("", "", 0);
            foreach (Norritec_User_Point p in plist)
            {
                if(string.IsNullOrEmpty(p.Order_PayNo))
                {
                    p.Order_PayNo = Order.CreateOrderCode()+DateTime.Now.Millisecond+r.Next(100000,999999);
                    B_Norritec_User_Point.Update(p);
                }
            }            
            Response.Write("OK——————————");
        }
    }
}
