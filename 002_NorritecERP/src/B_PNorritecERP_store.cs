/*
 * Static pass-through to D_PNorritecERP_store.Instance for the store table. Each method hands its
 * arguments unchanged to the matching method on that instance and returns its result, and no state
 * is kept here. Lookups come as a where string, a where string plus a field list, or an SQLPara,
 * and the list methods repeat these forms with PageSize and page added. The seconds argument
 * defaults to 0 and is forwarded as given.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using LB.DataAccess;
using LB.Tools;




namespace Norritec.ERP
{
    /// <summary>
    /// 仓库表 B类
    /// </summary>
    public class B_PNorritecERP_store
    {
        #region 相关自定义函数


        /// <summary>
        /// 读取一个值
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            // Returns the data layer's string for column col under where as it comes back; nothing
            // here substitutes a default.
            return D_PNorritecERP_store.Instance.GetValue(col, where, seconds);
        }


        /// <summary>
        /// 删除
        /// </summary>
        public static void Delete(int id)
        {
            // No range check on id, so 0 or a negative value is forwarded like any other.
            D_PNorritecERP_store.Instance.Delete(id);
        }


        /// <summary>
        /// 删除
        /// </summary>
        public static void Delete(string where)
        {
            D_PNorritecERP_store.Instance.Delete(where);
        }

        /// <summary>
        /// SQLPara form of Delete; like the string form, it removes whatever rows the data layer
        /// matches.
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_PNorritecERP_store.Instance.Delete(para);
        }

        /// <summary>
        /// 获取记录条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_PNorritecERP_store.Instance.Counts(where, seconds);
        }




        /// <summary>
        /// 获取记录条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_store.Instance.Counts(para, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_store> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Passes an empty field list, so this is the four-argument GetList with no fields
            // named.
            return D_PNorritecERP_store.Instance.GetList(strWhere, "", strFieldOrder, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_store> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_store.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_store> GetList(SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_store.Instance.GetList(para, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_store> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize and page are forwarded without checks; for example, page 0 or a PageSize of
            // 0 reaches the data layer unchanged.
            return D_PNorritecERP_store.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_store> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_store.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_store> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            // SQLPara form of the paged list, with the same forwarding as the string forms above.
            return D_PNorritecERP_store.Instance.GetList(para, PageSize, page, seconds);
        }

        #endregion
    }


    
}
