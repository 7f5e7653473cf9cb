namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Express_Shipper: the generic D_Base over table Norritec_Express_Shipper.
    /// </summary>
    public class D_Norritec_Express_Shipper : D_Base<Norritec_Express_Shipper, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Express_Shipper _Instance;

        public static D_Norritec_Express_Shipper Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Express_Shipper("Norritec_Express_Shipper");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Express_Shipper(string tablename) : base(tablename)
        {
        }
    }
}
