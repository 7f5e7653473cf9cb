namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Menu: the generic D_Base over table Norritec_Menu.
    /// </summary>
    public class D_Norritec_Menu : D_Base<Norritec_Menu, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Menu _Instance;

        public static D_Norritec_Menu Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Menu("Norritec_Menu");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Menu(string tablename) : base(tablename)
        {
        }
    }
}
