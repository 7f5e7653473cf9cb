namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_PickUp: the generic D_Base over table Norritec_PickUp.
    /// </summary>
    public class D_Norritec_PickUp : D_Base<Norritec_PickUp, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_PickUp _Instance;

        public static D_Norritec_PickUp Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_PickUp("Norritec_PickUp");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_PickUp(string tablename) : base(tablename)
        {
        }
    }
}
