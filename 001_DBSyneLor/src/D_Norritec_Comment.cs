namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Comment: the generic D_Base over table Norritec_Comment.
    /// </summary>
    public class D_Norritec_Comment : D_Base<Norritec_Comment, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Comment _Instance;

        public static D_Norritec_Comment Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Comment("Norritec_Comment");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Comment(string tablename) : base(tablename)
        {
        }
    }
}
