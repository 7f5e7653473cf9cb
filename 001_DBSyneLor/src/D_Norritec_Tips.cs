namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Tips: the generic D_Base over table Norritec_Tips.
    /// </summary>
    public class D_Norritec_Tips : D_Base<Norritec_Tips, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Tips _Instance;

        public static D_Norritec_Tips Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Tips("Norritec_Tips");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Tips(string tablename) : base(tablename)
        {
        }
    }
}
