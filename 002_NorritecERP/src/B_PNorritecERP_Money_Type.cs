/*
 * Routes reads, counts and deletes for PNorritecERP_Money_Type records through static methods that
 * each make one call on D_PNorritecERP_Money_Type.Instance. Nothing is cached, validated or
 * rewritten on the way, so the behaviour on null or empty filters is whatever that instance does.
 */
namespace Norritec.ERP
{
    using System.Runtime.CompilerServices;

    public class B_PNorritecERP_Money_Type
    {
        /// <summary>
        /// Hands col and where to the data layer untouched and returns its string result, so any
        /// quoting in where is the caller's responsibility.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_PNorritecERP_Money_Type.Instance.GetValue(col, where, seconds);
        }

        public static void Delete(int id)
        {
            D_PNorritecERP_Money_Type.Instance.Delete(id);
        }

        /// <summary>
        /// Deletes by a raw where string. The text goes to the data layer unchanged, so its exact
        /// content decides which rows are removed.
        /// </summary>
        public static void Delete(string where)
        {
            D_PNorritecERP_Money_Type.Instance.Delete(where);
        }

        public static void Delete(LB.DataAccess.SQLPara para)
        {
            D_PNorritecERP_Money_Type.Instance.Delete(para);
        }

        /// <summary>
        /// Returns the data layer's count for the where string. The int comes back unchanged and
        /// seconds keeps its default of 0 unless the caller sets it.
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_PNorritecERP_Money_Type.Instance.Counts(where, seconds);
        }

        public static int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_Money_Type.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// Fills strFieldShow with an empty string before forwarding, so this overload is shorthand
        /// for the four-argument one below.
        /// </summary>
        public static System.Collections.Generic.List<PNorritecERP_Money_Type> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_Money_Type.Instance.GetList(strWhere, "", strFieldOrder, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_Money_Type> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_Money_Type.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_Money_Type> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_Money_Type.Instance.GetList(para, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_Money_Type> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_Money_Type.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
        }

        public static System.Collections.Generic.List<PNorritecERP_Money_Type> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_Money_Type.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
        }

        /// <summary>
        /// Forwards the SQLPara object together with PageSize and page in that order. Which page is
        /// first is decided by the data layer, not here.
        /// </summary>
        public static System.Collections.Generic.List<PNorritecERP_Money_Type> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_Money_Type.Instance.GetList(para, PageSize, page, seconds);
        }
    }
}
