/*
 * Lets callers read and change log records through static members without handling the data
 * object. Each member goes to D_Norritec_Log.Instance at call time, so every caller shares that
 * one object and any state it holds. This layer passes arguments and results through unchanged and
 * catches nothing, so an exception from the data object reaches the caller directly.
 */
using System;
using System.Data;
using System.Collections.Generic;

using LB.DataAccess;
namespace DB.SyneLor
{
    /// <summary>
    /// Static entry point for the log table. Each call passes straight to D_Norritec_Log.Instance
    /// with its arguments unchanged.
    /// </summary>
    public class B_Norritec_Log
    {
        /// <summary>
        /// The class has nothing at instance level, so this constructor yields an empty object.
        /// </summary>
        public B_Norritec_Log() { }

        /// <summary>
        /// 获取单个数据列
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            // Forwards the column name, condition and seconds in the same order; the string
            // returned is the data object's result as is.
            return D_Norritec_Log.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_Norritec_Log.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // The SQLPara overload of Counts; only the form of the condition differs from the
            // string version.
            return D_Norritec_Log.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 添加一条新纪录
        /// </summary>
        public static int Add(Norritec_Log model)
        {
            // Add passes the log model over and returns the int the data object gives back.
            return D_Norritec_Log.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static void Update(Norritec_Log model)
        {
            // The result is void, so this wrapper gives the caller no confirmation that the update
            // took place.
            D_Norritec_Log.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(int id)
        {
            D_Norritec_Log.Instance.Delete(id);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(string where)
        {
            // Delete with condition text forwards the string unaltered and returns nothing, as do
            // the id and SQLPara forms.
            D_Norritec_Log.Instance.Delete(where);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(SQLPara para)
        {
           D_Norritec_Log.Instance.Delete(para);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Log GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Log.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Log GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Log.Instance.GetModel(where, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Log GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Log.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId()
        {
            // An empty string goes to GetMaxID as the condition, so this matches GetMaxId("") on
            // the string overload.
            return D_Norritec_Log.Instance.GetMaxID("");
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            // The SQLPara is forwarded to GetMaxID unchanged; this layer adds no condition of its
            // own.
            return D_Norritec_Log.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Log.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Log> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_Norritec_Log.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Log> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Log.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Log> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize comes before page and both are ints, so the compiler won't flag them if
            // they are swapped at a call site.
            return D_Norritec_Log.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Log> GetList(SQLPara para, Int32 PageSize, Int32 page, int seconds = 0)
        {
            return D_Norritec_Log.Instance.GetList(para, PageSize, page, seconds);
        }
        /// <summary>
        /// 构造添加/更新SQL语句参数(自动将form中所有同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Log BindForm(Norritec_Log model)
        {
            return D_Norritec_Log.Instance.BindForm(model);
        }

        /// <summary>
        /// 构造添加/更新SQL语句参数(只将form中没有修改JS属性的同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Log SafeBindForm(Norritec_Log model)
        {
            // Returns the data object's SafeBindForm result unchanged; BindForm above does the
            // same with the data object's BindForm.
            return D_Norritec_Log.Instance.SafeBindForm(model);
        }
    }
}
