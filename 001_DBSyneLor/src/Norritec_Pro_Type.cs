using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Pro_Type
    /// </summary>
    [Serializable]
    public class Norritec_Pro_Type
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _parentid;
        public int Parentid
        {
            get { return _parentid; }
            set { _parentid = value; }
        }

        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _path = "";
        public string Path
        {
            get { return _path; }
            set { _path = value; }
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
