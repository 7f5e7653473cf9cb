/*
 * Gives callers one shared accessor for the NorritecERP_Money table: the first read of Instance
 * builds it with that table name, and later reads return the same object.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritecERP_Money, the generic data-access base over table NorritecERP_Money.
    /// </summary>
    public class D_PNorritecERP_Money : D_Base<PNorritecERP_Money, LB.DataAccess.SQLPara>
    {
        private static D_PNorritecERP_Money _Instance;

        public static D_PNorritecERP_Money Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_PNorritecERP_Money("NorritecERP_Money");
                }
                return _Instance;
            }
            // Assigning replaces the cached accessor; assigning null makes the next read build a
            // fresh one.
            set { _Instance = value; }
        }

        public D_PNorritecERP_Money(string tablename) : base(tablename)
        {
        }
    }
}
