namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_ProPerty: the generic D_Base over table Norritec_ProPerty.
    /// </summary>
    public class D_Norritec_ProPerty : D_Base<Norritec_ProPerty, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_ProPerty _Instance;

        public static D_Norritec_ProPerty Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_ProPerty("Norritec_ProPerty");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_ProPerty(string tablename) : base(tablename)
        {
        }
    }
}
