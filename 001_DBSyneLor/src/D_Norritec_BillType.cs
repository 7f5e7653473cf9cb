namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_BillType: the generic D_Base over table Norritec_BillType.
    /// </summary>
    public class D_Norritec_BillType : D_Base<Norritec_BillType, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_BillType _Instance;

        public static D_Norritec_BillType Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_BillType("Norritec_BillType");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_BillType(string tablename) : base(tablename)
        {
        }
    }
}
