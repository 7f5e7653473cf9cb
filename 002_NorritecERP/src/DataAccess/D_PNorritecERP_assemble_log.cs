/*
 * Keeps one accessor for NorritecERP_assemble_log: Instance builds it when the static field is
 * empty and hands back that same object on each later read.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritecERP_assemble_log, the generic data-access base over table NorritecERP_assemble_log.
    /// </summary>
    public class D_PNorritecERP_assemble_log : D_Base<PNorritecERP_assemble_log, LB.DataAccess.SQLPara>
    {
        private static D_PNorritecERP_assemble_log _Instance;

        public static D_PNorritecERP_assemble_log Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritecERP_assemble_log("NorritecERP_assemble_log");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        /// <summary>
        /// The name passes to the base unchanged; the Instance getter is the only place here that
        /// fixes it to NorritecERP_assemble_log.
        /// </summary>
        public D_PNorritecERP_assemble_log(string tablename) : base(tablename)
        {
        }
    }
}
