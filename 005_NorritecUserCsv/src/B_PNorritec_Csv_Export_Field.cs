/*
 * Exposes static lookup, count, list and delete operations on export field records, forwarding
 * each call unchanged to the shared D_PNorritec_Csv_Export_Field instance and returning its
 * result. It keeps no state of its own. Callers filter either with a raw where string or with a
 * SQLPara object, and each operation has an overload for both forms.
 */
using System.Collections.Generic;
using Shop.SQLDataAccess;
using Norritec.UserCsv.DataAccess;

namespace Norritec.UserCsv
{
    /// <summary>
    /// 数据应用部分
    /// </summary>
    public class B_PNorritec_Csv_Export_Field
    {

        #region GetValue
        /// <summary>
        /// Passes the column name and where condition through exactly as given, so their format is
        /// whatever the data-access instance expects.
        /// </summary>
        public static string GetValue(string col, string where)
        {
            return D_PNorritec_Csv_Export_Field.Instance.GetValue(col, where);
        }

        #endregion

        /// <summary>
        ///  删除
        /// </summary>
        public static void Delete(int id)
        {
            // Deletes by record id. Use the string or SQLPara overloads below to delete by
            // condition.
            D_PNorritec_Csv_Export_Field.Instance.Delete(id);
        }
        /// <summary>
        ///  删除
        /// </summary>
        public static void Delete(string where)
        {
            D_PNorritec_Csv_Export_Field.Instance.Delete(where);
        }

        /// <summary>
        ///  删除
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_PNorritec_Csv_Export_Field.Instance.Delete(para);
        }

        /// <summary>
        /// 总数
        /// </summary>
        public static int Counts(string where)
        {
            // Returns the count reported by the data-access instance for the given where string.
            return D_PNorritec_Csv_Export_Field.Instance.Counts(where);
        }
        /// <summary>
        /// 总数
        /// </summary>
        public static int Counts(SQLPara para)
        {
            return D_PNorritec_Csv_Export_Field.Instance.Counts(para);
        }

        /// <summary>
        /// 得到列表
        /// </summary>
        public static List<PNorritec_Csv_Export_Field> GetList(string strWhere, string strFieldOrder)
        {
            // The where and order strings are forwarded unchanged, with no checking here.
            return D_PNorritec_Csv_Export_Field.Instance.GetList(strWhere, strFieldOrder);
        }
        public static List<PNorritec_Csv_Export_Field> GetList(SQLPara para)
        {
            return D_PNorritec_Csv_Export_Field.Instance.GetList(para);
        }


        /// <summary>
        /// 得到列表
        /// </summary>
        public static List<PNorritec_Csv_Export_Field> GetList(string strWhere, string strFieldOrder, int PageSize, int page)
        {
            // PageSize comes before page here and in the data-access call, so keep that order when
            // calling.
            return D_PNorritec_Csv_Export_Field.Instance.GetList(strWhere, strFieldOrder, PageSize, page);
        }
        /// <summary>
        /// The SQLPara form of paging keeps the same PageSize-then-page order.
        /// </summary>
        public static List<PNorritec_Csv_Export_Field> GetList(SQLPara para, int PageSize, int page)
        {
            return D_PNorritec_Csv_Export_Field.Instance.GetList(para, PageSize, page);
        }

    }
}
