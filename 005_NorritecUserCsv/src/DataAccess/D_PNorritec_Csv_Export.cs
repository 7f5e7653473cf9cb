/*
 * Exposes the Norritec_Csv_Export accessor through PNorritec_Csv_Export_interface and caches it in
 * a static field: the getter fills an empty field with a D_PNorritec_Csv_Export, and the setter
 * may store any other implementation.
 */
using DB.SyneLor;

namespace Norritec.UserCsv.DataAccess
{
    /// <summary>
    /// 数据访问类:PNorritec_Csv_Export, the generic data-access base over table Norritec_Csv_Export.
    /// </summary>
    public class D_PNorritec_Csv_Export : D_Base<PNorritec_Csv_Export, Shop.SQLDataAccess.SQLPara>, PNorritec_Csv_Export_interface
    {
        private static PNorritec_Csv_Export_interface _Instance;

        public static PNorritec_Csv_Export_interface Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritec_Csv_Export("Norritec_Csv_Export");
                }
                return _Instance;
            }
            // A null assignment makes the next read build the default class again.
            set { _Instance = value; }
        }

        public D_PNorritec_Csv_Export(string tablename) : base(tablename)
        {
        }
    }
}
