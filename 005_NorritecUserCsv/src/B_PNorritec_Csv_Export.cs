/*
 * Static entry point for PNorritec_Csv_Export records. Each method passes its arguments unchanged
 * to the shared D_PNorritec_Csv_Export.Instance and returns that call's result, so callers never
 * create a data-access object themselves. Most operations come in pairs, one taking a raw
 * condition string and one taking a SQLPara. The list methods add sort-order and paging variants.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Shop.SQLDataAccess;
using Norritec.UserCsv.DataAccess;

namespace Norritec.UserCsv
{
    public class B_PNorritec_Csv_Export
    {
        #region 取值及判断

        //根据条件取某个值
        public static string GetValue(string col, string where)
        {
            // Returns whatever the data layer gives for column col under the condition string;
            // nothing is checked or converted here.
            return D_PNorritec_Csv_Export.Instance.GetValue(col, where);
        }


        //删除记录
        public static void Delete(int id)
        {
            D_PNorritec_Csv_Export.Instance.Delete(id);
        }
        //删除记录
        public static void Delete(string where)
        {
            D_PNorritec_Csv_Export.Instance.Delete(where);
        }
        //删除记录
        public static void Delete(SQLPara para)
        {
            D_PNorritec_Csv_Export.Instance.Delete(para);
        }


        //统计记录数
        public static int Counts(string where)
        {
            // Gives back the data layer's count for the condition string as an int, with no
            // adjustment.
            return D_PNorritec_Csv_Export.Instance.Counts(where);
        }
        //统计记录数
        public static int Counts(SQLPara para)
        {
            return D_PNorritec_Csv_Export.Instance.Counts(para);
        }

        #endregion

        #region 列表

        public static List<PNorritec_Csv_Export> GetList(string strWhere, string strFieldOrder)
        {

            return D_PNorritec_Csv_Export.Instance.GetList(strWhere, strFieldOrder);
        }

        public static List<PNorritec_Csv_Export> GetList(SQLPara para)
        {
            return D_PNorritec_Csv_Export.Instance.GetList(para);
        }


        /// <summary>
        /// PageSize and page are handed on exactly as received, with no range checks in this class.
        /// </summary>
        public static List<PNorritec_Csv_Export> GetList(string strWhere, string strFieldOrder, int PageSize, int page)
        {

            return D_PNorritec_Csv_Export.Instance.GetList(strWhere, strFieldOrder, PageSize, page);
        }


        public static List<PNorritec_Csv_Export> GetList(SQLPara para, int PageSize, int page)
        {
            return D_PNorritec_Csv_Export.Instance.GetList(para, PageSize, page);
        }

        #endregion
    }
}
