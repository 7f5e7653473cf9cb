namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Supplier: the generic D_Base over table Norritec_Supplier.
    /// </summary>
    public class D_Norritec_Supplier : D_Base<Norritec_Supplier, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Supplier _Instance;

        public static D_Norritec_Supplier Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Supplier("Norritec_Supplier");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Supplier(string tablename) : base(tablename)
        {
        }
    }
}
