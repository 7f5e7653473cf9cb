namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Cash: the generic D_Base over table Norritec_Cash.
    /// </summary>
    public class D_Norritec_Cash : D_Base<Norritec_Cash, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Cash _Instance;

        public static D_Norritec_Cash Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Cash("Norritec_Cash");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Cash(string tablename) : base(tablename)
        {
        }
    }
}
