namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Transport_Container: the generic D_Base over table Norritec_Transport_Container.
    /// </summary>
    public class D_Norritec_Transport_Container : D_Base<Norritec_Transport_Container, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Transport_Container _Instance;

        public static D_Norritec_Transport_Container Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Transport_Container("Norritec_Transport_Container");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Transport_Container(string tablename) : base(tablename)
        {
        }
    }
}
