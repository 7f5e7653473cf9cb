namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Language_Tag: the generic D_Base over table Norritec_Language_Tag.
    /// </summary>
    public class D_Norritec_Language_Tag : D_Base<Norritec_Language_Tag, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Language_Tag _Instance;

        public static D_Norritec_Language_Tag Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Language_Tag("Norritec_Language_Tag");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Language_Tag(string tablename) : base(tablename)
        {
        }
    }
}
