/*
 * Offers a static API for agent product user records. Each member looks up
 * D_Norritec_Agent_Product_User.Instance at call time, calls the method of the same purpose with
 * the same arguments in the same order, and returns the result. The members are not coupled: there
 * is no cached value, no required call order and no validation between them. Filters come either
 * as where-strings or as SQLPara objects, and the optional seconds argument on reads defaults to 0
 * and is passed through.
 */
using System.Collections.Generic;
using LB.DataAccess;
using System.Data;
using LB.Tools;

namespace DB.SyneLor
{
    /// <summary>
    /// Business-layer entry for agent product user records. It holds no state, and every static
    /// member passes its arguments unchanged to D_Norritec_Agent_Product_User.Instance, so behaviour
    /// changes belong in that class.
    /// </summary>
    public class B_Norritec_Agent_Product_User
    {
        /// <summary>
        /// The empty public constructor is never needed by the static members; creating an instance
        /// gives access to nothing extra.
        /// </summary>
        public B_Norritec_Agent_Product_User()
        { }

        public static string GetValue(string col, string where, int seconds = 0)
        {
            // The column name and the where text reach the data class exactly as given, so the
            // caller must supply a valid column and filter.
            return D_Norritec_Agent_Product_User.Instance.GetValue(col, where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="where">查询封装字符串</param>
        public static int Counts(string where, int seconds = 0)
        {
            // The returned count is the data class's own value; this method adds no defaulting for
            // an empty or null filter.
            return D_Norritec_Agent_Product_User.Instance.Counts(where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="para">查询封装器</param>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Agent_Product_User.Instance.Counts(para, seconds);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_Agent_Product_User model)
        {
            // The id or status number produced by the data class's Add is returned as is; callers
            // must read its meaning from that class.
            return D_Norritec_Agent_Product_User.Instance.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_Agent_Product_User model)
        {
            // Update returns nothing, so the only way a failed update can show up here is an
            // exception raised by the data class.
            D_Norritec_Agent_Product_User.Instance.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            D_Norritec_Agent_Product_User.Instance.Delete(id);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(string where)
        {
            // The filter string is not parsed here, so its text alone decides which records the
            // data class is asked to remove.
            D_Norritec_Agent_Product_User.Instance.Delete(where);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_Norritec_Agent_Product_User.Instance.Delete(para);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Agent_Product_User GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Agent_Product_User.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_Agent_Product_User GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Agent_Product_User.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_Agent_Product_User GetModel(SQLPara para, int seconds = 0)
        {
            // Selects a single model through an SQLPara filter; if several records match, the data
            // class decides which one comes back.
            return D_Norritec_Agent_Product_User.Instance.GetModel(para, seconds);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId()
        {
            // Passes an empty string as the GetMaxID filter, which is the only difference from the
            // string overload below.
            return D_Norritec_Agent_Product_User.Instance.GetMaxID("");
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Agent_Product_User.Instance.GetMaxID(para);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Agent_Product_User.Instance.GetMaxID(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_Product_User> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_Norritec_Agent_Product_User.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_Product_User> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Agent_Product_User.Instance.GetList(para, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_Product_User> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // Paged list by where text and order text; PageSize and page are forwarded in that
            // order, and seconds defaults to 0.
            return D_Norritec_Agent_Product_User.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_Product_User> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Agent_Product_User.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// 绑定默认值
        /// </summary>
        public static Norritec_Agent_Product_User BindForm(Norritec_Agent_Product_User model)
        {
            // BindForm and SafeBindForm both take and return a model, and each calls the data
            // class method with the same name.
            return D_Norritec_Agent_Product_User.Instance.BindForm(model);
        }
        /// <summary>
        /// 安全绑定表单，防止sql注入
        /// </summary>
        public static Norritec_Agent_Product_User SafeBindForm(Norritec_Agent_Product_User model)
        {
            return D_Norritec_Agent_Product_User.Instance.SafeBindForm(model);
        }

    }
}
