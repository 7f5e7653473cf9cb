namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Page: the generic D_Base over table Norritec_Page.
    /// </summary>
    public class D_Norritec_Page : D_Base<Norritec_Page, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Page _Instance;

        public static D_Norritec_Page Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Page("Norritec_Page");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Page(string tablename) : base(tablename)
        {
        }
    }
}
