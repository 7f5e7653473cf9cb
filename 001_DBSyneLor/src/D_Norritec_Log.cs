namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Log: the generic D_Base over table Norritec_Log.
    /// </summary>
    public class D_Norritec_Log : D_Base<Norritec_Log, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Log _Instance;

        public static D_Norritec_Log Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Log("Norritec_Log");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Log(string tablename) : base(tablename)
        {
        }
    }
}
