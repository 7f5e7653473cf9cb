namespace DB.SyneLor
{
    /// <summary>
    /// 数据访问类D_Norritec_Image: the generic D_Base over table Norritec_Image.
    /// </summary>
    public class D_Norritec_Image : D_Base<Norritec_Image, LB.DataAccess.SQLPara>
    {
        private static D_Norritec_Image _Instance;

        public static D_Norritec_Image Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Image("Norritec_Image");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_Norritec_Image(string tablename) : base(tablename)
        {
        }
    }
}
