using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Inquiry
    /// </summary>
    [Serializable]
    public class Norritec_Inquiry
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _content = "";
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        private string _email = "";
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _language = "";
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        private string _phone = "";
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        private string _subject = "";
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        private DateTime _time_add = DateTime.Now;
        public DateTime Time_Add
        {
            get { return _time_add; }
            set { _time_add = value; }
        }

        private DateTime _time_update = DateTime.Now;
        public DateTime Time_Update
        {
            get { return _time_update; }
            set { _time_update = value; }
        }

        private int _type_id_inquirystatus;
        public int Type_id_InquiryStatus
        {
            get { return _type_id_inquirystatus; }
            set { _type_id_inquirystatus = value; }
        }

        private string _username = "";
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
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
