namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Theme_Page: the generic D_Base over table Norritec_Theme_Page.
    /// </summary>
    public class D_Norritec_Theme_Page : D_Base<Norritec_Theme_Page, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Theme_Page _Instance;

        public static D_Norritec_Theme_Page Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Theme_Page("Norritec_Theme_Page");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Theme_Page(string tablename) : base(tablename)
        {
        }
    }
}
