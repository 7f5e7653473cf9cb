/*
 * Keeps a single accessor for NorritecERP_bankaccount behind Instance: built with that table name
 * when first asked for, then reused, and replaceable through the setter.
 */
using DB.SyneLor;

namespace Norritec.ERP
{
    /// <summary>
    /// 数据访问类:PNorritecERP_bankaccount, the generic data-access base over table NorritecERP_bankaccount.
    /// </summary>
    public class D_PNorritecERP_bankaccount : D_Base<PNorritecERP_bankaccount, LB.DataAccess.SQLPara>
    {
        private static D_PNorritecERP_bankaccount _Instance;

        public static D_PNorritecERP_bankaccount Instance
        {
            get
            {
                // Once the field is set, the constructor is not called again unless null is
                // assigned.
                if (_Instance == null)
                {
                    _Instance = new D_PNorritecERP_bankaccount("NorritecERP_bankaccount");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_PNorritecERP_bankaccount(string tablename) : base(tablename)
        {
        }
    }
}
