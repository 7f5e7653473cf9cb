using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_BillType
    /// </summary>
    [Serializable]
    public class Norritec_BillType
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

        private int _type_id_billtype;
        public int Type_id_BillType
        {
            get { return _type_id_billtype; }
            set { _type_id_billtype = value; }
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
