namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Product_Limit: the generic D_Base over table Norritec_Product_Limit.
    /// </summary>
    public class D_Norritec_Product_Limit : D_Base<Norritec_Product_Limit, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Product_Limit _Instance;

        public static D_Norritec_Product_Limit Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Product_Limit("Norritec_Product_Limit");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Product_Limit(string tablename) : base(tablename)
        {
        }
    }
}
