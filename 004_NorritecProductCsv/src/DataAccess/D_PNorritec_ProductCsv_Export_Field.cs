/*
 * Keeps one accessor for Norritec_ProductCsv_Export_Field behind its interface type. The first
 * read of Instance creates a D_PNorritec_ProductCsv_Export_Field with that table name, and later
 * reads return whatever the field holds, including an implementation assigned through the setter.
 */
using DB.SyneLor;

namespace Norritec.ProductCsv.DataAccess
{
    /// <summary>
    /// 数据访问类:PNorritec_ProductCsv_Export_Field, the generic data-access base over table Norritec_ProductCsv_Export_Field.
    /// </summary>
    public class D_PNorritec_ProductCsv_Export_Field : D_Base<PNorritec_ProductCsv_Export_Field, Shop.SQLDataAccess.SQLPara>, PNorritec_ProductCsv_Export_Field_interface
    {
        private static PNorritec_ProductCsv_Export_Field_interface _Instance;

        public static PNorritec_ProductCsv_Export_Field_interface Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritec_ProductCsv_Export_Field("Norritec_ProductCsv_Export_Field");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        /// <summary>
        /// Public, so extra accessors can be made; only the one in the static field is reached
        /// through Instance.
        /// </summary>
        public D_PNorritec_ProductCsv_Export_Field(string tablename) : base(tablename)
        {
        }
    }
}
