namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Brand: the generic D_Base over table Norritec_Brand.
    /// </summary>
    public class D_Norritec_Brand : D_Base<Norritec_Brand, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Brand _Instance;

        public static D_Norritec_Brand Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Brand("Norritec_Brand");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Brand(string tablename) : base(tablename)
        {
        }
    }
}
