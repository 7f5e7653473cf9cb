namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_TabChild: the generic D_Base over table Norritec_TabChild.
    /// </summary>
    public class D_Norritec_TabChild : D_Base<Norritec_TabChild, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_TabChild _Instance;

        public static D_Norritec_TabChild Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_TabChild("Norritec_TabChild");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_TabChild(string tablename) : base(tablename)
        {
        }
    }
}
