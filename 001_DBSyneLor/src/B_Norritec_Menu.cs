/*
 * Provides static access to menu records, keeping the data object out of callers' hands. Each
 * member resolves D_Norritec_Menu.Instance when it runs, so all callers use one shared object and
 * whatever state it carries. Nothing here validates, transforms or catches anything; arguments go
 * in as received and results come back as returned.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LB.DataAccess;
namespace DB.SyneLor
{
    /// <summary>
    /// Static entry point for the menu table. Every member forwards unchanged to
    /// D_Norritec_Menu.Instance and returns its result.
    /// </summary>
    public class B_Norritec_Menu
    {
        /// <summary>
        /// No instance fields or methods are declared, so an instance adds nothing to the static
        /// members.
        /// </summary>
        public B_Norritec_Menu() { }

        /// <summary>
        /// 获取单个数据列
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            // Hands col and where to the data object as given; seconds is optional and defaults to
            // 0.
            return D_Norritec_Menu.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_Norritec_Menu.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // Same count as the string overload, with a SQLPara object supplying the condition
            // instead of raw text.
            return D_Norritec_Menu.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 添加一条新纪录
        /// </summary>
        public static int Add(Norritec_Menu model)
        {
            // The int that the data object's Add returns is passed back unchanged.
            return D_Norritec_Menu.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static void Update(Norritec_Menu model)
        {
            D_Norritec_Menu.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(int id)
        {
            // This is void like its two sibling overloads, so deleting by id reports no outcome to
            // the caller.
            D_Norritec_Menu.Instance.Delete(id);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_Menu.Instance.Delete(where);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(SQLPara para)
        {
           D_Norritec_Menu.Instance.Delete(para);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Menu GetModel(int id, int seconds = 0)
        {
            // GetModel by id forwards the integer and seconds; whatever comes back is the data
            // object's own result, including when no record has that id.
            return D_Norritec_Menu.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Menu GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Menu.Instance.GetModel(where, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Menu GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Menu.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId()
        {
            // Passes an empty string as the condition, making this call identical to GetMaxId("").
            return D_Norritec_Menu.Instance.GetMaxID("");
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Menu.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Menu.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Menu> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Condition text and ordering text go through in that order, with seconds defaulting
            // to 0.
            return D_Norritec_Menu.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Menu> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Menu.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Menu> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Menu.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Menu> GetList(SQLPara para, Int32 PageSize, Int32 page, int seconds = 0)
        {
            // Int32 and int are one type, so this differs from the string paging overload only in
            // taking SQLPara for the condition.
            return D_Norritec_Menu.Instance.GetList(para, PageSize, page, seconds);
        }
        /// <summary>
        /// 构造添加/更新SQL语句参数(自动将form中所有同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Menu BindForm(Norritec_Menu model)
        {
            return D_Norritec_Menu.Instance.BindForm(model);
        }

        /// <summary>
        /// 构造添加/更新SQL语句参数(只将form中没有修改JS属性的同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Menu SafeBindForm(Norritec_Menu model)
        {
            // SafeBindForm and BindForm each forward to the data method of the same name, so any
            // difference between them is decided in the data object.
            return D_Norritec_Menu.Instance.SafeBindForm(model);
        }
    }
}
