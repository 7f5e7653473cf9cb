/*
 * Caches one accessor for the Norritec_Transport_Order table, creating it when Instance is read
 * while the field is empty and reusing it afterwards.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritec_Transport_Order, the generic data-access base over table Norritec_Transport_Order.
    /// </summary>
    public class D_PNorritec_Transport_Order : D_Base<PNorritec_Transport_Order, LB.DataAccess.SQLPara>
    {
        private static D_PNorritec_Transport_Order _Instance;

        public static D_PNorritec_Transport_Order Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritec_Transport_Order("Norritec_Transport_Order");
                }
                return _Instance;
            }
            // Lets a caller install a different accessor; assigning null forces a rebuild on the
            // next read.
            set { _Instance = value; }
        }

        public D_PNorritec_Transport_Order(string tablename) : base(tablename)
        {
        }
    }
}
