/*
 * Exposes agent records through static methods that forward each call, argument for argument, to
 * D_Norritec_Agent_User.Instance and return what it gives back. Reads (GetValue, Counts, GetModel,
 * GetMaxId, GetList) take a where-string or an SQLPara object, and most of them also take a
 * seconds value that is 0 unless given. Writes (Add, Update, Delete) pass the model or id straight
 * through. The class adds no checks and catches nothing, so null or malformed input is handled
 * only by the data class.
 */
using System.Collections.Generic;
using LB.DataAccess;
using System.Data;
using LB.Tools;

namespace DB.SyneLor
{
    /// <summary>
    /// Business-layer entry for agent records. It holds no state; each static member forwards its
    /// arguments unchanged to D_Norritec_Agent_User.Instance, where the real behaviour lives.
    /// </summary>
    public class B_Norritec_Agent_User
    {
        /// <summary>
        /// The constructor is empty, and no member uses instance state, so calling it has no effect
        /// on the static calls.
        /// </summary>
        public B_Norritec_Agent_User()
        { }

        public static string GetValue(string col, string where, int seconds = 0)
        {
            // GetValue returns one value as a string for the named column; the where text goes
            // through unchanged.
            return D_Norritec_Agent_User.Instance.GetValue(col, where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="where">查询封装字符串</param>
        public static int Counts(string where, int seconds = 0)
        {
            // The count is computed by the data class; here the where text and seconds are only
            // forwarded.
            return D_Norritec_Agent_User.Instance.Counts(where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="para">查询封装器</param>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Agent_User.Instance.Counts(para, seconds);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_Agent_User model)
        {
            // Add forwards the model, and the int it gets back is the return value here with no
            // change.
            return D_Norritec_Agent_User.Instance.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_Agent_User model)
        {
            // Update has no return value; the model is forwarded as received.
            D_Norritec_Agent_User.Instance.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            // Deletes by numeric id; the other two Delete overloads use a where string or an
            // SQLPara filter.
            D_Norritec_Agent_User.Instance.Delete(id);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_Agent_User.Instance.Delete(where);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_Norritec_Agent_User.Instance.Delete(para);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Agent_User GetModel(int id, int seconds = 0)
        {
            // GetModel by id passes seconds along, 0 when omitted, and returns the data class
            // result without a null check.
            return D_Norritec_Agent_User.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_Agent_User GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Agent_User.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_Agent_User GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Agent_User.Instance.GetModel(para, seconds);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId()
        {
            // GetMaxId() supplies an empty string as the filter to GetMaxID instead of taking one
            // from the caller.
            return D_Norritec_Agent_User.Instance.GetMaxID("");
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Agent_User.Instance.GetMaxID(para);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Agent_User.Instance.GetMaxID(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_User> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_Norritec_Agent_User.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_User> GetList(SQLPara para, int seconds = 0)
        {
            // The SQLPara overload has no order argument, so any ordering must come from the
            // SQLPara object or the data class.
            return D_Norritec_Agent_User.Instance.GetList(para, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_User> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // The paged overload forwards PageSize then page in that order, with no range check on
            // either.
            return D_Norritec_Agent_User.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Agent_User> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Agent_User.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// 绑定默认值
        /// </summary>
        public static Norritec_Agent_User BindForm(Norritec_Agent_User model)
        {
            return D_Norritec_Agent_User.Instance.BindForm(model);
        }
        /// <summary>
        /// 安全绑定表单，防止sql注入
        /// </summary>
        public static Norritec_Agent_User SafeBindForm(Norritec_Agent_User model)
        {
            // SafeBindForm calls the data class's SafeBindForm, a separate method from BindForm,
            // with the same model.
            return D_Norritec_Agent_User.Instance.SafeBindForm(model);
        }

    }
}
