/*
 * Exposes brand records through static methods that forward each request unchanged to
 * D_Norritec_Brand.Instance and pass back its result. Filters can be raw where-strings or SQLPara
 * objects, most reads take a seconds value that defaults to 0, and list calls can add ordering and
 * paging. No method depends on another or on any stored value. Exceptions and null results come
 * straight from the data class, because nothing here catches or checks them.
 */
using System.Collections.Generic;
using LB.DataAccess;
using System.Data;
using LB.Tools;

namespace DB.SyneLor
{
    /// <summary>
    /// Business-layer entry for brand records. It is stateless; each static member passes its
    /// arguments unchanged to D_Norritec_Brand.Instance.
    /// </summary>
    public class B_Norritec_Brand
    {
        /// <summary>
        /// The constructor is empty and unused by the static members, so creating an instance has
        /// no effect.
        /// </summary>
        public B_Norritec_Brand()
        { }

        /// <summary>
        /// GetValue hands the column and the where text to the data class and returns its string
        /// result unchanged.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_Brand.Instance.GetValue(col, where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="where">查询封装字符串</param>
        public static int Counts(string where, int seconds = 0)
        {
            return D_Norritec_Brand.Instance.Counts(where, seconds);
        }
        /// <summary>
        /// 计算数量
        /// </summary>
        /// <param name="para">查询封装器</param>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // Counts with an SQLPara filter; seconds is 0 when omitted and is forwarded without
            // being read.
            return D_Norritec_Brand.Instance.Counts(para, seconds);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Norritec_Brand model)
        {
            // The int that the data class's Add returns becomes the return value here, unchanged.
            return D_Norritec_Brand.Instance.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Norritec_Brand model)
        {
            D_Norritec_Brand.Instance.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            // Removes a record by id; the two overloads below remove by a where string or an
            // SQLPara filter instead.
            D_Norritec_Brand.Instance.Delete(id);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_Brand.Instance.Delete(where);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_Norritec_Brand.Instance.Delete(para);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Brand GetModel(int id, int seconds = 0)
        {
            // Fetches one brand model by id; a missing record yields whatever the data class
            // returns, with no check here.
            return D_Norritec_Brand.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_Brand GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Brand.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体，根据条件
        /// </summary>
        public static Norritec_Brand GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Brand.Instance.GetModel(para, seconds);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId()
        {
            // Calls GetMaxID with an empty string, which is the only difference from the overload
            // that takes strWhere.
            return D_Norritec_Brand.Instance.GetMaxID("");
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            // The SQLPara filter is passed to GetMaxID as is.
            return D_Norritec_Brand.Instance.GetMaxID(para);
        }
        /// <summary>
        /// 最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Brand.Instance.GetMaxID(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Brand> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // The filter text and the order text are forwarded separately, together with seconds.
            return D_Norritec_Brand.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Brand> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Brand.Instance.GetList(para, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Brand> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Brand.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Brand> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            // PageSize and page are forwarded in that order, with no bounds check in this layer.
            return D_Norritec_Brand.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// 绑定默认值
        /// </summary>
        public static Norritec_Brand BindForm(Norritec_Brand model)
        {
            return D_Norritec_Brand.Instance.BindForm(model);
        }
        /// <summary>
        /// 安全绑定表单，防止sql注入
        /// </summary>
        public static Norritec_Brand SafeBindForm(Norritec_Brand model)
        {
            // SafeBindForm goes to the data class's SafeBindForm, which is a separate method from
            // BindForm, and returns the model it produces.
            return D_Norritec_Brand.Instance.SafeBindForm(model);
        }

    }
}
