using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Product_Stock_Log
    /// </summary>
    [Serializable]
    public class Norritec_Product_Stock_Log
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

        private int _count;
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        private int _type_id_stockchangetype;
        public int Type_id_StockChangeType
        {
            get { return _type_id_stockchangetype; }
            set { _type_id_stockchangetype = value; }
        }

        private int _order_id;
        public int Order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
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
