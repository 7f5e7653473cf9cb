namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Transport: the generic D_Base over table Norritec_Transport.
    /// </summary>
    public class D_Norritec_Transport : D_Base<Norritec_Transport, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Transport _Instance;

        public static D_Norritec_Transport Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Transport("Norritec_Transport");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Transport(string tablename) : base(tablename)
        {
        }
    }
}
