namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Promotion: the generic D_Base over table Norritec_Promotion.
    /// </summary>
    public class D_Norritec_Promotion : D_Base<Norritec_Promotion, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Promotion _Instance;

        public static D_Norritec_Promotion Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Promotion("Norritec_Promotion");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Promotion(string tablename) : base(tablename)
        {
        }
    }
}
