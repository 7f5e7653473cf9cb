namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_ImageSize: the generic D_Base over table Norritec_ImageSize.
    /// </summary>
    public class D_Norritec_ImageSize : D_Base<Norritec_ImageSize, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_ImageSize _Instance;

        public static D_Norritec_ImageSize Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_ImageSize("Norritec_ImageSize");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_ImageSize(string tablename) : base(tablename)
        {
        }
    }
}
