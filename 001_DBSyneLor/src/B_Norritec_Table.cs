/*
 * Provides static entry points for Norritec_Table data. Each forwards its arguments unchanged to
 * D_Norritec_Table.Instance and returns that instance's result as is. Queries for a value, count,
 * model, max ID or list are each offered in a where-string form and an SQLPara form, and read
 * methods pass a seconds value along. With no checks and no catch blocks, null, empty and failing
 * input behave exactly as the data layer makes them. No state is kept, so methods can be called in
 * any order.
 */
using System.Collections.Generic;
using System.Data;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// B_Norritec_Table
    /// </summary>
    public class B_Norritec_Table
    {
        /// <summary>
        /// Stateless facade; all members are static calls to D_Norritec_Table.Instance.
        /// </summary>
        public B_Norritec_Table()
        { }

        public static string GetValue(string col, string where, int seconds = 0)
        {
            // Sends col, where and seconds unchanged to the data layer and returns its string.
            return D_Norritec_Table.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="where">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(string where, int seconds = 0)
        {
            // The where-string count. Calling Counts(null) is ambiguous with the SQLPara overload
            // and is rejected by the compiler.
            return D_Norritec_Table.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="para">where条件</param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Table.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_Table model)
        {
            // Returns the data layer's int for the insert without change; the model is not altered
            // here first.
            return D_Norritec_Table.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_Table model)
        {
            // Has no return value, so an update that matches nothing looks the same to the caller
            // as one that succeeds, unless the data layer throws.
            D_Norritec_Table.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            D_Norritec_Table.Instance.Delete(id);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(string where)
        {
            // The where text is forwarded as is, so the rows removed are exactly those the data
            // layer selects for that condition.
            D_Norritec_Table.Instance.Delete(where);
        }

        /// <summary>
        /// 删除记录
        /// </summary>   
        public static void Delete(SQLPara para)
        {
            D_Norritec_Table.Instance.Delete(para);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Table GetModel(int id, int seconds = 0)
        {
            // GetModel(4) resolves here by id, while GetModel("4") resolves to the where-string
            // overload.
            return D_Norritec_Table.Instance.GetModel(id, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Table GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Table.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Table GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Table.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId()
        {
            // Reaches the string overload of GetMaxID with an empty string, so it shares that
            // overload's handling of an empty string.
            return D_Norritec_Table.Instance.GetMaxID("");
        }
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Table.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Table.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Table> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // With three arguments this overload is picked, so GetList(w, o, 40) means seconds =
            // 40 and no paging.
            return D_Norritec_Table.Instance.GetList(strWhere, strFieldOrder, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Table> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Table.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Table> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize then page, both int. GetList(w, o, 12, 5) gives PageSize 12 and page 5;
            // swapping them would compile unnoticed.
            return D_Norritec_Table.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Table> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            // GetList(p, 12, 5) is paged, while GetList(p, 12) binds to the unpaged SQLPara
            // overload with seconds 12.
            return D_Norritec_Table.Instance.GetList(para, PageSize, page, seconds);
        }

        public static Norritec_Table BindForm(Norritec_Table model)
        {
            return D_Norritec_Table.Instance.BindForm(model);
        }

        /// <summary>
        /// Returns the result of the data layer's SafeBindForm. BindForm and SafeBindForm differ
        /// only in which data-layer method they reach.
        /// </summary>
        public static Norritec_Table SafeBindForm(Norritec_Table model)
        {
            return D_Norritec_Table.Instance.SafeBindForm(model);
        }

    }
}
