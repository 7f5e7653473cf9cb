/*
 * Holds one lazily built accessor for NorritecERP_Money_Type. The first read of Instance creates
 * it, and every later read returns it unless a caller assigns another.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritecERP_Money_Type, the generic data-access base over table NorritecERP_Money_Type.
    /// </summary>
    public class D_PNorritecERP_Money_Type : D_Base<PNorritecERP_Money_Type, LB.DataAccess.SQLPara>
    {
        private static D_PNorritecERP_Money_Type _Instance;

        public static D_PNorritecERP_Money_Type Instance
        {
            get
            {
                // The field is null before first use and after someone assigns null; in either
                // case a new accessor is built here.
                if (_Instance == null)
                {
                    _Instance = new D_PNorritecERP_Money_Type("NorritecERP_Money_Type");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_PNorritecERP_Money_Type(string tablename) : base(tablename)
        {
        }
    }
}
