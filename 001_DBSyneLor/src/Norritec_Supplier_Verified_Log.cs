using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Supplier_Verified_Log
    /// </summary>
    [Serializable]
    public class Norritec_Supplier_Verified_Log
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _imageurl = "";
        public string ImageUrl
        {
            get { return _imageurl; }
            set { _imageurl = value; }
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

        private int _type_id_supplierverifiedstatus;
        public int Type_id_SupplierVerifiedStatus
        {
            get { return _type_id_supplierverifiedstatus; }
            set { _type_id_supplierverifiedstatus = value; }
        }

        private int _verified_id;
        public int Verified_id
        {
            get { return _verified_id; }
            set { _verified_id = value; }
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
