/*
 * Provides static entry points for PNorritecERP_order data, each handing its call to
 * D_PNorritecERP_order.Instance with the arguments in the same order. The class holds no state, so
 * calls do not depend on one another, and results or exceptions come straight from the data layer.
 */
namespace Norritec.ERP
{
    using System.Runtime.CompilerServices;

    public class B_PNorritecERP_order
    {
        /// <summary>
        /// Returns the data layer's string for column col under the where filter, with seconds
        /// forwarded as given.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_PNorritecERP_order.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// Delete accepts an id, a where string or an SQLPara object, and each form maps to the
        /// matching data-layer overload without any checks.
        /// </summary>
        public static void Delete(int id)
        {
            D_PNorritecERP_order.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            D_PNorritecERP_order.Instance.Delete(where);
        }

        public static void Delete(LB.DataAccess.SQLPara para)
        {
            D_PNorritecERP_order.Instance.Delete(para);
        }

        /// <summary>
        /// Passes the where string and seconds straight through and returns the resulting count
        /// unchanged.
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_PNorritecERP_order.Instance.Counts(where, seconds);
        }

        public static int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_order.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// Uses an empty string for strFieldShow, so GetList("w", "o") is the same call as
        /// GetList("w", "", "o").
        /// </summary>
        public static System.Collections.Generic.List<PNorritecERP_order> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_order.Instance.GetList(strWhere, "", strFieldOrder, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_order> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_order.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_order> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_order.Instance.GetList(para, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_order> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_order.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_order> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_order.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
        }

        /// <summary>
        /// Forwards the SQLPara object with PageSize and page. No bounds are applied here, so
        /// out-of-range paging values reach the data layer unchanged.
        /// </summary>
        public static System.Collections.Generic.List<PNorritecERP_order> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_order.Instance.GetList(para, PageSize, page, seconds);
        }
    }
}
