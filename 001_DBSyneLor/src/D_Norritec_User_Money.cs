namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_User_Money: the generic D_Base over table Norritec_User_Money.
    /// </summary>
    public class D_Norritec_User_Money : D_Base<Norritec_User_Money, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_User_Money _Instance;

        public static D_Norritec_User_Money Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_User_Money("Norritec_User_Money");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_User_Money(string tablename) : base(tablename)
        {
        }
    }
}
