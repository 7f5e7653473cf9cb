using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Express_Log
    /// </summary>
    [Serializable]
    public class Norritec_Express_Log
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _idlist = "";
        public string IdList
        {
            get { return _idlist; }
            set { _idlist = value; }
        }

        private string _number = "";
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        private int _status;
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _supplier_id;
        public int Supplier_id
        {
            get { return _supplier_id; }
            set { _supplier_id = value; }
        }

        private DateTime _time_add = DateTime.Now;
        public DateTime Time_Add
        {
            get { return _time_add; }
            set { _time_add = value; }
        }

        private string _transport_name = "";
        public string Transport_Name
        {
            get { return _transport_name; }
            set { _transport_name = value; }
        }

        private int _transport_id;
        public int Transport_id
        {
            get { return _transport_id; }
            set { _transport_id = value; }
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
