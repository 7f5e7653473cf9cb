using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Brand
    /// </summary>
    [Serializable]
    public class Norritec_Brand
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

        private string _firstletter = "";
        public string FirstLetter
        {
            get { return _firstletter; }
            set { _firstletter = value; }
        }

        private int _type_id_brandstatus;
        public int Type_id_BrandStatus
        {
            get { return _type_id_brandstatus; }
            set { _type_id_brandstatus = value; }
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
