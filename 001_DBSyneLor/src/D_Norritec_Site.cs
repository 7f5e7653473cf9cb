namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Site: the generic D_Base over table Norritec_Site.
    /// </summary>
    public class D_Norritec_Site : D_Base<Norritec_Site, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Site _Instance;

        public static D_Norritec_Site Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Site("Norritec_Site");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Site(string tablename) : base(tablename)
        {
        }
    }
}
