/*
 * Maps Norritec_Theme_Page data operations onto static methods that forward each call, with its
 * arguments unchanged, to D_Norritec_Theme_Page.Instance and return its result. The methods add no
 * logic of their own, so validation, null handling and errors all come from that instance and
 * reach the caller directly. Operations accept either a where-string or an SQLPara, and reads
 * carry a seconds argument that is only passed on. Since the class stores nothing, the order of
 * calls does not matter.
 */
using System.Collections.Generic;
using System.Data;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// B_Norritec_Theme_Page
    /// </summary>
    public class B_Norritec_Theme_Page
    {
        /// <summary>
        /// Holds no state; every member is a static forward to D_Norritec_Theme_Page.Instance.
        /// </summary>
        public B_Norritec_Theme_Page()
        { }

        public static string GetValue(string col, string where, int seconds = 0)
        {
            // Forwards the column name, where text and seconds as received and returns the string
            // the data layer produces.
            return D_Norritec_Theme_Page.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(string where, int seconds = 0)
        {
            // Counts by where-string. A literal null argument matches both this overload and the
            // SQLPara one, so it does not compile.
            return D_Norritec_Theme_Page.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="para">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // Passes the SQLPara instance itself to the data layer, so any change it makes to para
            // is visible to the caller.
            return D_Norritec_Theme_Page.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_Theme_Page model)
        {
            // Hands the model over as supplied and returns the data layer's int result unchanged.
            return D_Norritec_Theme_Page.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_Theme_Page model)
        {
            // Is void, so the update's effect is not reported back; only an exception from the
            // data layer would reach the caller.
            D_Norritec_Theme_Page.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            // Deletes by integer id, whereas a numeric string would bind to the where-string
            // Delete.
            D_Norritec_Theme_Page.Instance.Delete(id);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(string where)
        {
            D_Norritec_Theme_Page.Instance.Delete(where);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(SQLPara para)
        {
            D_Norritec_Theme_Page.Instance.Delete(para);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Theme_Page GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Theme_Page.Instance.GetModel(id, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Theme_Page GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Theme_Page.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Theme_Page GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Theme_Page.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId()
        {
            // Uses the string overload of GetMaxID with an empty string rather than a dedicated
            // parameterless call.
            return D_Norritec_Theme_Page.Instance.GetMaxID("");
        }
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Theme_Page.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Theme_Page.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Theme_Page> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // A three-argument call lands here, so GetList(w, o, 60) sets seconds to 60 and is not
            // paged.
            return D_Norritec_Theme_Page.Instance.GetList(strWhere, strFieldOrder, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Theme_Page> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Theme_Page.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Theme_Page> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize precedes page; both are int, so swapped values compile silently. GetList(w,
            // o, 8, 3) requests PageSize 8 and page 3.
            return D_Norritec_Theme_Page.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Theme_Page> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            // GetList(p, 8, 3) is paged, while GetList(p, 8) binds to the unpaged SQLPara overload
            // with seconds 8.
            return D_Norritec_Theme_Page.Instance.GetList(para, PageSize, page, seconds);
        }

        public static Norritec_Theme_Page BindForm(Norritec_Theme_Page model)
        {
            return D_Norritec_Theme_Page.Instance.BindForm(model);
        }

        /// <summary>
        /// Forwards to the data layer's SafeBindForm and returns its result. Whether that result is
        /// the same object as model is decided there.
        /// </summary>
        public static Norritec_Theme_Page SafeBindForm(Norritec_Theme_Page model)
        {
            return D_Norritec_Theme_Page.Instance.SafeBindForm(model);
        }

    }
}
