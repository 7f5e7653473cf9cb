using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Theme_Page
    /// </summary>
    [Serializable]
    public class Norritec_Theme_Page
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

        private string _seo_title = "";
        public string SEO_Title
        {
            get { return _seo_title; }
            set { _seo_title = value; }
        }

        private string _seo_description = "";
        public string SEO_Description
        {
            get { return _seo_description; }
            set { _seo_description = value; }
        }

        private string _seo_keywords = "";
        public string SEO_Keywords
        {
            get { return _seo_keywords; }
            set { _seo_keywords = value; }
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
