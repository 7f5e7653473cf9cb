namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Supplier_UserGroup: the generic D_Base over table Norritec_Supplier_UserGroup.
    /// </summary>
    public class D_Norritec_Supplier_UserGroup : D_Base<Norritec_Supplier_UserGroup, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Supplier_UserGroup _Instance;

        public static D_Norritec_Supplier_UserGroup Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Supplier_UserGroup("Norritec_Supplier_UserGroup");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Supplier_UserGroup(string tablename) : base(tablename)
        {
        }
    }
}
