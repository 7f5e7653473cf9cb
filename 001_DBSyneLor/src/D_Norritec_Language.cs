namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Language: the generic D_Base over table Norritec_Language.
    /// </summary>
    public class D_Norritec_Language : D_Base<Norritec_Language, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Language _Instance;

        public static D_Norritec_Language Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Language("Norritec_Language");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Language(string tablename) : base(tablename)
        {
        }
    }
}
