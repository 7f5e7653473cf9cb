using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Log
    /// </summary>
    [Serializable]
    public class Norritec_Log
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _content = "";
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        private string _tablename = "";
        public string TableName
        {
            get { return _tablename; }
            set { _tablename = value; }
        }

        private string _tablekey = "";
        public string TableKey
        {
            get { return _tablekey; }
            set { _tablekey = value; }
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

        private DateTime _time_add = DateTime.Now;
        public DateTime Time_Add
        {
            get { return _time_add; }
            set { _time_add = value; }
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
