using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Supplier
    /// </summary>
    [Serializable]
    public class Norritec_Supplier
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _company = "";
        public string Company
        {
            get { return _company; }
            set { _company = value; }
        }

        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _suppliernumber = "";
        public string SupplierNumber
        {
            get { return _suppliernumber; }
            set { _suppliernumber = value; }
        }

        private int _area_id;
        public int Area_id
        {
            get { return _area_id; }
            set { _area_id = value; }
        }

        private int _supplier_group_id;
        public int Supplier_Group_id
        {
            get { return _supplier_group_id; }
            set { _supplier_group_id = value; }
        }

        private DateTime _time_reg = DateTime.Now;
        public DateTime Time_Reg
        {
            get { return _time_reg; }
            set { _time_reg = value; }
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
