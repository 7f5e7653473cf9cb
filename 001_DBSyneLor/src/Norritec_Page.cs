using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Page
    /// </summary>
    [Serializable]
    public class Norritec_Page
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _node_id;
        public int Node_id
        {
            get { return _node_id; }
            set { _node_id = value; }
        }

        private int _user_id;
        public int user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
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
