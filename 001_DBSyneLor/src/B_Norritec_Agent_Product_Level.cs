/*
 * Gives callers a static API for agent product level records: reading one value, counting, adding,
 * updating, deleting, fetching one model or a list, finding the highest id and binding form
 * values. Every call goes to D_Norritec_Agent_Product_Level.Instance, and its result comes back as
 * the data class returned it. Filters arrive either as raw where-strings or as SQLPara objects,
 * and most operations have one overload for each form. No method here depends on another having
 * run first, and nothing is caught, so exceptions and null results reach the caller unchanged.
 */
using System.Collections.Generic;
using LB.DataAccess;
using System.Data;
using LB.Tools;

namespace DB.SyneLor
{
    /// <summary>
    /// Business-layer entry for agent product level records. It holds no state, and every member is
    /// static and passes its arguments unchanged to the shared
    /// D_Norritec_Agent_Product_Level.Instance, so any change in behaviour belongs in that class.
    /// </summary>
    public class B_Norritec_Agent_Product_Level
    {
        /// <summary>
        /// The constructor does nothing; since all members are static, an instance carries no data
        /// and calls go through the class name.
        /// </summary>
        public B_Norritec_Agent_Product_Level()
        { }

        /// <summary>
        /// Returns the text the data class yields for column col under the where filter; neither
        /// argument is checked or altered here.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_Agent_Product_Level.Instance.GetValue(col, where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="where">查询封装字符串</param>
        public static int Counts(string where, int seconds = 0)
        {
            // The where text is handed over verbatim, so any quoting it needs must already be in
            // it when the caller builds it.
            return D_Norritec_Agent_Product_Level.Instance.Counts(where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="para">查询封装器</param>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // Counts with an SQLPara filter instead of a string; seconds is 0 when omitted and is
            // forwarded untouched.
            return D_Norritec_Agent_Product_Level.Instance.Counts(para, seconds);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_Agent_Product_Level model)
        {
            // The int from the data class's Add is passed back unchanged, and the model is not
            // inspected or adjusted beforehand.
            return D_Norritec_Agent_Product_Level.Instance.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_Agent_Product_Level model)
        {
            D_Norritec_Agent_Product_Level.Instance.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            // Delete has three overloads, by id, by where text and by SQLPara, and each one goes
            // to the matching overload of the data class.
            D_Norritec_Agent_Product_Level.Instance.Delete(id);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_Agent_Product_Level.Instance.Delete(where);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_Norritec_Agent_Product_Level.Instance.Delete(para);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Agent_Product_Level GetModel(int id, int seconds = 0)
        {
            // If the lookup finds nothing, the caller gets whatever the data class returns for
            // that case, with no extra null check here.
            return D_Norritec_Agent_Product_Level.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_Agent_Product_Level GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Agent_Product_Level.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_Agent_Product_Level GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Agent_Product_Level.Instance.GetModel(para, seconds);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId()
        {
            // Calls the string overload of GetMaxID with an empty string, so it differs from
            // GetMaxId(string) only in that the caller cannot pass a filter.
            return D_Norritec_Agent_Product_Level.Instance.GetMaxID("");
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Agent_Product_Level.Instance.GetMaxID(para);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Agent_Product_Level.Instance.GetMaxID(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_Product_Level> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_Norritec_Agent_Product_Level.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_Product_Level> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Agent_Product_Level.Instance.GetList(para, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_Product_Level> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize comes before page in both paged overloads, and both values are forwarded in
            // that order without any range check.
            return D_Norritec_Agent_Product_Level.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_Product_Level> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Agent_Product_Level.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// 绑定默认值
        /// </summary>
        public static Norritec_Agent_Product_Level BindForm(Norritec_Agent_Product_Level model)
        {
            // Returns the model the data class hands back; whether that is the same object that
            // was passed in is decided by the data class.
            return D_Norritec_Agent_Product_Level.Instance.BindForm(model);
        }
        /// <summary>
        /// 安全绑定表单，防止sql注入
        /// </summary>
        public static Norritec_Agent_Product_Level SafeBindForm(Norritec_Agent_Product_Level model)
        {
            return D_Norritec_Agent_Product_Level.Instance.SafeBindForm(model);
        }

    }
}
