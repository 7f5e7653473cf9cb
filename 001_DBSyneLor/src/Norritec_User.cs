using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_User
    /// </summary>
    [Serializable]
    public class Norritec_User
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _username = "";
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _nickname = "";
        public string NickName
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        private string _realname = "";
        public string RealName
        {
            get { return _realname; }
            set { _realname = value; }
        }

        private decimal _money;
        public decimal Money
        {
            get { return _money; }
            set { _money = value; }
        }

        private decimal _money_fanxian;
        public decimal Money_fanxian
        {
            get { return _money_fanxian; }
            set { _money_fanxian = value; }
        }

        private string _language = "";
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        private int _userlevel_id;
        public int UserLevel_id
        {
            get { return _userlevel_id; }
            set { _userlevel_id = value; }
        }

        private int _area_id;
        public int Area_id
        {
            get { return _area_id; }
            set { _area_id = value; }
        }

        private string _usernumber = "";
        public string UserNumber
        {
            get { return _usernumber; }
            set { _usernumber = value; }
        }

        private int _count_order;
        public int Count_Order
        {
            get { return _count_order; }
            set { _count_order = value; }
        }

        private int _user_id_parent;
        public int User_id_parent
        {
            get { return _user_id_parent; }
            set { _user_id_parent = value; }
        }

        private int _count_sonuser;
        public int Count_sonuser
        {
            get { return _count_sonuser; }
            set { _count_sonuser = value; }
        }

        private int _isanonymous;
        public int IsAnonymous
        {
            get { return _isanonymous; }
            set { _isanonymous = value; }
        }

        private string _password = "";
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _email = "";
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _jypwd = "";
        public string JYpwd
        {
            get { return _jypwd; }
            set { _jypwd = value; }
        }

        private int _ischeckedemail;
        public int IsCheckedEmail
        {
            get { return _ischeckedemail; }
            set { _ischeckedemail = value; }
        }

        private int _lnum;
        public int lnum
        {
            get { return _lnum; }
            set { _lnum = value; }
        }

        private string _sex = "";
        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private DateTime _birthday = DateTime.Now;
        public DateTime Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }

        private string _pwdwen = "";
        public string pwdwen
        {
            get { return _pwdwen; }
            set { _pwdwen = value; }
        }

        private string _passwordanswer = "";
        public string PasswordAnswer
        {
            get { return _passwordanswer; }
            set { _passwordanswer = value; }
        }

        private decimal _point;
        public decimal Point
        {
            get { return _point; }
            set { _point = value; }
        }

        private string _uavatar = "";
        public string Uavatar
        {
            get { return _uavatar; }
            set { _uavatar = value; }
        }

        private string _city = "";
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        private string _address = "";
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _mobilephone = "";
        public string MobilePhone
        {
            get { return _mobilephone; }
            set { _mobilephone = value; }
        }

        private int _ischeckedmobilephone;
        public int IsCheckedMobilePhone
        {
            get { return _ischeckedmobilephone; }
            set { _ischeckedmobilephone = value; }
        }

        private string _phone = "";
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        private string _qq = "";
        public string QQ
        {
            get { return _qq; }
            set { _qq = value; }
        }

        private string _fax = "";
        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

        private string _postalcode = "";
        public string Postalcode
        {
            get { return _postalcode; }
            set { _postalcode = value; }
        }

        private string _msn = "";
        public string Msn
        {
            get { return _msn; }
            set { _msn = value; }
        }

        private string _weixin = "";
        public string weixin
        {
            get { return _weixin; }
            set { _weixin = value; }
        }

        private string _alipay = "";
        public string alipay
        {
            get { return _alipay; }
            set { _alipay = value; }
        }

        private string _aliwangwang = "";
        public string aliwangwang
        {
            get { return _aliwangwang; }
            set { _aliwangwang = value; }
        }

        private string _momo = "";
        public string momo
        {
            get { return _momo; }
            set { _momo = value; }
        }

        private string _job = "";
        public string job
        {
            get { return _job; }
            set { _job = value; }
        }

        private decimal _yfmoney;
        public decimal Yfmoney
        {
            get { return _yfmoney; }
            set { _yfmoney = value; }
        }

        private decimal _money_xiaofei;
        public decimal Money_xiaofei
        {
            get { return _money_xiaofei; }
            set { _money_xiaofei = value; }
        }

        private int _count_login;
        public int Count_Login
        {
            get { return _count_login; }
            set { _count_login = value; }
        }

        private string _idnumber = "";
        public string IDNumber
        {
            get { return _idnumber; }
            set { _idnumber = value; }
        }

        private string _idtype = "";
        public string IDType
        {
            get { return _idtype; }
            set { _idtype = value; }
        }

        private string _ip_last = "";
        public string IP_Last
        {
            get { return _ip_last; }
            set { _ip_last = value; }
        }

        private string _ip_this = "";
        public string IP_This
        {
            get { return _ip_this; }
            set { _ip_this = value; }
        }

        private DateTime _time_this = DateTime.Now;
        public DateTime Time_This
        {
            get { return _time_this; }
            set { _time_this = value; }
        }

        private DateTime _time_last = DateTime.Now;
        public DateTime Time_Last
        {
            get { return _time_last; }
            set { _time_last = value; }
        }

        private DateTime _time_reg = DateTime.Now;
        public DateTime Time_Reg
        {
            get { return _time_reg; }
            set { _time_reg = value; }
        }

        private int _upass;
        public int Upass
        {
            get { return _upass; }
            set { _upass = value; }
        }

        private int _isopen;
        public int IsOpen
        {
            get { return _isopen; }
            set { _isopen = value; }
        }

        private string _introduce = "";
        public string Introduce
        {
            get { return _introduce; }
            set { _introduce = value; }
        }

        private DateTime _time_lastorder = DateTime.Now;
        public DateTime Time_lastorder
        {
            get { return _time_lastorder; }
            set { _time_lastorder = value; }
        }

        private int _user_address_id;
        public int User_Address_id
        {
            get { return _user_address_id; }
            set { _user_address_id = value; }
        }

        private string _transport_price_id = "";
        public string Transport_Price_id
        {
            get { return _transport_price_id; }
            set { _transport_price_id = value; }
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

        private int _count_order_ok;
        public int Count_Order_OK
        {
            get { return _count_order_ok; }
            set { _count_order_ok = value; }
        }

        private string _checkcode = "";
        public string CheckCode
        {
            get { return _checkcode; }
            set { _checkcode = value; }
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

        private string _face = "";
        public string Face
        {
            get { return _face; }
            set { _face = value; }
        }

        private string _bind_qq_id = "";
        public string bind_qq_id
        {
            get { return _bind_qq_id; }
            set { _bind_qq_id = value; }
        }

        private string _bind_qq_token = "";
        public string bind_qq_token
        {
            get { return _bind_qq_token; }
            set { _bind_qq_token = value; }
        }

        private string _bind_qq_nickname = "";
        public string bind_qq_nickname
        {
            get { return _bind_qq_nickname; }
            set { _bind_qq_nickname = value; }
        }

        private string _bind_weibo_id = "";
        public string bind_weibo_id
        {
            get { return _bind_weibo_id; }
            set { _bind_weibo_id = value; }
        }

        private string _bind_weibo_token = "";
        public string bind_weibo_token
        {
            get { return _bind_weibo_token; }
            set { _bind_weibo_token = value; }
        }

        private string _bind_weibo_nickname = "";
        public string bind_weibo_nickname
        {
            get { return _bind_weibo_nickname; }
            set { _bind_weibo_nickname = value; }
        }

        private string _bind_taobao_id = "";
        public string bind_taobao_id
        {
            get { return _bind_taobao_id; }
            set { _bind_taobao_id = value; }
        }

        private string _bind_taobao_token = "";
        public string bind_taobao_token
        {
            get { return _bind_taobao_token; }
            set { _bind_taobao_token = value; }
        }

        private string _bind_taobao_nickname = "";
        public string bind_taobao_nickname
        {
            get { return _bind_taobao_nickname; }
            set { _bind_taobao_nickname = value; }
        }

        private string _bind_facebook_id = "";
        public string bind_facebook_id
        {
            get { return _bind_facebook_id; }
            set { _bind_facebook_id = value; }
        }

        private string _bind_facebook_token = "";
        public string bind_facebook_token
        {
            get { return _bind_facebook_token; }
            set { _bind_facebook_token = value; }
        }

        private string _bind_facebook_nickname = "";
        public string bind_facebook_nickname
        {
            get { return _bind_facebook_nickname; }
            set { _bind_facebook_nickname = value; }
        }

        private string _bind_weixin_nickname = "";
        public string bind_weixin_nickname
        {
            get { return _bind_weixin_nickname; }
            set { _bind_weixin_nickname = value; }
        }

        private string _bind_weixin_token = "";
        public string bind_weixin_token
        {
            get { return _bind_weixin_token; }
            set { _bind_weixin_token = value; }
        }

        private string _bind_weixin_id = "";
        public string bind_weixin_id
        {
            get { return _bind_weixin_id; }
            set { _bind_weixin_id = value; }
        }

        private int _isplatformaccount;
        public int IsPlatformAccount
        {
            get { return _isplatformaccount; }
            set { _isplatformaccount = value; }
        }

        private string _pay_password = "";
        public string Pay_Password
        {
            get { return _pay_password; }
            set { _pay_password = value; }
        }

        private decimal _agentmoney;
        public decimal AgentMoney
        {
            get { return _agentmoney; }
            set { _agentmoney = value; }
        }

        private decimal _agentmoney_history;
        public decimal AgentMoney_history
        {
            get { return _agentmoney_history; }
            set { _agentmoney_history = value; }
        }

        private string _cashaccount_code = "";
        public string CashAccount_Code
        {
            get { return _cashaccount_code; }
            set { _cashaccount_code = value; }
        }

        private string _cashaccount_name = "";
        public string CashAccount_Name
        {
            get { return _cashaccount_name; }
            set { _cashaccount_name = value; }
        }

        private string _cashaccount_bank = "";
        public string CashAccount_Bank
        {
            get { return _cashaccount_bank; }
            set { _cashaccount_bank = value; }
        }

        private int _site_id;
        public int Site_id
        {
            get { return _site_id; }
            set { _site_id = value; }
        }

        private decimal _money_order;
        public decimal Money_Order
        {
            get { return _money_order; }
            set { _money_order = value; }
        }

        private decimal _money_product;
        public decimal Money_Product
        {
            get { return _money_product; }
            set { _money_product = value; }
        }

        private decimal _money_transport;
        public decimal Money_Transport
        {
            get { return _money_transport; }
            set { _money_transport = value; }
        }

        private decimal _money_bill;
        public decimal Money_Bill
        {
            get { return _money_bill; }
            set { _money_bill = value; }
        }

        private DateTime _time_end = DateTime.Now;
        public DateTime Time_End
        {
            get { return _time_end; }
            set { _time_end = value; }
        }

        private int _randnum;
        public int RandNum
        {
            get { return _randnum; }
            set { _randnum = value; }
        }

        private string _pickup_id = "";
        public string PickUp_id
        {
            get { return _pickup_id; }
            set { _pickup_id = value; }
        }

        private DateTime _pickup_date = DateTime.Now;
        public DateTime PickUp_Date
        {
            get { return _pickup_date; }
            set { _pickup_date = value; }
        }

        private string _device_id = "";
        public string Device_id
        {
            get { return _device_id; }
            set { _device_id = value; }
        }

        private string _device_system = "";
        public string Device_system
        {
            get { return _device_system; }
            set { _device_system = value; }
        }

        private int _dt_id;
        public int DT_id
        {
            get { return _dt_id; }
            set { _dt_id = value; }
        }

        private int _isdel;
        public int IsDel
        {
            get { return _isdel; }
            set { _isdel = value; }
        }

        private string _company_name = "";
        public string Company_Name
        {
            get { return _company_name; }
            set { _company_name = value; }
        }

        private string _company_address = "";
        public string Company_Address
        {
            get { return _company_address; }
            set { _company_address = value; }
        }

        private string _company_address1 = "";
        public string Company_Address1
        {
            get { return _company_address1; }
            set { _company_address1 = value; }
        }

        private string _company_address2 = "";
        public string Company_Address2
        {
            get { return _company_address2; }
            set { _company_address2 = value; }
        }

        private string _company_address3 = "";
        public string Company_Address3
        {
            get { return _company_address3; }
            set { _company_address3 = value; }
        }

        private string _company_domain = "";
        public string Company_Domain
        {
            get { return _company_domain; }
            set { _company_domain = value; }
        }

        private string _company_yingyezhizhao = "";
        public string Company_yingyezhizhao
        {
            get { return _company_yingyezhizhao; }
            set { _company_yingyezhizhao = value; }
        }

        private string _company_shuiwu = "";
        public string Company_shuiwu
        {
            get { return _company_shuiwu; }
            set { _company_shuiwu = value; }
        }

        private string _company_photo = "";
        public string Company_photo
        {
            get { return _company_photo; }
            set { _company_photo = value; }
        }

        private string _company_caigou_name = "";
        public string Company_caigou_name
        {
            get { return _company_caigou_name; }
            set { _company_caigou_name = value; }
        }

        private string _company_caigou_phone = "";
        public string Company_caigou_phone
        {
            get { return _company_caigou_phone; }
            set { _company_caigou_phone = value; }
        }

        private string _company_caigou_email = "";
        public string Company_caigou_email
        {
            get { return _company_caigou_email; }
            set { _company_caigou_email = value; }
        }

        private string _company_caigou_qq = "";
        public string Company_caigou_qq
        {
            get { return _company_caigou_qq; }
            set { _company_caigou_qq = value; }
        }

        private string _company_caigou_weixin = "";
        public string Company_caigou_weixin
        {
            get { return _company_caigou_weixin; }
            set { _company_caigou_weixin = value; }
        }

        private string _company_shouhuo_name = "";
        public string Company_shouhuo_name
        {
            get { return _company_shouhuo_name; }
            set { _company_shouhuo_name = value; }
        }

        private string _company_shouhuo_phone = "";
        public string Company_shouhuo_phone
        {
            get { return _company_shouhuo_phone; }
            set { _company_shouhuo_phone = value; }
        }

        private string _company_shouhuo_email = "";
        public string Company_shouhuo_email
        {
            get { return _company_shouhuo_email; }
            set { _company_shouhuo_email = value; }
        }

        private string _company_shouhuo_qq = "";
        public string Company_shouhuo_qq
        {
            get { return _company_shouhuo_qq; }
            set { _company_shouhuo_qq = value; }
        }

        private string _company_shouhuo_weixin = "";
        public string Company_shouhuo_weixin
        {
            get { return _company_shouhuo_weixin; }
            set { _company_shouhuo_weixin = value; }
        }

        private string _company_shouhuo_address = "";
        public string Company_shouhuo_address
        {
            get { return _company_shouhuo_address; }
            set { _company_shouhuo_address = value; }
        }

        private string _company_cto_name = "";
        public string Company_cto_name
        {
            get { return _company_cto_name; }
            set { _company_cto_name = value; }
        }

        private string _company_cto_phone = "";
        public string Company_cto_phone
        {
            get { return _company_cto_phone; }
            set { _company_cto_phone = value; }
        }

        private string _company_cto_email = "";
        public string Company_cto_email
        {
            get { return _company_cto_email; }
            set { _company_cto_email = value; }
        }

        private string _company_cto_qq = "";
        public string Company_cto_qq
        {
            get { return _company_cto_qq; }
            set { _company_cto_qq = value; }
        }

        private string _company_cto_weixin = "";
        public string Company_cto_weixin
        {
            get { return _company_cto_weixin; }
            set { _company_cto_weixin = value; }
        }

        private int _lebierp_user_id_main;
        public int lebierp_User_id_main
        {
            get { return _lebierp_user_id_main; }
            set { _lebierp_user_id_main = value; }
        }

        private string _lebierp_userlimit = "";
        public string lebierp_UserLimit
        {
            get { return _lebierp_userlimit; }
            set { _lebierp_userlimit = value; }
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
