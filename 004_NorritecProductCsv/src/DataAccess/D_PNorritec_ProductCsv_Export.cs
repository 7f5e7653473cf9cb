/*
 * Exposes the Norritec_ProductCsv_Export accessor as PNorritec_ProductCsv_Export_interface, so the
 * setter accepts any implementation of that interface; when none is stored, the getter builds and
 * keeps a D_PNorritec_ProductCsv_Export.
 */
using DB.SyneLor;

namespace Norritec.ProductCsv.DataAccess
{
    /// <summary>
    /// 数据访问类:PNorritec_ProductCsv_Export, the generic data-access base over table Norritec_ProductCsv_Export.
    /// </summary>
    public class D_PNorritec_ProductCsv_Export : D_Base<PNorritec_ProductCsv_Export, Shop.SQLDataAccess.SQLPara>, PNorritec_ProductCsv_Export_interface
    {
        /// <summary>
        /// Typed as the interface, not the class, so a reader of Instance cannot rely on getting
        /// this class back.
        /// </summary>
        private static PNorritec_ProductCsv_Export_interface _Instance;

        public static PNorritec_ProductCsv_Export_interface Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritec_ProductCsv_Export("Norritec_ProductCsv_Export");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_PNorritec_ProductCsv_Export(string tablename) : base(tablename)
        {
        }
    }
}
