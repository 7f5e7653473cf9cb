using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_weixin_qrcode
    /// </summary>
    [Serializable]
    public class Norritec_weixin_qrcode
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _dt_id;
        public int DT_id
        {
            get { return _dt_id; }
            set { _dt_id = value; }
        }

        private DateTime _time_add = DateTime.Now;
        public DateTime Time_add
        {
            get { return _time_add; }
            set { _time_add = value; }
        }

        private int _user_id;
        public int User_id
        {
            get { return _user_id; }
            set { _user_id = value; }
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
