namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Administrator: the generic D_Base over table Norritec_Administrator.
    /// </summary>
    public class D_Norritec_Administrator : D_Base<Norritec_Administrator, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Administrator _Instance;

        public static D_Norritec_Administrator Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Administrator("Norritec_Administrator");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Administrator(string tablename) : base(tablename)
        {
        }
    }
}
