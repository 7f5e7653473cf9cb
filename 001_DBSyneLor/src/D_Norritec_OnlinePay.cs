namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_OnlinePay: the generic D_Base over table Norritec_OnlinePay.
    /// </summary>
    public class D_Norritec_OnlinePay : D_Base<Norritec_OnlinePay, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_OnlinePay _Instance;

        public static D_Norritec_OnlinePay Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_OnlinePay("Norritec_OnlinePay");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_OnlinePay(string tablename) : base(tablename)
        {
        }
    }
}
