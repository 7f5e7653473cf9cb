using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Order
    /// </summary>
    [Serializable]
    public class Norritec_Order
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _code = "";
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private int _user_id;
        public int User_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        private string _user_username = "";
        public string User_UserName
        {
            get { return _user_username; }
            set { _user_username = value; }
        }

        private string _user_nickname = "";
        public string User_NickName
        {
            get { return _user_nickname; }
            set { _user_nickname = value; }
        }

        private int _order_id;
        public int Order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        private int _type_id_ordertype;
        public int Type_id_OrderType
        {
            get { return _type_id_ordertype; }
            set { _type_id_ordertype = value; }
        }

        private int _ispaid;
        public int IsPaid
        {
            get { return _ispaid; }
            set { _ispaid = value; }
        }

        private int _isverified;
        public int IsVerified
        {
            get { return _isverified; }
            set { _isverified = value; }
        }

        private int _iscompleted;
        public int IsCompleted
        {
            get { return _iscompleted; }
            set { _iscompleted = value; }
        }

        private int _isshipped;
        public int IsShipped
        {
            get { return _isshipped; }
            set { _isshipped = value; }
        }

        private int _isshipped_all;
        public int IsShipped_All
        {
            get { return _isshipped_all; }
            set { _isshipped_all = value; }
        }

        private int _isreceived;
        public int IsReceived
        {
            get { return _isreceived; }
            set { _isreceived = value; }
        }

        private int _isreceived_all;
        public int IsReceived_All
        {
            get { return _isreceived_all; }
            set { _isreceived_all = value; }
        }

        private DateTime _time_shipped = DateTime.Now;
        public DateTime Time_Shipped
        {
            get { return _time_shipped; }
            set { _time_shipped = value; }
        }

        private DateTime _time_add = DateTime.Now;
        public DateTime Time_Add
        {
            get { return _time_add; }
            set { _time_add = value; }
        }

        private decimal _money_pay;
        public decimal Money_Pay
        {
            get { return _money_pay; }
            set { _money_pay = value; }
        }

        private decimal _money_paid;
        public decimal Money_Paid
        {
            get { return _money_paid; }
            set { _money_paid = value; }
        }

        private decimal _money_order;
        public decimal Money_Order
        {
            get { return _money_order; }
            set { _money_order = value; }
        }

        private decimal _money_usercut;
        public decimal Money_UserCut
        {
            get { return _money_usercut; }
            set { _money_usercut = value; }
        }

        private decimal _money_fanxianpay;
        public decimal Money_fanxianpay
        {
            get { return _money_fanxianpay; }
            set { _money_fanxianpay = value; }
        }

        private decimal _point;
        public decimal Point
        {
            get { return _point; }
            set { _point = value; }
        }

        private string _pay = "";
        public string Pay
        {
            get { return _pay; }
            set { _pay = value; }
        }

        private int _pay_id;
        public int Pay_id
        {
            get { return _pay_id; }
            set { _pay_id = value; }
        }

        private int _onlinepay_id;
        public int OnlinePay_id
        {
            get { return _onlinepay_id; }
            set { _onlinepay_id = value; }
        }

        private string _onlinepay_code = "";
        public string OnlinePay_Code
        {
            get { return _onlinepay_code; }
            set { _onlinepay_code = value; }
        }

        private int _transport_id;
        public int Transport_id
        {
            get { return _transport_id; }
            set { _transport_id = value; }
        }

        private string _transport_code = "";
        public string Transport_Code
        {
            get { return _transport_code; }
            set { _transport_code = value; }
        }

        private string _transport_name = "";
        public string Transport_Name
        {
            get { return _transport_name; }
            set { _transport_name = value; }
        }

        private string _t_name = "";
        public string T_Name
        {
            get { return _t_name; }
            set { _t_name = value; }
        }

        private string _t_address = "";
        public string T_Address
        {
            get { return _t_address; }
            set { _t_address = value; }
        }

        private int _t_area_id;
        public int T_Area_id
        {
            get { return _t_area_id; }
            set { _t_area_id = value; }
        }

        private string _t_email = "";
        public string T_Email
        {
            get { return _t_email; }
            set { _t_email = value; }
        }

        private string _t_mobilephone = "";
        public string T_MobilePhone
        {
            get { return _t_mobilephone; }
            set { _t_mobilephone = value; }
        }

        private string _t_phone = "";
        public string T_Phone
        {
            get { return _t_phone; }
            set { _t_phone = value; }
        }

        private string _t_postalcode = "";
        public string T_Postalcode
        {
            get { return _t_postalcode; }
            set { _t_postalcode = value; }
        }

        private int _site_id;
        public int Site_id
        {
            get { return _site_id; }
            set { _site_id = value; }
        }

        private int _supplier_id;
        public int Supplier_id
        {
            get { return _supplier_id; }
            set { _supplier_id = value; }
        }

        private int _language_id;
        public int Language_id
        {
            get { return _language_id; }
            set { _language_id = value; }
        }

        private int _pickup_id;
        public int PickUp_id
        {
            get { return _pickup_id; }
            set { _pickup_id = value; }
        }

        private int _billtype_id;
        public int BillType_id
        {
            get { return _billtype_id; }
            set { _billtype_id = value; }
        }

        private string _billtype_name = "";
        public string BillType_Name
        {
            get { return _billtype_name; }
            set { _billtype_name = value; }
        }

        private decimal _billtype_taxrate;
        public decimal BillType_TaxRate
        {
            get { return _billtype_taxrate; }
            set { _billtype_taxrate = value; }
        }

        private int _currency_id;
        public int Currency_id
        {
            get { return _currency_id; }
            set { _currency_id = value; }
        }

        private string _currency_code = "";
        public string Currency_Code
        {
            get { return _currency_code; }
            set { _currency_code = value; }
        }

        private decimal _currency_exchangerate;
        public decimal Currency_ExchangeRate
        {
            get { return _currency_exchangerate; }
            set { _currency_exchangerate = value; }
        }

        private string _currency_msige = "";
        public string Currency_Msige
        {
            get { return _currency_msige; }
            set { _currency_msige = value; }
        }

        private int _source;
        public int Source
        {
            get { return _source; }
            set { _source = value; }
        }

        private string _project_ids = "";
        public string Project_ids
        {
            get { return _project_ids; }
            set { _project_ids = value; }
        }

        private int _isdel;
        public int IsDel
        {
            get { return _isdel; }
            set { _isdel = value; }
        }

        private string _updatecols = "";
        /// <summary>
        /// Columns Update writes, comma separated; empty writes them all.
        /// </summary>
        public string UpdateCols
        {
            get { return _updatecols; }
            set { _updatecols = value; }
        }
        #endregion
    }
}
