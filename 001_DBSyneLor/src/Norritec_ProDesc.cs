using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_ProDesc
    /// </summary>
    [Serializable]
    public class Norritec_ProDesc
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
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
