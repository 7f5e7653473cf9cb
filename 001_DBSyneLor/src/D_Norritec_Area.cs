namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Area: the generic D_Base over table Norritec_Area.
    /// </summary>
    public class D_Norritec_Area : D_Base<Norritec_Area, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Area _Instance;

        public static D_Norritec_Area Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Area("Norritec_Area");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Area(string tablename) : base(tablename)
        {
        }
    }
}
