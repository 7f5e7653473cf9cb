/*
 * Holds one user record in memory as a flat set of account, contact, balance, third-party binding
 * and company values, and hands loading, saving, form binding and deletion to the D_PNorritec_User
 * singleton. Loading goes through one of three constructors. Each asks GetModel for an instance,
 * by int id, by a string or by an SQLPara, then copies its values into this object's fields; if
 * GetModel returns null, every field keeps its initial value. Add, Update, BindForm and
 * SafeBindForm each pass this whole object to the singleton, while Delete passes only the id.
 * Every setter is a plain assignment, so callers and the data layer must keep related fields
 * consistent.
 */
namespace Norritec.ERP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LB.DataAccess;
    using LB.Tools;

    /// <summary>
    /// Runtime serialization covers private fields as well as public ones, so _model is written
    /// along with the copied values. A loaded object therefore carries most of its data twice when
    /// serialized, while one built with the parameterless constructor carries a null _model.
    /// </summary>
    [Serializable]
    public class PNorritec_User {
        /// <summary>
        /// Set only by the three loading constructors, to the instance GetModel returned or to null
        /// when nothing came back. Property setters write this object's own fields and never touch
        /// _model, so the two drift apart after any edit: setting Money to 50 leaves _model.Money
        /// at the loaded value.
        /// </summary>
        private PNorritec_User _model;

        /// <summary>
        /// Starts at 0 and changes only through a successful load or the id setter. Update treats 0
        /// or less as having no stored record. new PNorritec_User() followed by Update() sends
        /// nothing, while setting id to 15 first lets the call through. Delete has no such check
        /// and forwards whatever value is held, 0 included.
        /// </summary>
        private int _id = 0;
        public int id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        /// <summary>
        /// 账号,用于登陆..
        /// </summary>
        private string _username = "";
        /// <summary>
        /// Returns the string exactly as it was set or loaded, with no trimming, case folding or
        /// length check. An object whose lookup found nothing reports the initial empty string
        /// here.
        /// </summary>
        public string UserName {
            get {
                return this._username;
            }
            set {
                this._username = value;
            }
        }
        /// <summary>
        /// Kept as its own string, separate from UserName. The class never derives one from the
        /// other, so a caller who changes one and wants them to agree must set the other as well.
        /// </summary>
        private string _usernumber = "";
        public string UserNumber {
            get {
                return this._usernumber;
            }
            set {
                this._usernumber = value;
            }
        }
        /// <summary>
        /// Stored and returned exactly as given. Neither this setter nor the loading constructors
        /// transform the value, so callers see the Password in whatever form the data layer
        /// supplied, and Add or Update hand over whatever form the object holds at that moment.
        /// </summary>
        private string _password = "";
        public string Password {
            get {
                return this._password;
            }
            set {
                this._password = value;
            }
        }
        private string _jypwd = "";
        public string JYpwd {
            get {
                return this._jypwd;
            }
            set {
                this._jypwd = value;
            }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        private string _email = "";
        /// <summary>
        /// Setting a new address here leaves IsCheckedEmail untouched. If that flag should describe
        /// the current address, the caller must update both.
        /// </summary>
        public string Email {
            get {
                return this._email;
            }
            set {
                this._email = value;
            }
        }
        /// <summary>
        /// A plain int that starts at 0 and accepts any value. Nothing in the class limits it to 0
        /// and 1, so a stored 2 comes back as 2.
        /// </summary>
        private int _ischeckedemail = 0;
        public int IsCheckedEmail {
            get {
                return this._ischeckedemail;
            }
            set {
                this._ischeckedemail = value;
            }
        }
        /// <summary>
        /// 真实姓名
        /// </summary>
        private string _realname = "";
        public string RealName {
            get {
                return this._realname;
            }
            set {
                this._realname = value;
            }
        }
        private int _lnum = 0;
        public int lnum {
            get {
                return this._lnum;
            }
            set {
                this._lnum = value;
            }
        }
        private string _sex = "";
        /// <summary>
        /// Free text with no fixed set of values. The setter accepts any string, and the empty
        /// initial value is what an object holds when nothing was loaded.
        /// </summary>
        public string Sex {
            get {
                return this._sex;
            }
            set {
                this._sex = value;
            }
        }
        private string _nickname = "";
        public string NickName {
            get {
                return this._nickname;
            }
            set {
                this._nickname = value;
            }
        }
        /// <summary>
        /// Field initialisers run before every constructor body, so this reads DateTime.Now when
        /// the object is created rather than using a fixed date. When a lookup finds nothing,
        /// Birthday reports the moment the object was built. Check that id is above 0 before
        /// treating this value as stored data.
        /// </summary>
        private DateTime _birthday = DateTime.Now;
        public DateTime Birthday {
            get {
                return this._birthday;
            }
            set {
                this._birthday = value;
            }
        }
        private string _pwdwen = "";
        public string pwdwen {
            get {
                return this._pwdwen;
            }
            set {
                this._pwdwen = value;
            }
        }
        private string _pwdda = "";
        /// <summary>
        /// The backing field is named _pwdda, not after the property. The loading constructors read
        /// PasswordAnswer from the model but write _pwdda, so a search for either name alone finds
        /// only half of the flow.
        /// </summary>
        public string PasswordAnswer {
            get {
                return this._pwdda;
            }
            set {
                this._pwdda = value;
            }
        }
        /// <summary>
        /// 积分
        /// </summary>
        private decimal _point = 0M;
        /// <summary>
        /// Held as decimal, so fractional values are kept exactly. The setter applies no floor, so
        /// a negative value is stored as given.
        /// </summary>
        public decimal Point {
            get {
                return this._point;
            }
            set {
                this._point = value;
            }
        }
        private string _uavatar = "";
        public string Uavatar {
            get {
                return this._uavatar;
            }
            set {
                this._uavatar = value;
            }
        }
        private string _city = "";
        public string City {
            get {
                return this._city;
            }
            set {
                this._city = value;
            }
        }
        private int _area_id = 0;
        /// <summary>
        /// Held apart from City and Address. Setting the id does not look up or change either text
        /// field, and changing the text does not change the id.
        /// </summary>
        public int Area_id {
            get {
                return this._area_id;
            }
            set {
                this._area_id = value;
            }
        }
        private string _address = "";
        public string Address {
            get {
                return this._address;
            }
            set {
                this._address = value;
            }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        private string _mobilephone = "";
        /// <summary>
        /// As with Email, changing the number here leaves IsCheckedMobilePhone as it was, so the
        /// flag may describe an earlier number until the caller updates it too.
        /// </summary>
        public string MobilePhone {
            get {
                return this._mobilephone;
            }
            set {
                this._mobilephone = value;
            }
        }
        private int _ischeckedmobilephone = 0;
        /// <summary>
        /// Starts at 0 and takes any int. No check ties it to MobilePhone or limits its range.
        /// </summary>
        public int IsCheckedMobilePhone {
            get {
                return this._ischeckedmobilephone;
            }
            set {
                this._ischeckedmobilephone = value;
            }
        }
        /// <summary>
        /// 电话号码
        /// </summary>
        private string _phone = "";
        public string Phone {
            get {
                return this._phone;
            }
            set {
                this._phone = value;
            }
        }
        private string _qq = "";
        public string QQ {
            get {
                return this._qq;
            }
            set {
                this._qq = value;
            }
        }
        private string _fax = "";
        public string Fax {
            get {
                return this._fax;
            }
            set {
                this._fax = value;
            }
        }
        private string _postalcode = "";
        public string Postalcode {
            get {
                return this._postalcode;
            }
            set {
                this._postalcode = value;
            }
        }
        private string _msn = "";
        public string Msn {
            get {
                return this._msn;
            }
            set {
                this._msn = value;
            }
        }
        /// <summary>
        /// 微信账号
        /// </summary>
        private string _weixin = "";
        /// <summary>
        /// Separate from the bind_weixin_* trio further down. The loading constructors copy each
        /// field independently, and nothing keeps this text in step with the bound id.
        /// </summary>
        public string weixin {
            get {
                return this._weixin;
            }
            set {
                this._weixin = value;
            }
        }
        private string _alipay = "";
        public string alipay {
            get {
                return this._alipay;
            }
            set {
                this._alipay = value;
            }
        }
        private string _aliwangwang = "";
        public string aliwangwang {
            get {
                return this._aliwangwang;
            }
            set {
                this._aliwangwang = value;
            }
        }
        private string _momo = "";
        public string momo {
            get {
                return this._momo;
            }
            set {
                this._momo = value;
            }
        }
        private string _job = "";
        public string job {
            get {
                return this._job;
            }
            set {
                this._job = value;
            }
        }
        /// <summary>
        /// 预付款
        /// </summary>
        private decimal _yfmoney = 0M;
        /// <summary>
        /// Decimal arithmetic on this and the other money fields is exact for decimal fractions,
        /// e.g. 0.1M + 0.2M equals 0.3M, which a double sum would not. The setter accepts
        /// negatives.
        /// </summary>
        public decimal Yfmoney {
            get {
                return this._yfmoney;
            }
            set {
                this._yfmoney = value;
            }
        }
        /// <summary>
        /// 账户余额
        /// </summary>
        private decimal _money = 0M;
        /// <summary>
        /// No setter in the class touches another field. Changing Money therefore leaves Yfmoney,
        /// Money_xiaofei and the agent balances unchanged, and any transfer between them is the
        /// caller's job.
        /// </summary>
        public decimal Money {
            get {
                return this._money;
            }
            set {
                this._money = value;
            }
        }
        private decimal _money_xiaofei = 0M;
        public decimal Money_xiaofei {
            get {
                return this._money_xiaofei;
            }
            set {
                this._money_xiaofei = value;
            }
        }
        /// <summary>
        /// 登录次数
        /// </summary>
        private int _count_login = 0;
        /// <summary>
        /// The class never increments this itself. A value changes only when a caller sets it or a
        /// load copies it from the model, so recording a login means reading, adding one and
        /// assigning back before Update.
        /// </summary>
        public int Count_Login {
            get {
                return this._count_login;
            }
            set {
                this._count_login = value;
            }
        }
        /// <summary>
        /// 身份证
        /// </summary>
        private string _idnumber = "";
        /// <summary>
        /// Kept as free text with no format or length check. IDType is a separate string, and
        /// changing one does not validate or reset the other.
        /// </summary>
        public string IDNumber {
            get {
                return this._idnumber;
            }
            set {
                this._idnumber = value;
            }
        }
        private string _idtype = "";
        public string IDType {
            get {
                return this._idtype;
            }
            set {
                this._idtype = value;
            }
        }
        private string _ip_last = "";
        /// <summary>
        /// The class never moves IP_This into IP_Last. For IP_Last to keep the previous address,
        /// copy it across before overwriting IP_This, or the old value is lost.
        /// </summary>
        public string IP_Last {
            get {
                return this._ip_last;
            }
            set {
                this._ip_last = value;
            }
        }
        private string _ip_this = "";
        public string IP_This {
            get {
                return this._ip_this;
            }
            set {
                this._ip_this = value;
            }
        }
        /// <summary>
        /// Read from DateTime.Now just before the Time_Last initialiser below runs. On an object
        /// that loaded nothing, Time_Last can therefore come out equal to this value or slightly
        /// later.
        /// </summary>
        private DateTime _time_this = DateTime.Now;
        public DateTime Time_This {
            get {
                return this._time_this;
            }
            set {
                this._time_this = value;
            }
        }
        private DateTime _time_last = DateTime.Now;
        /// <summary>
        /// Like the IP pair, the class does no shifting between this and Time_This. A caller must
        /// assign both if it tracks the previous and current times.
        /// </summary>
        public DateTime Time_Last {
            get {
                return this._time_last;
            }
            set {
                this._time_last = value;
            }
        }
        private DateTime _time_reg = DateTime.Now;
        /// <summary>
        /// Starts at the object's creation time. A new object passed to Add carries that moment
        /// unless a caller or BindForm sets a different one first.
        /// </summary>
        public DateTime Time_Reg {
            get {
                return this._time_reg;
            }
            set {
                this._time_reg = value;
            }
        }
        private int _upass = 0;
        public int Upass {
            get {
                return this._upass;
            }
            set {
                this._upass = value;
            }
        }
        private int _isopen = 0;
        /// <summary>
        /// An int that starts at 0. The setter accepts any value without a range check.
        /// </summary>
        public int IsOpen {
            get {
                return this._isopen;
            }
            set {
                this._isopen = value;
            }
        }
        private string _introduce = "";
        public string Introduce {
            get {
                return this._introduce;
            }
            set {
                this._introduce = value;
            }
        }
        private int _userlevel_id = 0;
        /// <summary>
        /// Holds a reference id as a bare int. Nothing here checks that a level with this id
        /// exists, and 0 is the initial value for an object that loaded nothing.
        /// </summary>
        public int UserLevel_id {
            get {
                return this._userlevel_id;
            }
            set {
                this._userlevel_id = value;
            }
        }
        private DateTime _time_lastorder = DateTime.Now;
        /// <summary>
        /// Initialised to DateTime.Now like the other dates, so on an unloaded object it holds the
        /// creation time rather than the time of any order.
        /// </summary>
        public DateTime Time_lastorder {
            get {
                return this._time_lastorder;
            }
            set {
                this._time_lastorder = value;
            }
        }
        private int _user_address_id = 0;
        public int User_Address_id {
            get {
                return this._user_address_id;
            }
            set {
                this._user_address_id = value;
            }
        }
        private string _transport_price_id = "";
        /// <summary>
        /// Unlike the neighbouring int ids, this one is a string, so it compares as text. "10"
        /// sorts before "9", and " 9" is not equal to "9".
        /// </summary>
        public string Transport_Price_id {
            get {
                return this._transport_price_id;
            }
            set {
                this._transport_price_id = value;
            }
        }
        private int _pay_id = 0;
        public int Pay_id {
            get {
                return this._pay_id;
            }
            set {
                this._pay_id = value;
            }
        }
        private int _onlinepay_id = 0;
        public int OnlinePay_id {
            get {
                return this._onlinepay_id;
            }
            set {
                this._onlinepay_id = value;
            }
        }
        private int _count_order = 0;
        /// <summary>
        /// Count_Order and Count_Order_OK are set independently. The class does not check that the
        /// second stays at or below the first.
        /// </summary>
        public int Count_Order {
            get {
                return this._count_order;
            }
            set {
                this._count_order = value;
            }
        }
        private int _count_order_ok = 0;
        public int Count_Order_OK {
            get {
                return this._count_order_ok;
            }
            set {
                this._count_order_ok = value;
            }
        }
        private string _language = "";
        public string Language {
            get {
                return this._language;
            }
            set {
                this._language = value;
            }
        }
        private string _checkcode = "";
        public string CheckCode {
            get {
                return this._checkcode;
            }
            set {
                this._checkcode = value;
            }
        }
        private int _currency_id = 0;
        /// <summary>
        /// Currency_id and Currency_Code are separate fields. Setting one does not update the
        /// other, so a caller that switches currency must set both.
        /// </summary>
        public int Currency_id {
            get {
                return this._currency_id;
            }
            set {
                this._currency_id = value;
            }
        }
        private string _currency_code = "";
        public string Currency_Code {
            get {
                return this._currency_code;
            }
            set {
                this._currency_code = value;
            }
        }
        private string _face = "";
        /// <summary>
        /// Stored independently of Uavatar. The two are copied separately on load and neither
        /// setter affects the other.
        /// </summary>
        public string Face {
            get {
                return this._face;
            }
            set {
                this._face = value;
            }
        }
        private string _bind_qq_id = "";
        /// <summary>
        /// Each third-party binding is three separate strings: id, token and nickname. Clearing
        /// bind_qq_id does not clear the token or nickname, so a full reset needs all three
        /// assignments.
        /// </summary>
        public string bind_qq_id {
            get {
                return this._bind_qq_id;
            }
            set {
                this._bind_qq_id = value;
            }
        }
        private string _bind_qq_token = "";
        /// <summary>
        /// Stored exactly as given, like the other token fields. The class neither checks nor
        /// clears it when the matching id changes.
        /// </summary>
        public string bind_qq_token {
            get {
                return this._bind_qq_token;
            }
            set {
                this._bind_qq_token = value;
            }
        }
        private string _bind_qq_nickname = "";
        public string bind_qq_nickname {
            get {
                return this._bind_qq_nickname;
            }
            set {
                this._bind_qq_nickname = value;
            }
        }
        private string _bind_weibo_id = "";
        /// <summary>
        /// Same three-string pattern as the QQ binding. Each value is set and loaded on its own.
        /// </summary>
        public string bind_weibo_id {
            get {
                return this._bind_weibo_id;
            }
            set {
                this._bind_weibo_id = value;
            }
        }
        private string _bind_weibo_token = "";
        public string bind_weibo_token {
            get {
                return this._bind_weibo_token;
            }
            set {
                this._bind_weibo_token = value;
            }
        }
        private string _bind_weibo_nickname = "";
        public string bind_weibo_nickname {
            get {
                return this._bind_weibo_nickname;
            }
            set {
                this._bind_weibo_nickname = value;
            }
        }
        private string _bind_taobao_id = "";
        /// <summary>
        /// Same three-string pattern. The class imposes no link between the id, token and nickname
        /// of one service.
        /// </summary>
        public string bind_taobao_id {
            get {
                return this._bind_taobao_id;
            }
            set {
                this._bind_taobao_id = value;
            }
        }
        private string _bind_taobao_token = "";
        public string bind_taobao_token {
            get {
                return this._bind_taobao_token;
            }
            set {
                this._bind_taobao_token = value;
            }
        }
        private string _bind_taobao_nickname = "";
        public string bind_taobao_nickname {
            get {
                return this._bind_taobao_nickname;
            }
            set {
                this._bind_taobao_nickname = value;
            }
        }
        private string _bind_facebook_id = "";
        /// <summary>
        /// Same three-string pattern, set and loaded field by field.
        /// </summary>
        public string bind_facebook_id {
            get {
                return this._bind_facebook_id;
            }
            set {
                this._bind_facebook_id = value;
            }
        }
        private string _bind_facebook_token = "";
        public string bind_facebook_token {
            get {
                return this._bind_facebook_token;
            }
            set {
                this._bind_facebook_token = value;
            }
        }
        private string _bind_facebook_nickname = "";
        public string bind_facebook_nickname {
            get {
                return this._bind_facebook_nickname;
            }
            set {
                this._bind_facebook_nickname = value;
            }
        }
        private string _bind_weixin_nickname = "";
        /// <summary>
        /// The WeChat trio is declared nickname, token, id rather than id, token, nickname. Loading
        /// copies by name, so the order has no effect.
        /// </summary>
        public string bind_weixin_nickname {
            get {
                return this._bind_weixin_nickname;
            }
            set {
                this._bind_weixin_nickname = value;
            }
        }
        private string _bind_weixin_token = "";
        public string bind_weixin_token {
            get {
                return this._bind_weixin_token;
            }
            set {
                this._bind_weixin_token = value;
            }
        }
        private string _bind_weixin_id = "";
        public string bind_weixin_id {
            get {
                return this._bind_weixin_id;
            }
            set {
                this._bind_weixin_id = value;
            }
        }
        /// <summary>
        /// 是否平台账号,1是0否
        /// </summary>
        private int _isplatformaccount = 0;
        /// <summary>
        /// The setter does not enforce the 1 or 0 noted above, so storing 2 keeps 2. A test written
        /// as == 1 and one written as != 0 then disagree on that record.
        /// </summary>
        public int IsPlatformAccount {
            get {
                return this._isplatformaccount;
            }
            set {
                this._isplatformaccount = value;
            }
        }
        /// <summary>
        /// 是否匿名账号 1是0否
        /// </summary>
        private int _isanonymous = 0;
        /// <summary>
        /// Takes any int, as with IsPlatformAccount. A value other than 0 or 1 is kept as given.
        /// </summary>
        public int IsAnonymous {
            get {
                return this._isanonymous;
            }
            set {
                this._isanonymous = value;
            }
        }
        private int _user_id_parent = 0;
        /// <summary>
        /// Starts at 0 and takes any int. Nothing here compares it with id or checks that such a
        /// record exists.
        /// </summary>
        public int User_id_parent {
            get {
                return this._user_id_parent;
            }
            set {
                this._user_id_parent = value;
            }
        }
        private string _pay_password = "";
        /// <summary>
        /// Separate from Password and stored exactly as given. Changing either one does not affect
        /// the other, and loading copies each from the model on its own.
        /// </summary>
        public string Pay_Password {
            get {
                return this._pay_password;
            }
            set {
                this._pay_password = value;
            }
        }
        private decimal _agentmoney = 0M;
        /// <summary>
        /// Changes here are not added to AgentMoney_history. If the history total should follow,
        /// the caller updates both before saving.
        /// </summary>
        public decimal AgentMoney {
            get {
                return this._agentmoney;
            }
            set {
                this._agentmoney = value;
            }
        }
        private decimal _agentmoney_history = 0M;
        public decimal AgentMoney_history {
            get {
                return this._agentmoney_history;
            }
            set {
                this._agentmoney_history = value;
            }
        }
        private int _count_sonuser = 0;
        /// <summary>
        /// A stored count, not computed from any list. It changes only when set or loaded.
        /// </summary>
        public int Count_sonuser {
            get {
                return this._count_sonuser;
            }
            set {
                this._count_sonuser = value;
            }
        }
        private string _cashaccount_code = "";
        /// <summary>
        /// The three CashAccount strings are held separately with no format check. A partial
        /// update, such as changing only the bank, leaves the other two as they were.
        /// </summary>
        public string CashAccount_Code {
            get {
                return this._cashaccount_code;
            }
            set {
                this._cashaccount_code = value;
            }
        }
        private string _cashaccount_name = "";
        public string CashAccount_Name {
            get {
                return this._cashaccount_name;
            }
            set {
                this._cashaccount_name = value;
            }
        }
        private string _cashaccount_bank = "";
        public string CashAccount_Bank {
            get {
                return this._cashaccount_bank;
            }
            set {
                this._cashaccount_bank = value;
            }
        }
        private int _site_id = 0;
        /// <summary>
        /// An int that starts at 0. Nothing here checks it against any site list.
        /// </summary>
        public int Site_id {
            get {
                return this._site_id;
            }
            set {
                this._site_id = value;
            }
        }
        private decimal _money_order = 0M;
        /// <summary>
        /// Not computed from the parts below. Setting Money_Product to 100 and Money_Transport to
        /// 10 leaves Money_Order at whatever it held, 0 on a new object, so any total must be
        /// assigned explicitly.
        /// </summary>
        public decimal Money_Order {
            get {
                return this._money_order;
            }
            set {
                this._money_order = value;
            }
        }
        private decimal _money_product = 0M;
        public decimal Money_Product {
            get {
                return this._money_product;
            }
            set {
                this._money_product = value;
            }
        }
        private decimal _money_transport = 0M;
        public decimal Money_Transport {
            get {
                return this._money_transport;
            }
            set {
                this._money_transport = value;
            }
        }
        private decimal _money_bill = 0M;
        /// <summary>
        /// Independent of Money_Order and the other amounts, with no rounding or sign check in the
        /// setter.
        /// </summary>
        public decimal Money_Bill {
            get {
                return this._money_bill;
            }
            set {
                this._money_bill = value;
            }
        }
        private DateTime _time_end = DateTime.Now;
        /// <summary>
        /// Defaults to the creation time like the other dates, so an object that loaded nothing
        /// reports an end time equal to when it was built.
        /// </summary>
        public DateTime Time_End {
            get {
                return this._time_end;
            }
            set {
                this._time_end = value;
            }
        }
        private int _randnum = 0;
        /// <summary>
        /// The class never generates this number. It stays 0 unless a caller assigns it or a load
        /// copies it.
        /// </summary>
        public int RandNum {
            get {
                return this._randnum;
            }
            set {
                this._randnum = value;
            }
        }
        private string _pickup_id = "";
        /// <summary>
        /// Held as a string, so it compares as text, as with Transport_Price_id. PickUp_Date is set
        /// separately and defaults to the creation time.
        /// </summary>
        public string PickUp_id {
            get {
                return this._pickup_id;
            }
            set {
                this._pickup_id = value;
            }
        }
        private DateTime _pickup_date = DateTime.Now;
        public DateTime PickUp_Date {
            get {
                return this._pickup_date;
            }
            set {
                this._pickup_date = value;
            }
        }
        private string _device_id = "";
        /// <summary>
        /// Device_id and Device_system are two independent strings, each copied on load and set on
        /// its own.
        /// </summary>
        public string Device_id {
            get {
                return this._device_id;
            }
            set {
                this._device_id = value;
            }
        }
        private string _device_system = "";
        public string Device_system {
            get {
                return this._device_system;
            }
            set {
                this._device_system = value;
            }
        }
        private decimal _money_fanxian = 0M;
        public decimal Money_fanxian {
            get {
                return this._money_fanxian;
            }
            set {
                this._money_fanxian = value;
            }
        }
        private int _dt_id = 0;
        public int DT_id {
            get {
                return this._dt_id;
            }
            set {
                this._dt_id = value;
            }
        }
        private int _isdel = 0;
        /// <summary>
        /// Delete does not set this field and setting it does not call Delete. Assigning 1 and
        /// calling Update sends the whole object down the update path, while Delete sends only the
        /// id down another.
        /// </summary>
        public int IsDel {
            get {
                return this._isdel;
            }
            set {
                this._isdel = value;
            }
        }
        private string _company_name = "";
        /// <summary>
        /// The company fields are independent strings with no format checks. Company_caigou_email,
        /// for instance, is not validated as an address.
        /// </summary>
        public string Company_Name {
            get {
                return this._company_name;
            }
            set {
                this._company_name = value;
            }
        }
        private string _company_address = "";
        public string Company_Address {
            get {
                return this._company_address;
            }
            set {
                this._company_address = value;
            }
        }
        private string _company_address1 = "";
        /// <summary>
        /// Three extra address lines beside Company_Address. None is required or combined with the
        /// others here.
        /// </summary>
        public string Company_Address1 {
            get {
                return this._company_address1;
            }
            set {
                this._company_address1 = value;
            }
        }
        private string _company_address2 = "";
        public string Company_Address2 {
            get {
                return this._company_address2;
            }
            set {
                this._company_address2 = value;
            }
        }
        private string _company_address3 = "";
        public string Company_Address3 {
            get {
                return this._company_address3;
            }
            set {
                this._company_address3 = value;
            }
        }
        private string _company_domain = "";
        public string Company_Domain {
            get {
                return this._company_domain;
            }
            set {
                this._company_domain = value;
            }
        }
        private string _company_yingyezhizhao = "";
        public string Company_yingyezhizhao {
            get {
                return this._company_yingyezhizhao;
            }
            set {
                this._company_yingyezhizhao = value;
            }
        }
        private string _company_shuiwu = "";
        public string Company_shuiwu {
            get {
                return this._company_shuiwu;
            }
            set {
                this._company_shuiwu = value;
            }
        }
        private string _company_photo = "";
        public string Company_photo {
            get {
                return this._company_photo;
            }
            set {
                this._company_photo = value;
            }
        }
        private string _company_caigou_name = "";
        public string Company_caigou_name {
            get {
                return this._company_caigou_name;
            }
            set {
                this._company_caigou_name = value;
            }
        }
        private string _company_caigou_phone = "";
        public string Company_caigou_phone {
            get {
                return this._company_caigou_phone;
            }
            set {
                this._company_caigou_phone = value;
            }
        }
        private string _company_caigou_email = "";
        public string Company_caigou_email {
            get {
                return this._company_caigou_email;
            }
            set {
                this._company_caigou_email = value;
            }
        }
        private string _company_caigou_qq = "";
        public string Company_caigou_qq {
            get {
                return this._company_caigou_qq;
            }
            set {
                this._company_caigou_qq = value;
            }
        }
        private string _company_caigou_weixin = "";
        public string Company_caigou_weixin {
            get {
                return this._company_caigou_weixin;
            }
            set {
                this._company_caigou_weixin = value;
            }
        }
        private string _company_shouhuo_name = "";
        /// <summary>
        /// This contact set has an address field that the purchasing and cto sets lack. All of its
        /// values are plain strings set one by one.
        /// </summary>
        public string Company_shouhuo_name {
            get {
                return this._company_shouhuo_name;
            }
            set {
                this._company_shouhuo_name = value;
            }
        }
        private string _company_shouhuo_phone = "";
        public string Company_shouhuo_phone {
            get {
                return this._company_shouhuo_phone;
            }
            set {
                this._company_shouhuo_phone = value;
            }
        }
        private string _company_shouhuo_email = "";
        public string Company_shouhuo_email {
            get {
                return this._company_shouhuo_email;
            }
            set {
                this._company_shouhuo_email = value;
            }
        }
        private string _company_shouhuo_qq = "";
        public string Company_shouhuo_qq {
            get {
                return this._company_shouhuo_qq;
            }
            set {
                this._company_shouhuo_qq = value;
            }
        }
        private string _company_shouhuo_weixin = "";
        public string Company_shouhuo_weixin {
            get {
                return this._company_shouhuo_weixin;
            }
            set {
                this._company_shouhuo_weixin = value;
            }
        }
        private string _company_shouhuo_address = "";
        public string Company_shouhuo_address {
            get {
                return this._company_shouhuo_address;
            }
            set {
                this._company_shouhuo_address = value;
            }
        }
        private string _company_cto_name = "";
        /// <summary>
        /// Another contact set with the same shape as the purchasing one, name, phone, email, QQ
        /// and WeChat, and no cross-field checks.
        /// </summary>
        public string Company_cto_name {
            get {
                return this._company_cto_name;
            }
            set {
                this._company_cto_name = value;
            }
        }
        private string _company_cto_phone = "";
        public string Company_cto_phone {
            get {
                return this._company_cto_phone;
            }
            set {
                this._company_cto_phone = value;
            }
        }
        private string _company_cto_email = "";
        public string Company_cto_email {
            get {
                return this._company_cto_email;
            }
            set {
                this._company_cto_email = value;
            }
        }
        private string _company_cto_qq = "";
        public string Company_cto_qq {
            get {
                return this._company_cto_qq;
            }
            set {
                this._company_cto_qq = value;
            }
        }
        private string _company_cto_weixin = "";
        public string Company_cto_weixin {
            get {
                return this._company_cto_weixin;
            }
            set {
                this._company_cto_weixin = value;
            }
        }
        private int _lebierp_user_id_main = 0;
        public int lebierp_User_id_main {
            get {
                return this._lebierp_user_id_main;
            }
            set {
                this._lebierp_user_id_main = value;
            }
        }
        private string _lebierp_userlimit = "";
        public string lebierp_UserLimit {
            get {
                return this._lebierp_userlimit;
            }
            set {
                this._lebierp_userlimit = value;
            }
        }
        
        private string _UpdateCols = "";
        /// <summary>
        /// No loading constructor touches this field, so it starts empty on every object. Any value
        /// must be assigned by a caller before the object is passed on.
        /// </summary>
        public string UpdateCols {
            get { return this._UpdateCols; }
            set { this._UpdateCols = value; }
        }
        /// <summary>
        /// Reads nothing from the data layer. Every field keeps its initialiser: empty strings,
        /// zero numbers, DateTime.Now for dates and a null _model. Because id is 0, Update does
        /// nothing until id is assigned.
        /// </summary>
        public PNorritec_User() {
            
        }


    	
        /// <summary>
        /// Loads by int id. If GetModel returns null, the result looks like one from the
        /// parameterless constructor: id is 0, so a later Update is skipped and Delete forwards 0.
        /// </summary>
        public PNorritec_User(int id) {
            // The 0 second argument is passed by all three loading constructors. The returned
            // instance is kept in _model as well as copied below.
            this._model = D_PNorritec_User.Instance.GetModel(id,0);
            // Without this check, the first read of _model below would throw
            // NullReferenceException when nothing was found.
            if (this._model!=null) {
            // Each line copies one value. A field added to the class needs a line here and in the
            // two constructors below; otherwise loaded objects keep that field's initial value.
            this._id = this._model.id;
            this._username = this._model.UserName;
            this._usernumber = this._model.UserNumber;
            this._password = this._model.Password;
            this._jypwd = this._model.JYpwd;
            this._email = this._model.Email;
            this._ischeckedemail = this._model.IsCheckedEmail;
            this._realname = this._model.RealName;
            this._lnum = this._model.lnum;
            this._sex = this._model.Sex;
            this._nickname = this._model.NickName;
            // Overwrites the creation-time initial value, so from here Birthday reflects stored
            // data rather than when the object was built.
            this._birthday = this._model.Birthday;
            this._pwdwen = this._model.pwdwen;
            this._pwdda = this._model.PasswordAnswer;
            this._point = this._model.Point;
            this._uavatar = this._model.Uavatar;
            this._city = this._model.City;
            this._area_id = this._model.Area_id;
            this._address = this._model.Address;
            this._mobilephone = this._model.MobilePhone;
            this._ischeckedmobilephone = this._model.IsCheckedMobilePhone;
            this._phone = this._model.Phone;
            this._qq = this._model.QQ;
            this._fax = this._model.Fax;
            this._postalcode = this._model.Postalcode;
            this._msn = this._model.Msn;
            this._weixin = this._model.weixin;
            this._alipay = this._model.alipay;
            this._aliwangwang = this._model.aliwangwang;
            this._momo = this._model.momo;
            this._job = this._model.job;
            this._yfmoney = this._model.Yfmoney;
            this._money = this._model.Money;
            this._money_xiaofei = this._model.Money_xiaofei;
            this._count_login = this._model.Count_Login;
            this._idnumber = this._model.IDNumber;
            this._idtype = this._model.IDType;
            this._ip_last = this._model.IP_Last;
            this._ip_this = this._model.IP_This;
            this._time_this = this._model.Time_This;
            this._time_last = this._model.Time_Last;
            this._time_reg = this._model.Time_Reg;
            this._upass = this._model.Upass;
            this._isopen = this._model.IsOpen;
            this._introduce = this._model.Introduce;
            this._userlevel_id = this._model.UserLevel_id;
            this._time_lastorder = this._model.Time_lastorder;
            this._user_address_id = this._model.User_Address_id;
            // Copied as a string, matching the field's type, with no conversion.
            this._transport_price_id = this._model.Transport_Price_id;
            this._pay_id = this._model.Pay_id;
            this._onlinepay_id = this._model.OnlinePay_id;
            this._count_order = this._model.Count_Order;
            this._count_order_ok = this._model.Count_Order_OK;
            this._language = this._model.Language;
            this._checkcode = this._model.CheckCode;
            this._currency_id = this._model.Currency_id;
            this._currency_code = this._model.Currency_Code;
            this._face = this._model.Face;
            this._bind_qq_id = this._model.bind_qq_id;
            this._bind_qq_token = this._model.bind_qq_token;
            this._bind_qq_nickname = this._model.bind_qq_nickname;
            this._bind_weibo_id = this._model.bind_weibo_id;
            this._bind_weibo_token = this._model.bind_weibo_token;
            this._bind_weibo_nickname = this._model.bind_weibo_nickname;
            this._bind_taobao_id = this._model.bind_taobao_id;
            this._bind_taobao_token = this._model.bind_taobao_token;
            this._bind_taobao_nickname = this._model.bind_taobao_nickname;
            this._bind_facebook_id = this._model.bind_facebook_id;
            this._bind_facebook_token = this._model.bind_facebook_token;
            this._bind_facebook_nickname = this._model.bind_facebook_nickname;
            this._bind_weixin_nickname = this._model.bind_weixin_nickname;
            this._bind_weixin_token = this._model.bind_weixin_token;
            // The WeChat trio is copied in its declaration order. Because each assignment is by
            // name, reordering these lines changes nothing.
            this._bind_weixin_id = this._model.bind_weixin_id;
            this._isplatformaccount = this._model.IsPlatformAccount;
            this._isanonymous = this._model.IsAnonymous;
            this._user_id_parent = this._model.User_id_parent;
            this._pay_password = this._model.Pay_Password;
            this._agentmoney = this._model.AgentMoney;
            this._agentmoney_history = this._model.AgentMoney_history;
            this._count_sonuser = this._model.Count_sonuser;
            this._cashaccount_code = this._model.CashAccount_Code;
            this._cashaccount_name = this._model.CashAccount_Name;
            this._cashaccount_bank = this._model.CashAccount_Bank;
            this._site_id = this._model.Site_id;
            this._money_order = this._model.Money_Order;
            this._money_product = this._model.Money_Product;
            this._money_transport = this._model.Money_Transport;
            this._money_bill = this._model.Money_Bill;
            this._time_end = this._model.Time_End;
            this._randnum = this._model.RandNum;
            this._pickup_id = this._model.PickUp_id;
            this._pickup_date = this._model.PickUp_Date;
            this._device_id = this._model.Device_id;
            this._device_system = this._model.Device_system;
            this._money_fanxian = this._model.Money_fanxian;
            this._dt_id = this._model.DT_id;
            this._isdel = this._model.IsDel;
            this._company_name = this._model.Company_Name;
            this._company_address = this._model.Company_Address;
            this._company_address1 = this._model.Company_Address1;
            this._company_address2 = this._model.Company_Address2;
            this._company_address3 = this._model.Company_Address3;
            this._company_domain = this._model.Company_Domain;
            this._company_yingyezhizhao = this._model.Company_yingyezhizhao;
            this._company_shuiwu = this._model.Company_shuiwu;
            this._company_photo = this._model.Company_photo;
            this._company_caigou_name = this._model.Company_caigou_name;
            this._company_caigou_phone = this._model.Company_caigou_phone;
            this._company_caigou_email = this._model.Company_caigou_email;
            this._company_caigou_qq = this._model.Company_caigou_qq;
            this._company_caigou_weixin = this._model.Company_caigou_weixin;
            this._company_shouhuo_name = this._model.Company_shouhuo_name;
            this._company_shouhuo_phone = this._model.Company_shouhuo_phone;
            this._company_shouhuo_email = this._model.Company_shouhuo_email;
            this._company_shouhuo_qq = this._model.Company_shouhuo_qq;
            this._company_shouhuo_weixin = this._model.Company_shouhuo_weixin;
            this._company_shouhuo_address = this._model.Company_shouhuo_address;
            this._company_cto_name = this._model.Company_cto_name;
            this._company_cto_phone = this._model.Company_cto_phone;
            this._company_cto_email = this._model.Company_cto_email;
            this._company_cto_qq = this._model.Company_cto_qq;
            this._company_cto_weixin = this._model.Company_cto_weixin;
            this._lebierp_user_id_main = this._model.lebierp_User_id_main;
            // The last copied value. _UpdateCols is left at its initial empty value and _model
            // keeps the loaded instance.
            this._lebierp_userlimit = this._model.lebierp_UserLimit;
            }
        }

        /// <summary>
        /// Loads by a string handed to GetModel unchanged. Apart from that lookup, the body is the
        /// same copy list as the id constructor and needs the same care when fields are added.
        /// </summary>
        public PNorritec_User(string where) {
            // Same second argument as the other overloads. A null result again leaves id at 0.
            this._model = D_PNorritec_User.Instance.GetModel(where,0);
            // Guards the copy list against a null result, as in the id constructor.
            if (this._model!=null) {
            // Copy list identical to the id constructor's. Keep the three in step when changing
            // fields.
            this._id = this._model.id;
            this._username = this._model.UserName;
            this._usernumber = this._model.UserNumber;
            this._password = this._model.Password;
            this._jypwd = this._model.JYpwd;
            this._email = this._model.Email;
            this._ischeckedemail = this._model.IsCheckedEmail;
            this._realname = this._model.RealName;
            this._lnum = this._model.lnum;
            this._sex = this._model.Sex;
            this._nickname = this._model.NickName;
            this._birthday = this._model.Birthday;
            this._pwdwen = this._model.pwdwen;
            this._pwdda = this._model.PasswordAnswer;
            this._point = this._model.Point;
            this._uavatar = this._model.Uavatar;
            this._city = this._model.City;
            this._area_id = this._model.Area_id;
            this._address = this._model.Address;
            this._mobilephone = this._model.MobilePhone;
            this._ischeckedmobilephone = this._model.IsCheckedMobilePhone;
            this._phone = this._model.Phone;
            this._qq = this._model.QQ;
            this._fax = this._model.Fax;
            this._postalcode = this._model.Postalcode;
            this._msn = this._model.Msn;
            this._weixin = this._model.weixin;
            this._alipay = this._model.alipay;
            this._aliwangwang = this._model.aliwangwang;
            this._momo = this._model.momo;
            this._job = this._model.job;
            this._yfmoney = this._model.Yfmoney;
            this._money = this._model.Money;
            this._money_xiaofei = this._model.Money_xiaofei;
            this._count_login = this._model.Count_Login;
            this._idnumber = this._model.IDNumber;
            this._idtype = this._model.IDType;
            this._ip_last = this._model.IP_Last;
            this._ip_this = this._model.IP_This;
            this._time_this = this._model.Time_This;
            this._time_last = this._model.Time_Last;
            this._time_reg = this._model.Time_Reg;
            this._upass = this._model.Upass;
            this._isopen = this._model.IsOpen;
            this._introduce = this._model.Introduce;
            this._userlevel_id = this._model.UserLevel_id;
            this._time_lastorder = this._model.Time_lastorder;
            this._user_address_id = this._model.User_Address_id;
            this._transport_price_id = this._model.Transport_Price_id;
            this._pay_id = this._model.Pay_id;
            this._onlinepay_id = this._model.OnlinePay_id;
            this._count_order = this._model.Count_Order;
            this._count_order_ok = this._model.Count_Order_OK;
            this._language = this._model.Language;
            this._checkcode = this._model.CheckCode;
            this._currency_id = this._model.Currency_id;
            this._currency_code = this._model.Currency_Code;
            this._face = this._model.Face;
            this._bind_qq_id = this._model.bind_qq_id;
            this._bind_qq_token = this._model.bind_qq_token;
            this._bind_qq_nickname = this._model.bind_qq_nickname;
            this._bind_weibo_id = this._model.bind_weibo_id;
            this._bind_weibo_token = this._model.bind_weibo_token;
            this._bind_weibo_nickname = this._model.bind_weibo_nickname;
            this._bind_taobao_id = this._model.bind_taobao_id;
            this._bind_taobao_token = this._model.bind_taobao_token;
            this._bind_taobao_nickname = this._model.bind_taobao_nickname;
            this._bind_facebook_id = this._model.bind_facebook_id;
            this._bind_facebook_token = this._model.bind_facebook_token;
            this._bind_facebook_nickname = this._model.bind_facebook_nickname;
            this._bind_weixin_nickname = this._model.bind_weixin_nickname;
            this._bind_weixin_token = this._model.bind_weixin_token;
            this._bind_weixin_id = this._model.bind_weixin_id;
            this._isplatformaccount = this._model.IsPlatformAccount;
            this._isanonymous = this._model.IsAnonymous;
            this._user_id_parent = this._model.User_id_parent;
            this._pay_password = this._model.Pay_Password;
            this._agentmoney = this._model.AgentMoney;
            this._agentmoney_history = this._model.AgentMoney_history;
            this._count_sonuser = this._model.Count_sonuser;
            this._cashaccount_code = this._model.CashAccount_Code;
            this._cashaccount_name = this._model.CashAccount_Name;
            this._cashaccount_bank = this._model.CashAccount_Bank;
            this._site_id = this._model.Site_id;
            this._money_order = this._model.Money_Order;
            this._money_product = this._model.Money_Product;
            this._money_transport = this._model.Money_Transport;
            this._money_bill = this._model.Money_Bill;
            this._time_end = this._model.Time_End;
            this._randnum = this._model.RandNum;
            this._pickup_id = this._model.PickUp_id;
            this._pickup_date = this._model.PickUp_Date;
            this._device_id = this._model.Device_id;
            this._device_system = this._model.Device_system;
            this._money_fanxian = this._model.Money_fanxian;
            this._dt_id = this._model.DT_id;
            this._isdel = this._model.IsDel;
            this._company_name = this._model.Company_Name;
            this._company_address = this._model.Company_Address;
            this._company_address1 = this._model.Company_Address1;
            this._company_address2 = this._model.Company_Address2;
            this._company_address3 = this._model.Company_Address3;
            this._company_domain = this._model.Company_Domain;
            this._company_yingyezhizhao = this._model.Company_yingyezhizhao;
            this._company_shuiwu = this._model.Company_shuiwu;
            this._company_photo = this._model.Company_photo;
            this._company_caigou_name = this._model.Company_caigou_name;
            this._company_caigou_phone = this._model.Company_caigou_phone;
            this._company_caigou_email = this._model.Company_caigou_email;
            this._company_caigou_qq = this._model.Company_caigou_qq;
            this._company_caigou_weixin = this._model.Company_caigou_weixin;
            this._company_shouhuo_name = this._model.Company_shouhuo_name;
            this._company_shouhuo_phone = this._model.Company_shouhuo_phone;
            this._company_shouhuo_email = this._model.Company_shouhuo_email;
            this._company_shouhuo_qq = this._model.Company_shouhuo_qq;
            this._company_shouhuo_weixin = this._model.Company_shouhuo_weixin;
            this._company_shouhuo_address = this._model.Company_shouhuo_address;
            this._company_cto_name = this._model.Company_cto_name;
            this._company_cto_phone = this._model.Company_cto_phone;
            this._company_cto_email = this._model.Company_cto_email;
            this._company_cto_qq = this._model.Company_cto_qq;
            this._company_cto_weixin = this._model.Company_cto_weixin;
            this._lebierp_user_id_main = this._model.lebierp_User_id_main;
            // Last copy in this constructor. UpdateCols again stays at its initial value.
            this._lebierp_userlimit = this._model.lebierp_UserLimit;
            }
        }
      
        /// <summary>
        /// Loads with an SQLPara from LB.DataAccess, passed as received. The copy list matches the
        /// other two constructors.
        /// </summary>
        public PNorritec_User(LB.DataAccess.SQLPara para) {
            // Result handling matches the other overloads: null leaves every field at its initial
            // value.
            this._model = D_PNorritec_User.Instance.GetModel(para,0);
            // Prevents a NullReferenceException when GetModel finds nothing.
            if (this._model!=null) {
            // Third copy of the same list. A new field needs a line here as well.
            this._id = this._model.id;
            this._username = this._model.UserName;
            this._usernumber = this._model.UserNumber;
            this._password = this._model.Password;
            this._jypwd = this._model.JYpwd;
            this._email = this._model.Email;
            this._ischeckedemail = this._model.IsCheckedEmail;
            this._realname = this._model.RealName;
            this._lnum = this._model.lnum;
            this._sex = this._model.Sex;
            this._nickname = this._model.NickName;
            this._birthday = this._model.Birthday;
            this._pwdwen = this._model.pwdwen;
            this._pwdda = this._model.PasswordAnswer;
            this._point = this._model.Point;
            this._uavatar = this._model.Uavatar;
            this._city = this._model.City;
            this._area_id = this._model.Area_id;
            this._address = this._model.Address;
            this._mobilephone = this._model.MobilePhone;
            this._ischeckedmobilephone = this._model.IsCheckedMobilePhone;
            this._phone = this._model.Phone;
            this._qq = this._model.QQ;
            this._fax = this._model.Fax;
            this._postalcode = this._model.Postalcode;
            this._msn = this._model.Msn;
            this._weixin = this._model.weixin;
            this._alipay = this._model.alipay;
            this._aliwangwang = this._model.aliwangwang;
            this._momo = this._model.momo;
            this._job = this._model.job;
            this._yfmoney = this._model.Yfmoney;
            this._money = this._model.Money;
            this._money_xiaofei = this._model.Money_xiaofei;
            this._count_login = this._model.Count_Login;
            this._idnumber = this._model.IDNumber;
            this._idtype = this._model.IDType;
            this._ip_last = this._model.IP_Last;
            this._ip_this = this._model.IP_This;
            this._time_this = this._model.Time_This;
            this._time_last = this._model.Time_Last;
            this._time_reg = this._model.Time_Reg;
            this._upass = this._model.Upass;
            this._isopen = this._model.IsOpen;
            this._introduce = this._model.Introduce;
            this._userlevel_id = this._model.UserLevel_id;
            this._time_lastorder = this._model.Time_lastorder;
            this._user_address_id = this._model.User_Address_id;
            this._transport_price_id = this._model.Transport_Price_id;
            this._pay_id = this._model.Pay_id;
            this._onlinepay_id = this._model.OnlinePay_id;
            this._count_order = this._model.Count_Order;
            this._count_order_ok = this._model.Count_Order_OK;
            this._language = this._model.Language;
            this._checkcode = this._model.CheckCode;
            this._currency_id = this._model.Currency_id;
            this._currency_code = this._model.Currency_Code;
            this._face = this._model.Face;
            this._bind_qq_id = this._model.bind_qq_id;
            this._bind_qq_token = this._model.bind_qq_token;
            this._bind_qq_nickname = this._model.bind_qq_nickname;
            this._bind_weibo_id = this._model.bind_weibo_id;
            this._bind_weibo_token = this._model.bind_weibo_token;
            this._bind_weibo_nickname = this._model.bind_weibo_nickname;
            this._bind_taobao_id = this._model.bind_taobao_id;
            this._bind_taobao_token = this._model.bind_taobao_token;
            this._bind_taobao_nickname = this._model.bind_taobao_nickname;
            this._bind_facebook_id = this._model.bind_facebook_id;
            this._bind_facebook_token = this._model.bind_facebook_token;
            this._bind_facebook_nickname = this._model.bind_facebook_nickname;
            this._bind_weixin_nickname = this._model.bind_weixin_nickname;
            this._bind_weixin_token = this._model.bind_weixin_token;
            this._bind_weixin_id = this._model.bind_weixin_id;
            this._isplatformaccount = this._model.IsPlatformAccount;
            this._isanonymous = this._model.IsAnonymous;
            this._user_id_parent = this._model.User_id_parent;
            this._pay_password = this._model.Pay_Password;
            this._agentmoney = this._model.AgentMoney;
            this._agentmoney_history = this._model.AgentMoney_history;
            this._count_sonuser = this._model.Count_sonuser;
            this._cashaccount_code = this._model.CashAccount_Code;
            this._cashaccount_name = this._model.CashAccount_Name;
            this._cashaccount_bank = this._model.CashAccount_Bank;
            this._site_id = this._model.Site_id;
            this._money_order = this._model.Money_Order;
            this._money_product = this._model.Money_Product;
            this._money_transport = this._model.Money_Transport;
            this._money_bill = this._model.Money_Bill;
            this._time_end = this._model.Time_End;
            this._randnum = this._model.RandNum;
            this._pickup_id = this._model.PickUp_id;
            this._pickup_date = this._model.PickUp_Date;
            this._device_id = this._model.Device_id;
            this._device_system = this._model.Device_system;
            this._money_fanxian = this._model.Money_fanxian;
            this._dt_id = this._model.DT_id;
            this._isdel = this._model.IsDel;
            this._company_name = this._model.Company_Name;
            this._company_address = this._model.Company_Address;
            this._company_address1 = this._model.Company_Address1;
            this._company_address2 = this._model.Company_Address2;
            this._company_address3 = this._model.Company_Address3;
            this._company_domain = this._model.Company_Domain;
            this._company_yingyezhizhao = this._model.Company_yingyezhizhao;
            this._company_shuiwu = this._model.Company_shuiwu;
            this._company_photo = this._model.Company_photo;
            this._company_caigou_name = this._model.Company_caigou_name;
            this._company_caigou_phone = this._model.Company_caigou_phone;
            this._company_caigou_email = this._model.Company_caigou_email;
            this._company_caigou_qq = this._model.Company_caigou_qq;
            this._company_caigou_weixin = this._model.Company_caigou_weixin;
            this._company_shouhuo_name = this._model.Company_shouhuo_name;
            this._company_shouhuo_phone = this._model.Company_shouhuo_phone;
            this._company_shouhuo_email = this._model.Company_shouhuo_email;
            this._company_shouhuo_qq = this._model.Company_shouhuo_qq;
            this._company_shouhuo_weixin = this._model.Company_shouhuo_weixin;
            this._company_shouhuo_address = this._model.Company_shouhuo_address;
            this._company_cto_name = this._model.Company_cto_name;
            this._company_cto_phone = this._model.Company_cto_phone;
            this._company_cto_email = this._model.Company_cto_email;
            this._company_cto_qq = this._model.Company_cto_qq;
            this._company_cto_weixin = this._model.Company_cto_weixin;
            this._lebierp_user_id_main = this._model.lebierp_User_id_main;
            // Final copy. As in the other constructors, _UpdateCols is not set.
            this._lebierp_userlimit = this._model.lebierp_UserLimit;
            }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add() {
            // Passes this whole object and returns whatever int the data layer reports. Add itself
            // does not store that value in _id; since Update skips ids of 0 or below, assign id
            // before calling Update on a newly added object.
            return D_PNorritec_User.Instance.Add(this);
        }
        
        /// <summary>
        /// 修改一条数据
        /// </summary>
        public void Update() {
            // Forwards only when _id is above 0, so an unloaded or freshly built object makes this
            // call a silent no-op. It returns nothing, so a caller cannot tell a skipped call from
            // one that ran.
            if(this._id>0) D_PNorritec_User.Instance.Update(this);
        }
        
    	/// <summary>
        /// 页面参数绑定至对象
        /// </summary>
        public void BindForm()
        {
            // The instance is a reference, so the binder can set its properties in place. The
            // method returns nothing, and its effect shows only through this object's fields.
            D_PNorritec_User.Instance.BindForm(this);
        }
        /// <summary>
        /// 页面参数绑定至对象(防止SQL注入攻击)
        /// </summary>
        public void SafeBindForm()
        {
            // Hands over the same instance as BindForm but through the other binding method. Its
            // results also appear only as changes to this object's properties.
            D_PNorritec_User.Instance.SafeBindForm(this);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete() {
            // Passes only _id, including 0 if no record was loaded. It leaves _id, _isdel and the
            // other fields as they were, so the object stays usable afterwards and a later Update
            // still passes the id check.
            D_PNorritec_User.Instance.Delete(_id);
        }
       
    }
}
