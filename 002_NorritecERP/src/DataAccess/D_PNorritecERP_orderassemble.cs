/*
 * Pairs the generic base with NorritecERP_orderassemble and caches one accessor: the Instance
 * getter builds it on demand, later reads reuse it, and the setter can replace it.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritecERP_orderassemble, the generic data-access base over table NorritecERP_orderassemble.
    /// </summary>
    public class D_PNorritecERP_orderassemble : D_Base<PNorritecERP_orderassemble, LB.DataAccess.SQLPara>
    {
        /// <summary>
        /// Starts null; nothing is built until Instance is first read.
        /// </summary>
        private static D_PNorritecERP_orderassemble _Instance;

        public static D_PNorritecERP_orderassemble Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritecERP_orderassemble("NorritecERP_orderassemble");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_PNorritecERP_orderassemble(string tablename) : base(tablename)
        {
        }
    }
}
