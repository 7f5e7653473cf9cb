/*
 * Lazily creates and caches the accessor for NorritecERP_order_product. Reads of Instance share
 * one object, built with that table name the first time the field is found null.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritecERP_order_product, the generic data-access base over table NorritecERP_order_product.
    /// </summary>
    public class D_PNorritecERP_order_product : D_Base<PNorritecERP_order_product, LB.DataAccess.SQLPara>
    {
        private static D_PNorritecERP_order_product _Instance;

        public static D_PNorritecERP_order_product Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritecERP_order_product("NorritecERP_order_product");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        /// <summary>
        /// Public, so separate accessors may be built too; they are not stored in the static field.
        /// </summary>
        public D_PNorritecERP_order_product(string tablename) : base(tablename)
        {
        }
    }
}
