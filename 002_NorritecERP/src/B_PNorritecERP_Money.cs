/*
 * Gives static access to data operations on PNorritecERP_Money records by handing every call to
 * the shared D_PNorritecERP_Money.Instance, so the class keeps no state and adds no checks. Each
 * method passes its arguments through in the same order and returns the data layer's result
 * unchanged.
 */
namespace Norritec.ERP
{
    using System.Runtime.CompilerServices;

    public class B_PNorritecERP_Money
    {
        /// <summary>
        /// Returns the value of column col for rows matching where, exactly as the data layer
        /// produces it; seconds defaults to 0 and is forwarded as given.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_PNorritecERP_Money.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// The three Delete overloads differ only in how rows are picked: by integer id, by a where
        /// string, or by an SQLPara object. None of them returns a row count.
        /// </summary>
        public static void Delete(int id)
        {
            D_PNorritecERP_Money.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            D_PNorritecERP_Money.Instance.Delete(where);
        }

        public static void Delete(LB.DataAccess.SQLPara para)
        {
            D_PNorritecERP_Money.Instance.Delete(para);
        }

        public static int Counts(string where, int seconds = 0)
        {
            return D_PNorritecERP_Money.Instance.Counts(where, seconds);
        }

        public static int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_Money.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// The shorter overload puts an empty string in the field-show position, so GetList("a",
        /// "b") makes the same data-layer call as GetList("a", "", "b").
        /// </summary>
        public static System.Collections.Generic.List<PNorritecERP_Money> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_Money.Instance.GetList(strWhere, "", strFieldOrder, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_Money> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_Money.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_Money> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_Money.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// The paged form forwards PageSize and then page. No range check happens here, so zero or
        /// negative values reach the data layer as passed.
        /// </summary>
        public static System.Collections.Generic.List<PNorritecERP_Money> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_Money.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_Money> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_Money.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_Money> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_Money.Instance.GetList(para, PageSize, page, seconds);
        }
    }
}
