/*
 * Keeps one lazily built accessor for NorritecERP_store_product_log. The first read of Instance
 * creates it with that table name, and each later read returns it until a caller assigns another.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritecERP_store_product_log, the generic data-access base over table NorritecERP_store_product_log.
    /// </summary>
    public class D_PNorritecERP_store_product_log : D_Base<PNorritecERP_store_product_log, LB.DataAccess.SQLPara>
    {
        private static D_PNorritecERP_store_product_log _Instance;

        public static D_PNorritecERP_store_product_log Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritecERP_store_product_log("NorritecERP_store_product_log");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        /// <summary>
        /// The name is handed to the base unchanged; a direct call with another name yields an
        /// accessor that Instance does not hold.
        /// </summary>
        public D_PNorritecERP_store_product_log(string tablename) : base(tablename)
        {
        }
    }
}
