/*
 * Gives static access to Norritec_Product_Price rows by relaying each call unchanged to the single
 * D_Norritec_Product_Price.Instance. No field, check or extra step sits in between, so behaviour,
 * return values and exceptions are the instance's own. A caller picks an overload by how it
 * identifies rows, by id, by where string or by SQLPara, and optionally passes seconds, which is
 * otherwise sent as 0.
 */
using System.Data;
using System.Collections.Generic;
using System.Web;
using LB.DataAccess;

namespace DB.SyneLor
{
    /// <summary>
    /// Static facade over D_Norritec_Product_Price.Instance for product prices; it holds no state,
    /// so every call shares one data access object, including any cached results it keeps.
    /// </summary>
    public class B_Norritec_Product_Price
    {
        public static string GetValue(string col, string where, int seconds=0)
        {
            // A single value is fetched by column name col and a where string; nothing here checks
            // either string before forwarding.
            return D_Norritec_Product_Price.Instance.GetValue(col, where,seconds);
        }
        public static int Counts(string where, int seconds = 0)
        {
            // Both Counts overloads give the instance's int back directly; the string form takes
            // raw where text, the other a SQLPara.
            return D_Norritec_Product_Price.Instance.Counts(where,seconds);
        }
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Product_Price.Instance.Counts(para,seconds);
        }

        public static int Add(Norritec_Product_Price model)
        {
            // Add forwards the model as received and returns the instance's int; the meaning of
            // that number is set by the instance.
            return D_Norritec_Product_Price.Instance.Add(model);
        }
        public static void Update(Norritec_Product_Price model)
        {
            // Update is void and does no work of its own beyond the call.
            D_Norritec_Product_Price.Instance.Update(model);
        }

        public static void Delete(int id)
        {
            // Three Delete overloads mirror the three ways of naming rows (id, where string,
            // SQLPara) and none reports back to the caller.
            D_Norritec_Product_Price.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            D_Norritec_Product_Price.Instance.Delete(where);
        }
        public static void Delete(SQLPara para)
        {
            D_Norritec_Product_Price.Instance.Delete(para);
        }

        /// <summary>
        /// 得到一个model，主键查询
        /// </summary>
        /// <param name="id">主键</param>
        public static Norritec_Product_Price GetModel(int id, int seconds = 0)
        {
            // The id overload forwards id and seconds; the where and SQLPara overloads below
            // differ only in the filter's form.
            return D_Norritec_Product_Price.Instance.GetModel(id, seconds);
        }
        /// <summary>
        /// 得到一个model
        /// </summary>
        /// <param name="where">条件语句</param>
        public static Norritec_Product_Price GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Product_Price.Instance.GetModel(where, seconds);
        }
        /// <summary>
        /// 得到一个实体
        /// </summary>
        public static Norritec_Product_Price GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Product_Price.Instance.GetModel(para, seconds);
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId()
        {
            // Forwards an empty string to GetMaxID, so GetMaxId() and GetMaxId("") make the same
            // call. GetMaxId(SQLPara) below uses the SQLPara overload instead.
            return D_Norritec_Product_Price.Instance.GetMaxID("");
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Product_Price.Instance.GetMaxID(para);
        }
        /// <summary>
        ///
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Product_Price.Instance.GetMaxID(strWhere);
        }
        /// <summary>
        ///
        /// 获得数据列表 where,order
        /// </summary>
        public static List<Norritec_Product_Price> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Two strings go through in the order filter then sort. Swapping them at a call site
            // would send the sort text where the filter belongs.
            return D_Norritec_Product_Price.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Product_Price> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Product_Price.Instance.GetList(para, seconds);
        }

        /// <summary>
        ///
        /// 获得数据列表 where,order
        /// </summary>
        public static List<Norritec_Product_Price> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // Paging arguments reach the instance as PageSize then page, followed by seconds,
            // matching the declared order.
            return D_Norritec_Product_Price.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Product_Price> GetList(SQLPara para,int PageSize, int page, int seconds = 0)
        {
            // Same paging order as the string overload, with a SQLPara in place of the two
            // strings.
            return D_Norritec_Product_Price.Instance.GetList(para, PageSize,  page,seconds);
        }

        public static Norritec_Product_Price BindForm(Norritec_Product_Price model)
        {
            // BindForm and SafeBindForm each return the instance's model rather than their
            // argument, so callers should use the returned value.
            return D_Norritec_Product_Price.Instance.BindForm(model);
        }
         public static Norritec_Product_Price SafeBindForm(Norritec_Product_Price model)
         {
             return D_Norritec_Product_Price.Instance.SafeBindForm(model);
         }
    }
}
