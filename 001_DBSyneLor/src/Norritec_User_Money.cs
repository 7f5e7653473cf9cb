using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_User_Money
    /// </summary>
    [Serializable]
    public class Norritec_User_Money
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _user_id;
        public int User_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        private int _type_id_moneytype;
        public int Type_id_MoneyType
        {
            get { return _type_id_moneytype; }
            set { _type_id_moneytype = value; }
        }

        private int _admin_id;
        public int Admin_id
        {
            get { return _admin_id; }
            set { _admin_id = value; }
        }

        private string _admin_username = "";
        public string Admin_UserName
        {
            get { return _admin_username; }
            set { _admin_username = value; }
        }

        private string _remark = "";
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private DateTime _time_update = DateTime.Now;
        public DateTime Time_Update
        {
            get { return _time_update; }
            set { _time_update = value; }
        }

        private decimal _money;
        public decimal Money
        {
            get { return _money; }
            set { _money = value; }
        }

        private int _type_id_moneystatus;
        public int Type_id_MoneyStatus
        {
            get { return _type_id_moneystatus; }
            set { _type_id_moneystatus = value; }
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
