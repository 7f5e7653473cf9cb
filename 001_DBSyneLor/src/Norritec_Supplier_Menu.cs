using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Supplier_Menu
    /// </summary>
    [Serializable]
    public class Norritec_Supplier_Menu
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

        private string _image = "";
        public string Image
        {
            get { return _image; }
            set { _image = value; }
        }

        private int _issys;
        public int IsSYS
        {
            get { return _issys; }
            set { _issys = value; }
        }

        private int _isshow;
        public int Isshow
        {
            get { return _isshow; }
            set { _isshow = value; }
        }

        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _sort;
        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        private string _url = "";
        public string URL
        {
            get { return _url; }
            set { _url = value; }
        }

        private int _parentid;
        public int parentid
        {
            get { return _parentid; }
            set { _parentid = value; }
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
