/*
 * Offers static members for working with language records, so callers never hold a data object
 * themselves. Every member resolves D_Norritec_Language.Instance when it is invoked, and all calls
 * therefore go to one shared object along with any state it carries. Arguments and return values
 * pass straight through; checking, querying and failure handling belong entirely to the data
 * object.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// Static entry point for the language table. Each member delegates unchanged to
    /// D_Norritec_Language.Instance.
    /// </summary>
    public class B_Norritec_Language
    {
        /// <summary>
        /// No instance members exist, so an object of this class offers no behaviour of its own.
        /// </summary>
        public B_Norritec_Language() { }

        /// <summary>
        /// 获取单个数据列
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_Language.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            // The condition text goes through untouched and the int count is returned as the data
            // object computes it; seconds defaults to 0.
            return D_Norritec_Language.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // Takes SQLPara in place of condition text and is otherwise identical to the overload
            // above.
            return D_Norritec_Language.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 添加一条新纪录
        /// </summary>
        public static int Add(Norritec_Language model)
        {
            // The returned int is the data object's Add result, unmodified by this wrapper.
            return D_Norritec_Language.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static void Update(Norritec_Language model)
        {
            // Update returns void, so nothing here tells the caller whether a row changed.
            D_Norritec_Language.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(int id)
        {
            D_Norritec_Language.Instance.Delete(id);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(string where)
        {
            // Delete by condition text hands the string over as given; the id and SQLPara
            // overloads around it do the same with their own argument.
            D_Norritec_Language.Instance.Delete(where);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(SQLPara para)
        {
           D_Norritec_Language.Instance.Delete(para);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Language GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Language.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Language GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Language.Instance.GetModel(where, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Language GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Language.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId()
        {
            // Uses an empty string as the condition, which makes this the same call as
            // GetMaxId("") on the string overload below.
            return D_Norritec_Language.Instance.GetMaxID("");
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Language.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            // strWhere reaches the data object's GetMaxID as given, with no default or check added
            // here.
            return D_Norritec_Language.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Language> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_Norritec_Language.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Language> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Language.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Language> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // The forwarded order is strWhere, strFieldOrder, PageSize, page, seconds, which
            // matches the parameter list exactly.
            return D_Norritec_Language.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Language> GetList(SQLPara para, Int32 PageSize, Int32 page, int seconds = 0)
        {
            return D_Norritec_Language.Instance.GetList(para, PageSize, page, seconds);
        }
        /// <summary>
        /// 构造添加/更新SQL语句参数(自动将form中所有同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Language BindForm(Norritec_Language model)
        {
            // BindForm forwards the model to the data object's BindForm and returns what that
            // gives back; SafeBindForm below does the same with its own data method.
            return D_Norritec_Language.Instance.BindForm(model);
        }

        /// <summary>
        /// 构造添加/更新SQL语句参数(只将form中没有修改JS属性的同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Language SafeBindForm(Norritec_Language model)
        {
            return D_Norritec_Language.Instance.SafeBindForm(model);
        }
    }
}
