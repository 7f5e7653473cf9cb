namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Units: the generic D_Base over table Norritec_Units.
    /// </summary>
    public class D_Norritec_Units : D_Base<Norritec_Units, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Units _Instance;

        public static D_Norritec_Units Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Units("Norritec_Units");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Units(string tablename) : base(tablename)
        {
        }
    }
}
