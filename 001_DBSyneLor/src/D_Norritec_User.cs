namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_User: the generic D_Base over table Norritec_User.
    /// </summary>
    public class D_Norritec_User : D_Base<Norritec_User, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_User _Instance;

        public static D_Norritec_User Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_User("Norritec_User");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_User(string tablename) : base(tablename)
        {
        }
    }
}
