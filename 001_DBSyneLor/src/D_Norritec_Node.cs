namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Node: the generic D_Base over table Norritec_Node.
    /// </summary>
    public class D_Norritec_Node : D_Base<Norritec_Node, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Node _Instance;

        public static D_Norritec_Node Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Node("Norritec_Node");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Node(string tablename) : base(tablename)
        {
        }
    }
}
