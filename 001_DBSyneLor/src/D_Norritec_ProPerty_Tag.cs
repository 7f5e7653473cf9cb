namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_ProPerty_Tag: the generic D_Base over table Norritec_ProPerty_Tag.
    /// </summary>
    public class D_Norritec_ProPerty_Tag : D_Base<Norritec_ProPerty_Tag, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_ProPerty_Tag _Instance;

        public static D_Norritec_ProPerty_Tag Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_ProPerty_Tag("Norritec_ProPerty_Tag");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_ProPerty_Tag(string tablename) : base(tablename)
        {
        }
    }
}
