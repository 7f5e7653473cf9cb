/*
 * Offers static list, count, lookup and delete calls for PNorritecERP_orderassemble records, each
 * turned into a single call on D_PNorritecERP_orderassemble.Instance. Arguments keep their order
 * and are not changed, and the class keeps no state between calls. Overloads differ only in
 * whether rows are chosen by id, by where string or by SQLPara, and in whether paging or a
 * field-show list is supplied.
 */
namespace Norritec.ERP
{
    using System.Runtime.CompilerServices;

    public class B_PNorritecERP_orderassemble
    {
        /// <summary>
        /// Returns the value of column col for rows matching where exactly as the data layer
        /// returns it.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_PNorritecERP_orderassemble.Instance.GetValue(col, where, seconds);
        }

        public static void Delete(int id)
        {
            D_PNorritecERP_orderassemble.Instance.Delete(id);
        }

        /// <summary>
        /// Deletes the rows that the where string selects. The text is forwarded unchanged, so an
        /// overly broad filter removes more rows.
        /// </summary>
        public static void Delete(string where)
        {
            D_PNorritecERP_orderassemble.Instance.Delete(where);
        }

        public static void Delete(LB.DataAccess.SQLPara para)
        {
            D_PNorritecERP_orderassemble.Instance.Delete(para);
        }

        /// <summary>
        /// Both Counts overloads return the data layer's int directly, whether the filter is a
        /// where string or an SQLPara object.
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_PNorritecERP_orderassemble.Instance.Counts(where, seconds);
        }

        public static int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_orderassemble.Instance.Counts(para, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_orderassemble> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_orderassemble.Instance.GetList(strWhere, "", strFieldOrder, seconds);
        }

        /// <summary>
        /// Forwards all three strings in order, and the shorter overload above passes an empty
        /// string for strFieldShow.
        /// </summary>
        public static System.Collections.Generic.List<PNorritecERP_orderassemble> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_orderassemble.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_orderassemble> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_orderassemble.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// Passes an empty string for strFieldShow, then strFieldOrder, PageSize, page and seconds
        /// in that order to the data layer's six-argument GetList.
        /// </summary>
        public static System.Collections.Generic.List<PNorritecERP_orderassemble> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_orderassemble.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_orderassemble> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_orderassemble.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_orderassemble> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_orderassemble.Instance.GetList(para, PageSize, page, seconds);
        }
    }
}
