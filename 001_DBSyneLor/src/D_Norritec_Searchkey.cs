namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Searchkey: the generic D_Base over table Norritec_Searchkey.
    /// </summary>
    public class D_Norritec_Searchkey : D_Base<Norritec_Searchkey, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Searchkey _Instance;

        public static D_Norritec_Searchkey Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Searchkey("Norritec_Searchkey");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Searchkey(string tablename) : base(tablename)
        {
        }
    }
}
