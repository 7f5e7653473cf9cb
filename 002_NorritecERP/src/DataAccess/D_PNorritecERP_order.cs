/*
 * Keeps one accessor for NorritecERP_order in a static field, creating it on the first read of
 * Instance and returning it from then on.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritecERP_order, the generic data-access base over table NorritecERP_order.
    /// </summary>
    public class D_PNorritecERP_order : D_Base<PNorritecERP_order, LB.DataAccess.SQLPara>
    {
        private static D_PNorritecERP_order _Instance;

        public static D_PNorritecERP_order Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritecERP_order("NorritecERP_order");
                }
                return _Instance;
            }
            // Overwrites the cached accessor; a null value makes the next read rebuild it.
            set { _Instance = value; }
        }

        public D_PNorritecERP_order(string tablename) : base(tablename)
        {
        }
    }
}
