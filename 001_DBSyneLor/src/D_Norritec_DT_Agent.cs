namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_DT_Agent: the generic D_Base over table Norritec_DT_Agent.
    /// </summary>
    public class D_Norritec_DT_Agent : D_Base<Norritec_DT_Agent, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_DT_Agent _Instance;

        public static D_Norritec_DT_Agent Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_DT_Agent("Norritec_DT_Agent");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_DT_Agent(string tablename) : base(tablename)
        {
        }
    }
}
