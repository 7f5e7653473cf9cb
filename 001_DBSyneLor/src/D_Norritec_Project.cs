namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Project: the generic D_Base over table Norritec_Project.
    /// </summary>
    public class D_Norritec_Project : D_Base<Norritec_Project, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Project _Instance;

        public static D_Norritec_Project Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Project("Norritec_Project");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Project(string tablename) : base(tablename)
        {
        }
    }
}
