namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Pro_Tag: the generic D_Base over table Norritec_Pro_Tag.
    /// </summary>
    public class D_Norritec_Pro_Tag : D_Base<Norritec_Pro_Tag, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Pro_Tag _Instance;

        public static D_Norritec_Pro_Tag Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Pro_Tag("Norritec_Pro_Tag");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Pro_Tag(string tablename) : base(tablename)
        {
        }
    }
}
