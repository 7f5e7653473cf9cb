namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_ServicePanel_Type: the generic D_Base over table Norritec_ServicePanel_Type.
    /// </summary>
    public class D_Norritec_ServicePanel_Type : D_Base<Norritec_ServicePanel_Type, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_ServicePanel_Type _Instance;

        public static D_Norritec_ServicePanel_Type Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_ServicePanel_Type("Norritec_ServicePanel_Type");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_ServicePanel_Type(string tablename) : base(tablename)
        {
        }
    }
}
