namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_UserLevel: the generic D_Base over table Norritec_UserLevel.
    /// </summary>
    public class D_Norritec_UserLevel : D_Base<Norritec_UserLevel, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_UserLevel _Instance;

        public static D_Norritec_UserLevel Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_UserLevel("Norritec_UserLevel");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_UserLevel(string tablename) : base(tablename)
        {
        }
    }
}
