/*
 * Exposes the data operations for Norritec_Supplier_UserGroup as static methods. Each one passes
 * its arguments unchanged to the shared D_Norritec_Supplier_UserGroup.Instance and returns that
 * instance's result. Nothing here validates, caches or transforms a value, so what happens on
 * null, empty or failing input is decided by the data layer, and its exceptions reach the caller.
 * Most operations come in a raw where-string form and an SQLPara form, and the read methods also
 * take a trailing seconds value that is passed straight through. The class keeps no state, so
 * calls may come in any order.
 */
using System.Collections.Generic;
using System.Data;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// B_Norritec_Supplier_UserGroup
    /// </summary>
    public class B_Norritec_Supplier_UserGroup
    {
        /// <summary>
        /// An instance carries nothing, and every member is static, so creating one has no effect
        /// on any call.
        /// </summary>
        public B_Norritec_Supplier_UserGroup()
        { }

        /// <summary>
        /// Passes col, where and seconds to the shared data-layer instance and returns the string
        /// it produces. The where text goes on exactly as given.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_Supplier_UserGroup.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(string where, int seconds = 0)
        {
            // This is the where-string form of the count. A call with a literal null would not
            // compile, because null matches both this overload and the SQLPara one.
            return D_Norritec_Supplier_UserGroup.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="para">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Supplier_UserGroup.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_Supplier_UserGroup model)
        {
            // Returns the int from the data layer's Add without change. This wrapper sets no field
            // on the model before passing it on.
            return D_Norritec_Supplier_UserGroup.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_Supplier_UserGroup model)
        {
            // Update and every Delete overload return void, so the data layer's result is not
            // visible here; only an exception would reach the caller.
            D_Norritec_Supplier_UserGroup.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            D_Norritec_Supplier_UserGroup.Instance.Delete(id);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(string where)
        {
            D_Norritec_Supplier_UserGroup.Instance.Delete(where);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(SQLPara para)
        {
            D_Norritec_Supplier_UserGroup.Instance.Delete(para);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Supplier_UserGroup GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Supplier_UserGroup.Instance.GetModel(id, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Supplier_UserGroup GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Supplier_UserGroup.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Supplier_UserGroup GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Supplier_UserGroup.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId()
        {
            // Calls the string overload of GetMaxID with an empty string, so it shares that
            // overload's handling rather than taking a path of its own.
            return D_Norritec_Supplier_UserGroup.Instance.GetMaxID("");
        }
        /// <summary>
        /// This is the SQLPara form of the max-ID lookup. GetMaxId(null) would be ambiguous between
        /// this overload and the string one.
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Supplier_UserGroup.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Supplier_UserGroup.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_UserGroup> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // A three-argument call binds here rather than to the paged overload, so GetList(w, o,
            // 20) sets seconds to 20 and asks for no paging.
            return D_Norritec_Supplier_UserGroup.Instance.GetList(strWhere, strFieldOrder, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_UserGroup> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Supplier_UserGroup.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_UserGroup> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize comes before page and both are int, so swapping them still compiles. For
            // example, GetList(w, o, 10, 3) passes PageSize 10 and page 3, with seconds left at 0.
            return D_Norritec_Supplier_UserGroup.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_UserGroup> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Supplier_UserGroup.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// Returns whatever the data layer's BindForm returns for the model; this class does not
        /// decide whether that is the same object passed in.
        /// </summary>
        public static Norritec_Supplier_UserGroup BindForm(Norritec_Supplier_UserGroup model)
        {
            return D_Norritec_Supplier_UserGroup.Instance.BindForm(model);
        }

        /// <summary>
        /// Has the same forwarding shape as BindForm but calls SafeBindForm, so any difference
        /// between the two lives entirely in the data layer.
        /// </summary>
        public static Norritec_Supplier_UserGroup SafeBindForm(Norritec_Supplier_UserGroup model)
        {
            return D_Norritec_Supplier_UserGroup.Instance.SafeBindForm(model);
        }

    }
}
