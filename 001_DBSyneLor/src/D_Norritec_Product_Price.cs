namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Product_Price: the generic D_Base over table Norritec_Product_Price.
    /// </summary>
    public class D_Norritec_Product_Price : D_Base<Norritec_Product_Price, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Product_Price _Instance;

        public static D_Norritec_Product_Price Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Product_Price("Norritec_Product_Price");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Product_Price(string tablename) : base(tablename)
        {
        }
    }
}
