/*
 * Binds the generic base to NorritecERP_assemble and keeps one accessor for it in a static field,
 * filled on the first read of Instance.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritecERP_assemble, the generic data-access base over table NorritecERP_assemble.
    /// </summary>
    public class D_PNorritecERP_assemble : D_Base<PNorritecERP_assemble, LB.DataAccess.SQLPara>
    {
        private static D_PNorritecERP_assemble _Instance;

        public static D_PNorritecERP_assemble Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritecERP_assemble("NorritecERP_assemble");
                }
                return _Instance;
            }
            // Lets a caller swap in another D_PNorritecERP_assemble, such as a subclass, which
            // later reads then return.
            set { _Instance = value; }
        }

        public D_PNorritecERP_assemble(string tablename) : base(tablename)
        {
        }
    }
}
