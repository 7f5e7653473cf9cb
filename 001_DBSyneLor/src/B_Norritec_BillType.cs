/*
 * Wraps invoice type records in a static interface: each method calls the member of the same
 * purpose on D_Norritec_BillType.Instance with the arguments it received and returns the result.
 * Lookups accept an id, a raw where-string or an SQLPara filter, and list calls can also take an
 * order string and paging values. The optional seconds argument defaults to 0 and is only passed
 * on. The class keeps no shared state, so its methods can be called in any order.
 */
using System.Collections.Generic;
using LB.DataAccess;
using System.Data;
using LB.Tools;

namespace DB.SyneLor
{
    /// <summary>
    /// Business-layer entry for invoice type records. It holds no state; every static member
    /// forwards its arguments unchanged to D_Norritec_BillType.Instance.
    /// </summary>
    public class B_Norritec_BillType
    {
        /// <summary>
        /// The public constructor is empty; the class is used through its static members, so an
        /// instance holds nothing.
        /// </summary>
        public B_Norritec_BillType()
        { }

        /// <summary>
        /// Forwards the column name and the where text to the data class and returns the string it
        /// yields.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_BillType.Instance.GetValue(col, where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="where">查询封装字符串</param>
        public static int Counts(string where, int seconds = 0)
        {
            // The count comes straight from the data class for the given where text; no defaulting
            // happens here.
            return D_Norritec_BillType.Instance.Counts(where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="para">查询封装器</param>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_BillType.Instance.Counts(para, seconds);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_BillType model)
        {
            // Add hands the model over and returns the int from the data class without looking at
            // it.
            return D_Norritec_BillType.Instance.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_BillType model)
        {
            D_Norritec_BillType.Instance.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            // Deletes by id; the where-text and SQLPara overloads below cover deletes by
            // condition.
            D_Norritec_BillType.Instance.Delete(id);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_BillType.Instance.Delete(where);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(SQLPara para)
        {
            // The SQLPara object decides the condition for removal and is forwarded without being
            // read.
            D_Norritec_BillType.Instance.Delete(para);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_BillType GetModel(int id, int seconds = 0)
        {
            return D_Norritec_BillType.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_BillType GetModel(string where, int seconds = 0)
        {
            return D_Norritec_BillType.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_BillType GetModel(SQLPara para, int seconds = 0)
        {
            // Returns one model for an SQLPara filter; a lookup with no match yields whatever the
            // data class returns.
            return D_Norritec_BillType.Instance.GetModel(para, seconds);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId()
        {
            // Supplies an empty string as the filter to GetMaxID, so the caller cannot narrow the
            // search.
            return D_Norritec_BillType.Instance.GetMaxID("");
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_BillType.Instance.GetMaxID(para);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_BillType.Instance.GetMaxID(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_BillType> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Forwards both the filter text and the order text; this layer does not build or
            // combine any SQL.
            return D_Norritec_BillType.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_BillType> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_BillType.Instance.GetList(para, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_BillType> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_BillType.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_BillType> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            // Paged list by SQLPara; PageSize then page are forwarded in that order with no range
            // check.
            return D_Norritec_BillType.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// 绑定默认值
        /// </summary>
        public static Norritec_BillType BindForm(Norritec_BillType model)
        {
            // BindForm returns the model from the data class; whether that is a new object or the
            // same one is decided there.
            return D_Norritec_BillType.Instance.BindForm(model);
        }
        /// <summary>
        /// 安全绑定表单，防止sql注入
        /// </summary>
        public static Norritec_BillType SafeBindForm(Norritec_BillType model)
        {
            return D_Norritec_BillType.Instance.SafeBindForm(model);
        }

    }
}
