namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Product_Stock_Log: the generic D_Base over table Norritec_Product_Stock_Log.
    /// </summary>
    public class D_Norritec_Product_Stock_Log : D_Base<Norritec_Product_Stock_Log, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Product_Stock_Log _Instance;

        public static D_Norritec_Product_Stock_Log Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Product_Stock_Log("Norritec_Product_Stock_Log");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Product_Stock_Log(string tablename) : base(tablename)
        {
        }
    }
}
