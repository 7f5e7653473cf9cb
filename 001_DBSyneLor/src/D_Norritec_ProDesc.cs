namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_ProDesc: the generic D_Base over table Norritec_ProDesc.
    /// </summary>
    public class D_Norritec_ProDesc : D_Base<Norritec_ProDesc, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_ProDesc _Instance;

        public static D_Norritec_ProDesc Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_ProDesc("Norritec_ProDesc");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_ProDesc(string tablename) : base(tablename)
        {
        }
    }
}
