/*
 * Exposes the NorritecERP_hetong accessor through PNorritecERP_hetong_interface, so Instance can
 * hold any implementation of that interface; when the field is empty, the getter fills it with a
 * D_PNorritecERP_hetong.
 */
using DB.SyneLor;
using Norritec.ERP;

namespace Norritec.ERP.DataAccess
{
    /// <summary>
    /// 数据访问类:PNorritecERP_hetong, the generic data-access base over table NorritecERP_hetong.
    /// </summary>
    public class D_PNorritecERP_hetong : D_Base<PNorritecERP_hetong, Shop.SQLDataAccess.SQLPara>, PNorritecERP_hetong_interface
    {
        private static PNorritecERP_hetong_interface _Instance;

        public static PNorritecERP_hetong_interface Instance
        {
            get
            {
                if (_Instance == null)
                {
                    // Only this default class is built here; an implementation assigned through
                    // the setter is kept and returned instead.
                    _Instance = new D_PNorritecERP_hetong("NorritecERP_hetong");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        public D_PNorritecERP_hetong(string tablename) : base(tablename)
        {
        }
    }
}
