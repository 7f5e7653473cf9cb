namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Agent_Product_Level: the generic D_Base over table Norritec_Agent_Product_Level.
    /// </summary>
    public class D_Norritec_Agent_Product_Level : D_Base<Norritec_Agent_Product_Level, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Agent_Product_Level _Instance;

        public static D_Norritec_Agent_Product_Level Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Agent_Product_Level("Norritec_Agent_Product_Level");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Agent_Product_Level(string tablename) : base(tablename)
        {
        }
    }
}
