using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Transport
    /// </summary>
    [Serializable]
    public class Norritec_Transport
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

        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _type_id_transporttype;
        public int Type_id_TransportType
        {
            get { return _type_id_transporttype; }
            set { _type_id_transporttype = value; }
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
