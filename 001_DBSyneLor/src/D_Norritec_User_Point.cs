namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_User_Point: the generic D_Base over table Norritec_User_Point.
    /// </summary>
    public class D_Norritec_User_Point : D_Base<Norritec_User_Point, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_User_Point _Instance;

        public static D_Norritec_User_Point Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_User_Point("Norritec_User_Point");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_User_Point(string tablename) : base(tablename)
        {
        }
    }
}
