/*
 * Exposes Norritec_ProDesc record operations as static methods, each passing its arguments
 * unchanged to the one shared D_Norritec_ProDesc.Instance and returning that call's result. No
 * method adds checks, state or ordering, so results, exceptions and the effect of seconds come
 * wholly from that instance. Most operations come as overloads keyed by id, a where string or a
 * SQLPara, so changing the instance changes every method here at once.
 */
using System.Data;
using System.Collections.Generic;
using System.Web;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// Static facade over D_Norritec_ProDesc.Instance; holds no state of its own, so every call
    /// reaches the same shared data access object and behaves exactly as that object does.
    /// </summary>
    public class B_Norritec_ProDesc
    {
        public static string GetValue(string col, string where, int seconds=0)
        {
            // Passes col, where and seconds on unchanged; when the caller omits seconds, the
            // instance receives 0.
            return D_Norritec_ProDesc.Instance.GetValue(col, where,seconds);
        }
        public static int Counts(string where, int seconds = 0)
        {
            // Filters with a where string; the SQLPara overload below does the same count from a
            // SQLPara object, and both return the instance's int untouched.
            return D_Norritec_ProDesc.Instance.Counts(where,seconds);
        }
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_ProDesc.Instance.Counts(para,seconds);
        }

        public static int Add(Norritec_ProDesc model)
        {
            // Nothing here inspects the model or guards against null; the returned int is exactly
            // what the instance's Add yields.
            return D_Norritec_ProDesc.Instance.Add(model);
        }
        public static void Update(Norritec_ProDesc model)
        {
            D_Norritec_ProDesc.Instance.Update(model);
        }

        public static void Delete(int id)
        {
            // Delete comes in three forms, by id, by where string and by SQLPara, all void, so the
            // caller gets no row count back.
            D_Norritec_ProDesc.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            D_Norritec_ProDesc.Instance.Delete(where);
        }
        public static void Delete(SQLPara para)
        {
            D_Norritec_ProDesc.Instance.Delete(para);
        }

        /// <summary>
        /// 得到一个model，主键查询
        /// </summary>
        /// <param name="id">主键</param>
        public static Norritec_ProDesc GetModel(int id, int seconds = 0)
        {
            // Each GetModel overload returns the instance's result as is, so a lookup with no
            // match gives whatever that instance produces.
            return D_Norritec_ProDesc.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个model
        /// </summary>
        /// <param name="where">条件语句</param>
        public static Norritec_ProDesc GetModel(string where, int seconds = 0)
        {
            return D_Norritec_ProDesc.Instance.GetModel(where, seconds);
        }
        /// <summary>
        /// 得到一个实体
        /// </summary>
        public static Norritec_ProDesc GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_ProDesc.Instance.GetModel(para, seconds);
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId()
        {
            // Sends an empty string to GetMaxID, so this call is equivalent to GetMaxId(""). The
            // wrapped member is spelled GetMaxID, not GetMaxId.
            return D_Norritec_ProDesc.Instance.GetMaxID("");
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_ProDesc.Instance.GetMaxID(para);
        }
        /// <summary>
        ///
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_ProDesc.Instance.GetMaxID(strWhere);
        }
        /// <summary>
        ///
        /// 获得数据列表 where,order
        /// </summary>
        public static List<Norritec_ProDesc> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // strWhere and strFieldOrder travel as plain strings in that order; swapping them at a
            // call site would send the order text as the filter.
            return D_Norritec_ProDesc.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_ProDesc> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_ProDesc.Instance.GetList(para, seconds);
        }

        /// <summary>
        ///
        /// 获得数据列表 where,order
        /// </summary>
        public static List<Norritec_ProDesc> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // The paged form keeps the order strWhere, strFieldOrder, PageSize, page, seconds when
            // calling the instance.
            return D_Norritec_ProDesc.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_ProDesc> GetList(SQLPara para,int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_ProDesc.Instance.GetList(para, PageSize,  page,seconds);
        }

        public static Norritec_ProDesc BindForm(Norritec_ProDesc model)
        {
            // Returns the instance's model rather than the argument, so callers should keep the
            // returned reference; SafeBindForm below follows the same pattern.
            return D_Norritec_ProDesc.Instance.BindForm(model);
        }
         public static Norritec_ProDesc SafeBindForm(Norritec_ProDesc model)
         {
             return D_Norritec_ProDesc.Instance.SafeBindForm(model);
         }
    }
}
