/*
 * Provides static access to region records by passing every call to D_Norritec_Area.Instance and
 * returning its answer unchanged. Methods fall into reads with an optional seconds argument
 * (GetValue, Counts, GetModel, GetList), writes (Add, Update, Delete), GetMaxId and the two
 * form-binding calls. Filters can be written as where-strings or built as SQLPara objects. Because
 * nothing is cached or checked here, calls can be made in any order, and each one's behaviour is
 * whatever the data class gives.
 */
using System.Collections.Generic;
using LB.DataAccess;
using System.Data;
using LB.Tools;

namespace DB.SyneLor
{
    /// <summary>
    /// Business-layer entry for region records. It is stateless, and each static member passes its
    /// arguments straight to D_Norritec_Area.Instance.
    /// </summary>
    public class B_Norritec_Area
    {
        /// <summary>
        /// The empty constructor exists, but every member is static, so no instance is needed to
        /// use the class.
        /// </summary>
        public B_Norritec_Area()
        { }

        public static string GetValue(string col, string where, int seconds = 0)
        {
            // The column name and the where text are forwarded as given, and the string result is
            // returned as is.
            return D_Norritec_Area.Instance.GetValue(col, where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="where">查询封装字符串</param>
        public static int Counts(string where, int seconds = 0)
        {
            return D_Norritec_Area.Instance.Counts(where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="para">查询封装器</param>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // The count overload with SQLPara forwards the filter object and seconds without
            // reading either.
            return D_Norritec_Area.Instance.Counts(para, seconds);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_Area model)
        {
            return D_Norritec_Area.Instance.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_Area model)
        {
            // Update forwards the model and returns nothing, so a failure can only reach the
            // caller as an exception.
            D_Norritec_Area.Instance.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            D_Norritec_Area.Instance.Delete(id);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(string where)
        {
            // The raw where text chooses which records are removed; it is not inspected on the way
            // through.
            D_Norritec_Area.Instance.Delete(where);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_Norritec_Area.Instance.Delete(para);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Area GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Area.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_Area GetModel(string where, int seconds = 0)
        {
            // If more than one record matches the where text, the data class decides which model
            // is returned.
            return D_Norritec_Area.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_Area GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Area.Instance.GetModel(para, seconds);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId()
        {
            // Passes an empty string to GetMaxID, which makes this overload the string version
            // without a caller-supplied filter.
            return D_Norritec_Area.Instance.GetMaxID("");
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Area.Instance.GetMaxID(para);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Area.Instance.GetMaxID(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Area> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // The list overload takes the filter and the order text as separate strings, and both
            // are forwarded unchanged.
            return D_Norritec_Area.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Area> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Area.Instance.GetList(para, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Area> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Area.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Area> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            // PageSize precedes page in this paged call, and both go through without bounds
            // checks.
            return D_Norritec_Area.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// 绑定默认值
        /// </summary>
        public static Norritec_Area BindForm(Norritec_Area model)
        {
            return D_Norritec_Area.Instance.BindForm(model);
        }
        /// <summary>
        /// 安全绑定表单，防止sql注入
        /// </summary>
        public static Norritec_Area SafeBindForm(Norritec_Area model)
        {
            // Returns the model produced by the data class's SafeBindForm, which is a separate
            // method from BindForm.
            return D_Norritec_Area.Instance.SafeBindForm(model);
        }

    }
}
