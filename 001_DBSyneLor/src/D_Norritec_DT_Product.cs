namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_DT_Product: the generic D_Base over table Norritec_DT_Product.
    /// </summary>
    public class D_Norritec_DT_Product : D_Base<Norritec_DT_Product, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_DT_Product _Instance;

        public static D_Norritec_DT_Product Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_DT_Product("Norritec_DT_Product");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_DT_Product(string tablename) : base(tablename)
        {
        }
    }
}
