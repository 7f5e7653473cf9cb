/*
 * Wraps D_PNorritecERP_bankaccount.Instance in a static facade for PNorritecERP_bankaccount rows.
 * Every method makes exactly one call on that shared instance with its own arguments in the same
 * order, keeps no fields of its own, and returns the result as is. Filters can be given either as
 * where strings or as LB.DataAccess.SQLPara objects.
 */
namespace Norritec.ERP
{
    using System.Runtime.CompilerServices;

    public class B_PNorritecERP_bankaccount
    {
        /// <summary>
        /// Reads the single column col for the rows that where selects; the string result and the
        /// seconds argument pass through unchanged.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_PNorritecERP_bankaccount.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// Deletes the record with the given integer id. No existence check is made here, so the
        /// outcome for an unknown id depends on the data layer.
        /// </summary>
        public static void Delete(int id)
        {
            D_PNorritecERP_bankaccount.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            D_PNorritecERP_bankaccount.Instance.Delete(where);
        }

        public static void Delete(LB.DataAccess.SQLPara para)
        {
            D_PNorritecERP_bankaccount.Instance.Delete(para);
        }

        /// <summary>
        /// Counts rows matching the where string. The overload below does the same with an SQLPara
        /// object, and both default seconds to 0.
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_PNorritecERP_bankaccount.Instance.Counts(where, seconds);
        }

        public static int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_bankaccount.Instance.Counts(para, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_bankaccount> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_bankaccount.Instance.GetList(strWhere, "", strFieldOrder, seconds);
        }

        /// <summary>
        /// Forwards strWhere, strFieldShow and strFieldOrder in that order; the overload above
        /// differs only in passing an empty string for strFieldShow.
        /// </summary>
        public static System.Collections.Generic.List<PNorritecERP_bankaccount> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_bankaccount.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_bankaccount> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_bankaccount.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// The paged variant without strFieldShow inserts an empty string in that position and
        /// forwards PageSize and page unchecked.
        /// </summary>
        public static System.Collections.Generic.List<PNorritecERP_bankaccount> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_bankaccount.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_bankaccount> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_bankaccount.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_bankaccount> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_bankaccount.Instance.GetList(para, PageSize, page, seconds);
        }
    }
}
