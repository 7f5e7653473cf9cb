using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Express_Shipper
    /// </summary>
    [Serializable]
    public class Norritec_Express_Shipper
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _status;
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _sort;
        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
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
