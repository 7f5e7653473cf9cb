using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Administrator
    /// </summary>
    [Serializable]
    public class Norritec_Administrator
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _username = "";
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _password = "";
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _power_codes = "";
        public string Power_Codes
        {
            get { return _power_codes; }
            set { _power_codes = value; }
        }

        private string _project_ids = "";
        public string Project_ids
        {
            get { return _project_ids; }
            set { _project_ids = value; }
        }

        private string _site_ids = "";
        public string Site_ids
        {
            get { return _site_ids; }
            set { _site_ids = value; }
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
