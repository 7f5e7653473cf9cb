namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Currency: the generic D_Base over table Norritec_Currency.
    /// </summary>
    public class D_Norritec_Currency : D_Base<Norritec_Currency, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Currency _Instance;

        public static D_Norritec_Currency Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Currency("Norritec_Currency");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Currency(string tablename) : base(tablename)
        {
        }
    }
}
