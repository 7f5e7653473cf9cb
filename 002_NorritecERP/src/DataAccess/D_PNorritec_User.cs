/*
 * Holds one shared accessor for Norritec_User, built on the first read of Instance and returned by
 * every read after.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritec_User, the generic data-access base over table Norritec_User.
    /// </summary>
    public class D_PNorritec_User : D_Base<PNorritec_User, LB.DataAccess.SQLPara>
    {
        private static D_PNorritec_User _Instance;

        public static D_PNorritec_User Instance
        {
            get
            {
                if (_Instance == null)
                {
                    // This is the only place that binds the accessor returned by Instance to
                    // Norritec_User.
                    _Instance = new D_PNorritec_User("Norritec_User");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_PNorritec_User(string tablename) : base(tablename)
        {
        }
    }
}
