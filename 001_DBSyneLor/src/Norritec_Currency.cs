using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Currency
    /// </summary>
    [Serializable]
    public class Norritec_Currency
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

        private decimal _exchangerate;
        public decimal ExchangeRate
        {
            get { return _exchangerate; }
            set { _exchangerate = value; }
        }

        private string _msige = "";
        public string Msige
        {
            get { return _msige; }
            set { _msige = value; }
        }

        private int _isdefault;
        public int IsDefault
        {
            get { return _isdefault; }
            set { _isdefault = value; }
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
