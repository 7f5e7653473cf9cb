using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_UserLevel
    /// </summary>
    [Serializable]
    public class Norritec_UserLevel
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

        private decimal _moneytopoint;
        public decimal MoneyToPoint
        {
            get { return _moneytopoint; }
            set { _moneytopoint = value; }
        }

        private int _grade;
        public int Grade
        {
            get { return _grade; }
            set { _grade = value; }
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
