using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Product_Limit
    /// </summary>
    [Serializable]
    public class Norritec_Product_Limit
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _user_id;
        public int User_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        private int _userlevel_id;
        public int UserLevel_id
        {
            get { return _userlevel_id; }
            set { _userlevel_id = value; }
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
