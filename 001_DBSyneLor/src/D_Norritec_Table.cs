namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Table: the generic D_Base over table Norritec_Table.
    /// </summary>
    public class D_Norritec_Table : D_Base<Norritec_Table, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Table _Instance;

        public static D_Norritec_Table Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Table("Norritec_Table");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Table(string tablename) : base(tablename)
        {
        }
    }
}
