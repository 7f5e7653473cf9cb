/*
 * Provides static entry points for Norritec_Product_Limit rows that forward every call, argument
 * for argument, to D_Norritec_Product_Limit.Instance. The class itself adds nothing between caller
 * and instance: no validation, no caching of its own and no required call order. Lookups, counts
 * and deletes accept an id, a where string or a SQLPara, and whatever the instance returns or
 * throws reaches the caller directly.
 */
using System.Data;
using System.Collections.Generic;
using System.Web;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// Static facade over D_Norritec_Product_Limit.Instance for per-product purchase limits; it
    /// keeps no state, so all callers share one data access object and its caching.
    /// </summary>
    public class B_Norritec_Product_Limit
    {
        public static string GetValue(string col, string where, int seconds=0)
        {
            // Returns the instance's string for column col under the where condition; seconds is
            // forwarded as given, defaulting to 0.
            return D_Norritec_Product_Limit.Instance.GetValue(col, where,seconds);
        }
        public static int Counts(string where, int seconds = 0)
        {
            // Counting by a where string or by a SQLPara reaches the same instance method name;
            // only the filter's form differs.
            return D_Norritec_Product_Limit.Instance.Counts(where,seconds);
        }
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Product_Limit.Instance.Counts(para,seconds);
        }

        public static int Add(Norritec_Product_Limit model)
        {
            // Forwards the model reference untouched and returns the instance's int without
            // interpreting it.
            return D_Norritec_Product_Limit.Instance.Add(model);
        }
        public static void Update(Norritec_Product_Limit model)
        {
            // Update returns nothing, so success or failure shows only through what the instance
            // does, such as throwing.
            D_Norritec_Product_Limit.Instance.Update(model);
        }

        public static void Delete(int id)
        {
            // Deleting by id, by where string or by SQLPara all end in the instance's Delete
            // overload of the same shape.
            D_Norritec_Product_Limit.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            D_Norritec_Product_Limit.Instance.Delete(where);
        }
        public static void Delete(SQLPara para)
        {
            D_Norritec_Product_Limit.Instance.Delete(para);
        }

        /// <summary>
        /// 得到一个model，主键查询
        /// </summary>
        /// <param name="id">主键</param>
        public static Norritec_Product_Limit GetModel(int id, int seconds = 0)
        {
            // With seconds left at its default, the instance is called with 0, the same as passing
            // 0 explicitly.
            return D_Norritec_Product_Limit.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个model
        /// </summary>
        /// <param name="where">条件语句</param>
        public static Norritec_Product_Limit GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Product_Limit.Instance.GetModel(where, seconds);
        }
        /// <summary>
        /// 得到一个实体
        /// </summary>
        public static Norritec_Product_Limit GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Product_Limit.Instance.GetModel(para, seconds);
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId()
        {
            // Calling with no argument is the same as calling GetMaxId with an empty string, since
            // that is exactly what gets forwarded.
            return D_Norritec_Product_Limit.Instance.GetMaxID("");
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Product_Limit.Instance.GetMaxID(para);
        }
        /// <summary>
        ///
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Product_Limit.Instance.GetMaxID(strWhere);
        }
        /// <summary>
        ///
        /// 获得数据列表 where,order
        /// </summary>
        public static List<Norritec_Product_Limit> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Unpaged list. The filter and the sort text are separate strings, and their order
            // here matches the instance's parameter order.
            return D_Norritec_Product_Limit.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Product_Limit> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Product_Limit.Instance.GetList(para, seconds);
        }

        /// <summary>
        ///
        /// 获得数据列表 where,order
        /// </summary>
        public static List<Norritec_Product_Limit> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize comes before page in both signatures; passing them the other way round
            // would request a different slice.
            return D_Norritec_Product_Limit.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Product_Limit> GetList(SQLPara para,int PageSize, int page, int seconds = 0)
        {
            // The SQLPara paged overload forwards PageSize, page and seconds in the same order as
            // the string form above.
            return D_Norritec_Product_Limit.Instance.GetList(para, PageSize,  page,seconds);
        }

        public static Norritec_Product_Limit BindForm(Norritec_Product_Limit model)
        {
            // Hands the model to the instance and returns its result; the code here does not show
            // whether that is the same object.
            return D_Norritec_Product_Limit.Instance.BindForm(model);
        }
         public static Norritec_Product_Limit SafeBindForm(Norritec_Product_Limit model)
         {
             return D_Norritec_Product_Limit.Instance.SafeBindForm(model);
         }
    }
}
