namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Version: the generic D_Base over table Norritec_Version.
    /// </summary>
    public class D_Norritec_Version : D_Base<Norritec_Version, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Version _Instance;

        public static D_Norritec_Version Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Version("Norritec_Version");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Version(string tablename) : base(tablename)
        {
        }
    }
}
