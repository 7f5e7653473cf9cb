using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Product_Combo
    /// </summary>
    [Serializable]
    public class Norritec_Product_Combo
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _product_id;
        public int Product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }

        private int _product_id_son;
        public int Product_id_son
        {
            get { return _product_id_son; }
            set { _product_id_son = value; }
        }

        private int _count;
        public int Count
        {
            get { return _count; }
            set { _count = value; }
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
