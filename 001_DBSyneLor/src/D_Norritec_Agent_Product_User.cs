namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Agent_Product_User: the generic D_Base over table Norritec_Agent_Product_User.
    /// </summary>
    public class D_Norritec_Agent_Product_User : D_Base<Norritec_Agent_Product_User, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Agent_Product_User _Instance;

        public static D_Norritec_Agent_Product_User Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Agent_Product_User("Norritec_Agent_Product_User");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Agent_Product_User(string tablename) : base(tablename)
        {
        }
    }
}
