/*
 * Gives static access to language tag records for callers that never obtain the data object
 * themselves. On every call the members read D_Norritec_Language_Tag.Instance, so the whole
 * program shares that single object and any state it keeps. Inputs go through in their original
 * order and results come back unaltered, since this class adds no validation, conversion or
 * exception handling of its own.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// Static entry point for the language tag table. All members forward their arguments unchanged
    /// to D_Norritec_Language_Tag.Instance and return its result.
    /// </summary>
    public class B_Norritec_Language_Tag
    {
        /// <summary>
        /// Every member is static and no field exists, so an instance made by this constructor
        /// holds and does nothing.
        /// </summary>
        public B_Norritec_Language_Tag() { }

        /// <summary>
        /// 获取单个数据列
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            // col and where are forwarded as given, and seconds is 0 unless the caller supplies
            // it.
            return D_Norritec_Language_Tag.Instance.GetValue(col, where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_Norritec_Language_Tag.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// 获取指定条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // Counts by SQLPara instead of by condition text; the parameter object reaches the
            // data object unchanged.
            return D_Norritec_Language_Tag.Instance.Counts(para, seconds);
        }

        /// <summary>
        /// 添加一条新纪录
        /// </summary>
        public static int Add(Norritec_Language_Tag model)
        {
            // The data object's Add result is returned without any check.
            return D_Norritec_Language_Tag.Instance.Add(model);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static void Update(Norritec_Language_Tag model)
        {
            D_Norritec_Language_Tag.Instance.Update(model);
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(int id)
        {
            // Delete by id is void like the other two Delete overloads, so the caller gets no
            // result back from this layer.
            D_Norritec_Language_Tag.Instance.Delete(id);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_Language_Tag.Instance.Delete(where);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(SQLPara para)
        {
           D_Norritec_Language_Tag.Instance.Delete(para);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Language_Tag GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Language_Tag.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Language_Tag GetModel(string where, int seconds = 0)
        {
            // The string form of GetModel passes condition text straight through, while the id and
            // SQLPara forms pass their own key.
            return D_Norritec_Language_Tag.Instance.GetModel(where, seconds);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Language_Tag GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Language_Tag.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId()
        {
            // An empty string is supplied as the condition, so this is equivalent to calling
            // GetMaxId with "".
            return D_Norritec_Language_Tag.Instance.GetMaxID("");
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Language_Tag.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 数据表中存在的最大编号
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Language_Tag.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Language_Tag> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_Norritec_Language_Tag.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Language_Tag> GetList(SQLPara para, int seconds = 0)
        {
            // Unlike the string overload, this one takes no ordering argument; the SQLPara object
            // and seconds are forwarded as received.
            return D_Norritec_Language_Tag.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Language_Tag> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Language_Tag.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Language_Tag> GetList(SQLPara para, Int32 PageSize, Int32 page, int seconds = 0)
        {
            // Int32 is int under another name, so page and PageSize here behave exactly as they do
            // in the string paging overload.
            return D_Norritec_Language_Tag.Instance.GetList(para, PageSize, page, seconds);
        }
        /// <summary>
        /// 构造添加/更新SQL语句参数(自动将form中所有同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Language_Tag BindForm(Norritec_Language_Tag model)
        {
            return D_Norritec_Language_Tag.Instance.BindForm(model);
        }

        /// <summary>
        /// 构造添加/更新SQL语句参数(只将form中没有修改JS属性的同名的控件赋值给模型)
        /// </summary>
        public static Norritec_Language_Tag SafeBindForm(Norritec_Language_Tag model)
        {
            // Forwards to the data object's SafeBindForm rather than its BindForm, so the two
            // wrappers differ only as those two data methods do.
            return D_Norritec_Language_Tag.Instance.SafeBindForm(model);
        }
    }
}
