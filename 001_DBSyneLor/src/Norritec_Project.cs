using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Project
    /// </summary>
    [Serializable]
    public class Norritec_Project
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _pro_type_ids = "";
        public string Pro_Type_ids
        {
            get { return _pro_type_ids; }
            set { _pro_type_ids = value; }
        }

        private string _site_ids = "";
        public string Site_ids
        {
            get { return _site_ids; }
            set { _site_ids = value; }
        }

        private string _supplier_ids = "";
        public string Supplier_ids
        {
            get { return _supplier_ids; }
            set { _supplier_ids = value; }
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
