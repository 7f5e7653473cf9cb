/*
 * Wraps the Norritec_Supplier_Verified_Log data operations in static methods that each forward,
 * with their arguments unchanged, to the single D_Norritec_Supplier_Verified_Log.Instance.
 * Results, nulls and exceptions from that instance come back to the caller as they are. Lookups
 * exist in two parallel families, one taking a raw where-string and one taking an SQLPara, and
 * read methods carry a trailing seconds argument that this class never uses itself. Because
 * nothing is stored between calls, the methods need no particular order.
 */
using System.Collections.Generic;
using System.Data;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// B_Norritec_Supplier_Verified_Log
    /// </summary>
    public class B_Norritec_Supplier_Verified_Log
    {
        /// <summary>
        /// Stateless wrapper; every member is static and calls
        /// D_Norritec_Supplier_Verified_Log.Instance.
        /// </summary>
        public B_Norritec_Supplier_Verified_Log()
        { }

        /// <summary>
        /// Forwards col, where and seconds as given and returns the resulting string without
        /// conversion.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_Supplier_Verified_Log.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(string where, int seconds = 0)
        {
            // Takes the where-string form of the count. A bare null argument is ambiguous here
            // because the SQLPara overload also accepts it.
            return D_Norritec_Supplier_Verified_Log.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="para">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // Passes para by reference to the data layer's Counts and returns its int unchanged.
            return D_Norritec_Supplier_Verified_Log.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_Supplier_Verified_Log model)
        {
            // Returns the data layer's int for the inserted model as is. The model reaches the
            // data layer in the state the caller left it.
            return D_Norritec_Supplier_Verified_Log.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_Supplier_Verified_Log model)
        {
            // Has a void return, so the outcome of the update is not exposed; an exception from
            // the data layer propagates, since nothing here catches it.
            D_Norritec_Supplier_Verified_Log.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            // Deletes by integer id. A numeric string such as "12" would instead bind to the
            // where-string overload below.
            D_Norritec_Supplier_Verified_Log.Instance.Delete(id);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(string where)
        {
            D_Norritec_Supplier_Verified_Log.Instance.Delete(where);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(SQLPara para)
        {
            // The SQLPara form of delete, forwarded untouched. Delete(null) would not compile,
            // because it matches both this overload and the string one.
            D_Norritec_Supplier_Verified_Log.Instance.Delete(para);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Supplier_Verified_Log GetModel(int id, int seconds = 0)
        {
            // GetModel(3) binds to this id overload, while GetModel("3") binds to the where-string
            // overload. The choice is made at compile time by argument type.
            return D_Norritec_Supplier_Verified_Log.Instance.GetModel(id, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Supplier_Verified_Log GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Supplier_Verified_Log.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Supplier_Verified_Log GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Supplier_Verified_Log.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId()
        {
            // Forwards an empty string to the string overload of GetMaxID, so it behaves exactly
            // as that overload does for an empty string.
            return D_Norritec_Supplier_Verified_Log.Instance.GetMaxID("");
        }
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Supplier_Verified_Log.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Supplier_Verified_Log.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_Verified_Log> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // A call with three arguments lands here, so the third int is seconds, not a page
            // size. For example, GetList(w, o, 50) returns an unpaged list with seconds set to 50.
            return D_Norritec_Supplier_Verified_Log.Instance.GetList(strWhere, strFieldOrder, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_Verified_Log> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Supplier_Verified_Log.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_Verified_Log> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize comes first, then page; because both are int, a swapped pair compiles
            // silently. GetList(w, o, 20, 1) asks for page 1 with PageSize 20.
            return D_Norritec_Supplier_Verified_Log.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_Verified_Log> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            // Has the same argument order as the string-paged overload. GetList(p, 20, 1) is
            // paged, whereas GetList(p, 20) binds to the unpaged SQLPara form with seconds 20.
            return D_Norritec_Supplier_Verified_Log.Instance.GetList(para, PageSize, page, seconds);
        }

        public static Norritec_Supplier_Verified_Log BindForm(Norritec_Supplier_Verified_Log model)
        {
            return D_Norritec_Supplier_Verified_Log.Instance.BindForm(model);
        }

        /// <summary>
        /// Calls SafeBindForm on the data layer and returns its result. Whether that differs from
        /// BindForm is decided there, not here.
        /// </summary>
        public static Norritec_Supplier_Verified_Log SafeBindForm(Norritec_Supplier_Verified_Log model)
        {
            return D_Norritec_Supplier_Verified_Log.Instance.SafeBindForm(model);
        }

    }
}
