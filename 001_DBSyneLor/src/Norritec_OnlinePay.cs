using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_OnlinePay
    /// </summary>
    [Serializable]
    public class Norritec_OnlinePay
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _code = "";
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private decimal _feerate;
        public decimal FeeRate
        {
            get { return _feerate; }
            set { _feerate = value; }
        }

        private int _isused;
        public int IsUsed
        {
            get { return _isused; }
            set { _isused = value; }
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
