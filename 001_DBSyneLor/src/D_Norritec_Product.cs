namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Product: the generic D_Base over table Norritec_Product.
    /// </summary>
    public class D_Norritec_Product : D_Base<Norritec_Product, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Product _Instance;

        public static D_Norritec_Product Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Product("Norritec_Product");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Product(string tablename) : base(tablename)
        {
        }
    }
}
