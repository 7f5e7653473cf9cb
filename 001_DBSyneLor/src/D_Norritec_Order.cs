namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Order: the generic D_Base over table Norritec_Order.
    /// </summary>
    public class D_Norritec_Order : D_Base<Norritec_Order, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Order _Instance;

        public static D_Norritec_Order Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Order("Norritec_Order");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Order(string tablename) : base(tablename)
        {
        }
    }
}
