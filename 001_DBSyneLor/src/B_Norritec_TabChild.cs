/*
 * Offers static access to Norritec_TabChild data through methods that each forward, with their
 * arguments unchanged, to the shared D_Norritec_TabChild.Instance and return its result. No input
 * is checked and no exception is handled, so all such behaviour belongs to the data layer. Each
 * kind of query is offered with a where-string and with an SQLPara, and read calls also pass on a
 * seconds value. The class holds no fields, so no call depends on an earlier one.
 */
using System.Collections.Generic;
using System.Data;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// B_Norritec_TabChild
    /// </summary>
    public class B_Norritec_TabChild
    {
        /// <summary>
        /// Creating an instance sets nothing up, because all members are static and can be called
        /// without one.
        /// </summary>
        public B_Norritec_TabChild()
        { }

        /// <summary>
        /// Returns the data layer's string for the given column and where text. All three arguments
        /// are passed through as received.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_TabChild.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(string where, int seconds = 0)
        {
            // Where-string count. Counts(null) fails to compile because the SQLPara overload
            // matches null equally well.
            return D_Norritec_TabChild.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="para">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_TabChild.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_TabChild model)
        {
            // The model goes to the data layer as supplied, and its int result comes back
            // unchanged.
            return D_Norritec_TabChild.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_TabChild model)
        {
            // Returns void, so the caller cannot see from this method whether a row matched; only
            // a thrown exception signals failure.
            D_Norritec_TabChild.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            D_Norritec_TabChild.Instance.Delete(id);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(string where)
        {
            // Forwards the where text verbatim, so an over-broad condition would delete whatever
            // rows the data layer selects for it.
            D_Norritec_TabChild.Instance.Delete(where);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(SQLPara para)
        {
            D_Norritec_TabChild.Instance.Delete(para);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_TabChild GetModel(int id, int seconds = 0)
        {
            // An int literal selects this overload; a string containing a number selects the
            // where-string GetModel instead.
            return D_Norritec_TabChild.Instance.GetModel(id, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_TabChild GetModel(string where, int seconds = 0)
        {
            return D_Norritec_TabChild.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_TabChild GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_TabChild.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId()
        {
            // Passes an empty string to the string overload of GetMaxID rather than calling any
            // parameterless data-layer method.
            return D_Norritec_TabChild.Instance.GetMaxID("");
        }
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_TabChild.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_TabChild.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_TabChild> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Three-argument calls bind here, so GetList(w, o, 15) sets seconds to 15 and is not
            // paged.
            return D_Norritec_TabChild.Instance.GetList(strWhere, strFieldOrder, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_TabChild> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_TabChild.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_TabChild> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize precedes page; both are int, so reversing them still compiles. GetList(w,
            // o, 10, 2) requests PageSize 10 and page 2.
            return D_Norritec_TabChild.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_TabChild> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            // GetList(p, 10, 2) is paged, while GetList(p, 10) binds to the unpaged SQLPara
            // overload with seconds 10.
            return D_Norritec_TabChild.Instance.GetList(para, PageSize, page, seconds);
        }

        public static Norritec_TabChild BindForm(Norritec_TabChild model)
        {
            return D_Norritec_TabChild.Instance.BindForm(model);
        }

        /// <summary>
        /// Forwards to SafeBindForm, a separate data-layer method from BindForm; this class treats
        /// both the same way.
        /// </summary>
        public static Norritec_TabChild SafeBindForm(Norritec_TabChild model)
        {
            return D_Norritec_TabChild.Instance.SafeBindForm(model);
        }

    }
}
