/*
 * Exposes the image size records through static members, so callers never obtain or hold the data
 * object. Each call goes to D_Norritec_ImageSize.Instance at that moment, which means every caller
 * works through the same shared object. Arguments reach it exactly as received and results come
 * back unaltered, with no checks, retries or exception handling at this level.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// Static entry point for the image size table. Each member passes its arguments unchanged to
    /// D_Norritec_ImageSize.Instance and returns that result.
    /// </summary>
    public class B_Norritec_ImageSize
    {
        /// <summary>
        /// All members are static and the class holds no state, so creating an instance gives a
        /// caller nothing extra.
        /// </summary>
        public B_Norritec_ImageSize() { }

        /// <summary>
        /// 获取单个数据列
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_ImageSize.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            // The condition string is forwarded verbatim, and the count returned is whatever the
            // data object's Counts produces for it.
            return D_Norritec_ImageSize.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_ImageSize.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 添加一条新纪录
        /// </summary>
        public static int Add(Norritec_ImageSize model)
        {
            // Add hands the model over and returns the data object's int unchanged; which value
            // that int carries is set by D_Norritec_ImageSize.
            return D_Norritec_ImageSize.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static void Update(Norritec_ImageSize model)
        {
            // Update is void, so this layer gives the caller no result that confirms the write.
            D_Norritec_ImageSize.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(int id)
        {
            D_Norritec_ImageSize.Instance.Delete(id);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_ImageSize.Instance.Delete(where);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(SQLPara para)
        {
           // The SQLPara overload of Delete passes the parameter object through instead of raw
           // condition text; like the other two overloads it returns nothing.
           D_Norritec_ImageSize.Instance.Delete(para);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_ImageSize GetModel(int id, int seconds = 0)
        {
            return D_Norritec_ImageSize.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_ImageSize GetModel(string where, int seconds = 0)
        {
            return D_Norritec_ImageSize.Instance.GetModel(where, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_ImageSize GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_ImageSize.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId()
        {
            // The parameterless form supplies an empty string as the condition, making it
            // equivalent to GetMaxId(""); the data method it calls is spelled GetMaxID.
            return D_Norritec_ImageSize.Instance.GetMaxID("");
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_ImageSize.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_ImageSize.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_ImageSize> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // strWhere and then strFieldOrder are passed in that order; seconds is again optional
            // and defaults to 0.
            return D_Norritec_ImageSize.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_ImageSize> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_ImageSize.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_ImageSize> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_ImageSize.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_ImageSize> GetList(SQLPara para, Int32 PageSize, Int32 page, int seconds = 0)
        {
            // Int32 and int name the same type, so this paging overload differs from the string
            // one only by taking SQLPara in place of the condition and order text.
            return D_Norritec_ImageSize.Instance.GetList(para, PageSize, page, seconds);
        }
        /// <summary>
        /// 构造添加/更新SQL语句参数(自动将form中所有同名的控件赋值给模型)
        /// </summary>
        public static Norritec_ImageSize BindForm(Norritec_ImageSize model)
        {
            return D_Norritec_ImageSize.Instance.BindForm(model);
        }

        /// <summary>
        /// 构造添加/更新SQL语句参数(只将form中没有修改JS属性的同名的控件赋值给模型)
        /// </summary>
        public static Norritec_ImageSize SafeBindForm(Norritec_ImageSize model)
        {
            // SafeBindForm goes to the data object's own SafeBindForm, not to BindForm, so the two
            // paths can differ only by what those two data methods do.
            return D_Norritec_ImageSize.Instance.SafeBindForm(model);
        }
    }
}
