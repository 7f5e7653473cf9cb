/*
 * Gives one shared accessor for NorritecERP_store, built on the first read of Instance and reused
 * by every read after that.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritecERP_store, the generic data-access base over table NorritecERP_store.
    /// </summary>
    public class D_PNorritecERP_store : D_Base<PNorritecERP_store, LB.DataAccess.SQLPara>
    {
        private static D_PNorritecERP_store _Instance;

        public static D_PNorritecERP_store Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritecERP_store("NorritecERP_store");
                }
                return _Instance;
            }
            // Replaces the shared accessor; null clears it so the next read rebuilds it.
            set { _Instance = value; }
        }

        public D_PNorritecERP_store(string tablename) : base(tablename)
        {
        }
    }
}
