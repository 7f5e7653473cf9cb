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
