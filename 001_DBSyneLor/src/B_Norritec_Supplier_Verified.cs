/*
 * Gives static access to Norritec_Supplier_Verified records by forwarding each call, with its
 * arguments unchanged, to D_Norritec_Supplier_Verified.Instance and returning whatever that
 * instance yields. Every query type, whether value, count, single model, max ID or list, accepts
 * either a raw where-string or an SQLPara, and the reads also take a seconds value that is handed
 * on untouched. No argument is checked and no exception is caught, so the data layer alone defines
 * behaviour on bad or missing input. No call order is required.
 */
using System.Collections.Generic;
using System.Data;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// B_Norritec_Supplier_Verified
    /// </summary>
    public class B_Norritec_Supplier_Verified
    {
        /// <summary>
        /// Carries no state; all members are static and forward to
        /// D_Norritec_Supplier_Verified.Instance.
        /// </summary>
        public B_Norritec_Supplier_Verified()
        { }

        /// <summary>
        /// Returns the data layer's string for col under the given where. Neither argument is
        /// inspected here before it is passed on.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_Supplier_Verified.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(string where, int seconds = 0)
        {
            // Counts rows using a where-string. Counts(null) does not compile, because the string
            // and SQLPara overloads both accept null.
            return D_Norritec_Supplier_Verified.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="para">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // This SQLPara form of the count passes the para object along by reference. Any change
            // the data layer makes to it is seen by the caller.
            return D_Norritec_Supplier_Verified.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_Supplier_Verified model)
        {
            // Passes the model straight through and returns the data layer's int result unaltered.
            // No field of the model is set here first.
            return D_Norritec_Supplier_Verified.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_Supplier_Verified model)
        {
            // Returns nothing, so whether a row was changed is known only to the data layer; a
            // failure surfaces only if it throws.
            D_Norritec_Supplier_Verified.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            D_Norritec_Supplier_Verified.Instance.Delete(id);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(string where)
        {
            // The where-string form of delete. The text is forwarded verbatim, so its scope is
            // whatever that condition selects in the data layer.
            D_Norritec_Supplier_Verified.Instance.Delete(where);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(SQLPara para)
        {
            D_Norritec_Supplier_Verified.Instance.Delete(para);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Supplier_Verified GetModel(int id, int seconds = 0)
        {
            // An int argument binds here and not to the where overload, so GetModel(7) looks up by
            // id, while GetModel("7") is routed to the string overload instead.
            return D_Norritec_Supplier_Verified.Instance.GetModel(id, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Supplier_Verified GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Supplier_Verified.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Supplier_Verified GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Supplier_Verified.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId()
        {
            // Reuses the string overload of GetMaxID by passing an empty string, rather than
            // calling a separate parameterless data-layer method.
            return D_Norritec_Supplier_Verified.Instance.GetMaxID("");
        }
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Supplier_Verified.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Supplier_Verified.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_Verified> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // With three arguments this overload is chosen over the paged one, so GetList(w, o,
            // 30) means seconds = 30 and the list is not paged.
            return D_Norritec_Supplier_Verified.Instance.GetList(strWhere, strFieldOrder, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_Verified> GetList(SQLPara para, int seconds = 0)
        {
            // GetList(p, 5) binds here with seconds 5, while GetList(p, 5, 2) goes to the paged
            // SQLPara overload.
            return D_Norritec_Supplier_Verified.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_Verified> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize precedes page and both are int, so a swapped call still compiles.
            // GetList(w, o, 25, 4) sends PageSize 25 and page 4.
            return D_Norritec_Supplier_Verified.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Supplier_Verified> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Supplier_Verified.Instance.GetList(para, PageSize, page, seconds);
        }

        public static Norritec_Supplier_Verified BindForm(Norritec_Supplier_Verified model)
        {
            return D_Norritec_Supplier_Verified.Instance.BindForm(model);
        }

        /// <summary>
        /// Forwards to SafeBindForm rather than BindForm; both are plain pass-throughs, so how the
        /// two differ is set by the data layer.
        /// </summary>
        public static Norritec_Supplier_Verified SafeBindForm(Norritec_Supplier_Verified model)
        {
            return D_Norritec_Supplier_Verified.Instance.SafeBindForm(model);
        }

    }
}
