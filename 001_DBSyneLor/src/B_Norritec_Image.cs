/*
 * Gives callers static access to image records without holding a data object themselves. Every
 * member reads D_Norritec_Image.Instance when it is called, so all callers share that one object
 * and any state it keeps between calls. No member checks, converts or reorders an argument, and
 * none catches an exception, so validation, query building and error handling all live in the data
 * object.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// Static entry point for the image table. Every member hands its arguments unchanged to
    /// D_Norritec_Image.Instance and returns that result, so all behaviour lives in the data object.
    /// </summary>
    public class B_Norritec_Image
    {
        /// <summary>
        /// The class has no instance fields or instance methods, so an object built with this
        /// constructor offers nothing the static members don't.
        /// </summary>
        public B_Norritec_Image() { }

        /// <summary>
        /// 获取单个数据列
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            // The column name and condition text go through as given; seconds defaults to 0, and
            // what it controls is decided by the data object.
            return D_Norritec_Image.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_Norritec_Image.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // Same count as the string overload above, but the condition arrives as a SQLPara
            // object rather than raw text.
            return D_Norritec_Image.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 添加一条新纪录
        /// </summary>
        public static int Add(Norritec_Image model)
        {
            // The int result comes straight from the data object's Add and is neither inspected
            // nor adjusted here.
            return D_Norritec_Image.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static void Update(Norritec_Image model)
        {
            D_Norritec_Image.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(int id)
        {
            // Each Delete overload returns void, so this layer reports no outcome to the caller;
            // the id, condition text or SQLPara is handed over unchanged.
            D_Norritec_Image.Instance.Delete(id);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_Image.Instance.Delete(where);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(SQLPara para)
        {
           D_Norritec_Image.Instance.Delete(para);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Image GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Image.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Image GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Image.Instance.GetModel(where, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Image GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Image.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId()
        {
            // Passes an empty string as the condition, so calling this is the same as calling
            // GetMaxId(string) with "".
            return D_Norritec_Image.Instance.GetMaxID("");
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Image.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Image.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Image> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_Norritec_Image.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Image> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Image.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Image> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // PageSize comes before page both here and in the forwarded call; both are ints, so
            // swapping them at a call site still compiles and asks for a different page.
            return D_Norritec_Image.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Image> GetList(SQLPara para, Int32 PageSize, Int32 page, int seconds = 0)
        {
            return D_Norritec_Image.Instance.GetList(para, PageSize, page, seconds);
        }
        /// <summary>
        /// 构造添加/更新SQL语句参数(自动将form中所有同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Image BindForm(Norritec_Image model)
        {
            return D_Norritec_Image.Instance.BindForm(model);
        }

        /// <summary>
        /// 构造添加/更新SQL语句参数(只将form中没有修改JS属性的同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Image SafeBindForm(Norritec_Image model)
        {
            // SafeBindForm and BindForm forward to separate data-object methods of the same names,
            // so any difference in which form values reach the model is decided there.
            return D_Norritec_Image.Instance.SafeBindForm(model);
        }
    }
}
