namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Order_Product: the generic D_Base over table Norritec_Order_Product.
    /// </summary>
    public class D_Norritec_Order_Product : D_Base<Norritec_Order_Product, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Order_Product _Instance;

        public static D_Norritec_Order_Product Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Order_Product("Norritec_Order_Product");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Order_Product(string tablename) : base(tablename)
        {
        }
    }
}
