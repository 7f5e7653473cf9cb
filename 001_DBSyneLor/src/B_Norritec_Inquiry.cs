/*
 * Provides static, object-free access to inquiry records, with D_Norritec_Inquiry doing all the
 * work. Each member fetches D_Norritec_Inquiry.Instance on every call, so callers across the
 * program share one data object and whatever it remembers. The class itself keeps nothing, makes
 * no decisions and imposes no call order; whatever a caller passes reaches the data object
 * unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// Static entry point for the inquiry table. Every call is a direct pass-through to
    /// D_Norritec_Inquiry.Instance.
    /// </summary>
    public class B_Norritec_Inquiry
    {
        /// <summary>
        /// Nothing in the class is instance-level, so this constructor produces an object with no
        /// useful members.
        /// </summary>
        public B_Norritec_Inquiry() { }

        /// <summary>
        /// 获取单个数据列
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            // Returns the data object's string for the named column under the given condition;
            // seconds falls back to 0 when it is omitted.
            return D_Norritec_Inquiry.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_Norritec_Inquiry.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // This Counts takes a SQLPara where the overload above takes condition text; both
            // forward seconds unchanged.
            return D_Norritec_Inquiry.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 添加一条新纪录
        /// </summary>
        public static int Add(Norritec_Inquiry model)
        {
            // The int from the data object's Add is passed back as is.
            return D_Norritec_Inquiry.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static void Update(Norritec_Inquiry model)
        {
            D_Norritec_Inquiry.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(int id)
        {
            // Delete by id forwards the integer unchanged and, being void, gives the caller no
            // count or status.
            D_Norritec_Inquiry.Instance.Delete(id);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_Inquiry.Instance.Delete(where);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(SQLPara para)
        {
           D_Norritec_Inquiry.Instance.Delete(para);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Inquiry GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Inquiry.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Inquiry GetModel(string where, int seconds = 0)
        {
            // GetModel by condition text mirrors the id and SQLPara forms; what comes back when
            // nothing matches is decided by the data object.
            return D_Norritec_Inquiry.Instance.GetModel(where, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Inquiry GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Inquiry.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId()
        {
            // An empty string is passed as the condition, so this call and GetMaxId("") reach the
            // data object in exactly the same way.
            return D_Norritec_Inquiry.Instance.GetMaxID("");
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Inquiry.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Inquiry.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Inquiry> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_Norritec_Inquiry.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Inquiry> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Inquiry.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Inquiry> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // Both paging values are plain ints, PageSize first and page second, so the compiler
            // cannot catch the two being swapped at a call site.
            return D_Norritec_Inquiry.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Inquiry> GetList(SQLPara para, Int32 PageSize, Int32 page, int seconds = 0)
        {
            return D_Norritec_Inquiry.Instance.GetList(para, PageSize, page, seconds);
        }
        /// <summary>
        /// 构造添加/更新SQL语句参数(自动将form中所有同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Inquiry BindForm(Norritec_Inquiry model)
        {
            return D_Norritec_Inquiry.Instance.BindForm(model);
        }

        /// <summary>
        /// 构造添加/更新SQL语句参数(只将form中没有修改JS属性的同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Inquiry SafeBindForm(Norritec_Inquiry model)
        {
            // The data object's SafeBindForm result is returned unchanged, just as BindForm above
            // returns the data object's BindForm result.
            return D_Norritec_Inquiry.Instance.SafeBindForm(model);
        }
    }
}
