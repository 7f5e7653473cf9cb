namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Pay: the generic D_Base over table Norritec_Pay.
    /// </summary>
    public class D_Norritec_Pay : D_Base<Norritec_Pay, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Pay _Instance;

        public static D_Norritec_Pay Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Pay("Norritec_Pay");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Pay(string tablename) : base(tablename)
        {
        }
    }
}
