namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Transport_Price: the generic D_Base over table Norritec_Transport_Price.
    /// </summary>
    public class D_Norritec_Transport_Price : D_Base<Norritec_Transport_Price, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Transport_Price _Instance;

        public static D_Norritec_Transport_Price Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Transport_Price("Norritec_Transport_Price");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Transport_Price(string tablename) : base(tablename)
        {
        }
    }
}
