namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Product_Combo: the generic D_Base over table Norritec_Product_Combo.
    /// </summary>
    public class D_Norritec_Product_Combo : D_Base<Norritec_Product_Combo, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Product_Combo _Instance;

        public static D_Norritec_Product_Combo Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Product_Combo("Norritec_Product_Combo");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Product_Combo(string tablename) : base(tablename)
        {
        }
    }
}
