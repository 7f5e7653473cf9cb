namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Card: the generic D_Base over table Norritec_Card.
    /// </summary>
    public class D_Norritec_Card : D_Base<Norritec_Card, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Card _Instance;

        public static D_Norritec_Card Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Card("Norritec_Card");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Card(string tablename) : base(tablename)
        {
        }
    }
}
