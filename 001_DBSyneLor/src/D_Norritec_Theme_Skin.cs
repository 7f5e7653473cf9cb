namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Theme_Skin: the generic D_Base over table Norritec_Theme_Skin.
    /// </summary>
    public class D_Norritec_Theme_Skin : D_Base<Norritec_Theme_Skin, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Theme_Skin _Instance;

        public static D_Norritec_Theme_Skin Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Theme_Skin("Norritec_Theme_Skin");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Theme_Skin(string tablename) : base(tablename)
        {
        }
    }
}
