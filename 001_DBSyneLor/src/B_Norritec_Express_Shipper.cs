/*
 * Gives callers static access to shipper records by sending each call to the one shared
 * D_Norritec_Express_Shipper.Instance and returning its result as is. The overloads differ only in
 * how rows are picked: by integer id, by a raw where string, or by an SQLPara object. This class
 * keeps no state, so calls can come in any order, and any shared state is whatever that instance
 * holds.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;
using LB.Tools;

namespace DB.SyneLor
{
	/// <summary>
	/// Static pass-through layer over D_Norritec_Express_Shipper.Instance. It adds no checks,
	/// caching or transactions, so input, null and failure handling all rest with the data layer.
	/// </summary>
	public class B_Norritec_Express_Shipper
    {
        
        /// <summary>
        /// All members are static, so an instance made here carries no data and offers nothing
        /// beyond the members every object has.
        /// </summary>
        public B_Norritec_Express_Shipper()
        { }
		#region  Method

        /// <summary>
        /// Reads the column named by col from the rows matched by where; both strings reach the
        /// data layer as given, and seconds is 0 when the caller omits it.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_Express_Shipper.Instance.GetValue(col, where, seconds);
        }


		/// <summary>
		/// 获得记录数
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
            // Counts rows matched by a raw where string and returns the data layer's count
            // unchanged.
            return D_Norritec_Express_Shipper.Instance.Counts(where, seconds);
		}

        /// <summary>
        /// 获得记录数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            // Same count, but the filter comes as an SQLPara rather than a string.
            return D_Norritec_Express_Shipper.Instance.Counts(para, seconds);
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Norritec_Express_Shipper model)
		{
			// Returns whatever int the data layer's Add gives back; no field of model is set or
			// checked here first.
			return D_Norritec_Express_Shipper.Instance.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static void Update(Norritec_Express_Shipper model)
		{
            D_Norritec_Express_Shipper.Instance.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static void Delete(int id)
		{
            // The three Delete overloads pick rows by id, by raw where string or by SQLPara, and
            // none of them returns how many rows went.
            D_Norritec_Express_Shipper.Instance.Delete(id);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_Express_Shipper.Instance.Delete(where);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_Norritec_Express_Shipper.Instance.Delete(para);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Norritec_Express_Shipper GetModel(int id, int seconds = 0)
		{
            // The three GetModel overloads use the same three selectors as Delete, each also
            // taking seconds, which defaults to 0.
            return D_Norritec_Express_Shipper.Instance.GetModel(id, seconds);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Express_Shipper GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Express_Shipper.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Express_Shipper GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Express_Shipper.Instance.GetModel(para, seconds);
        }

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId()
		{
            // Sends an empty filter string, so this gives the same result as calling GetMaxId("").
            return D_Norritec_Express_Shipper.Instance.GetMaxID("");
		}

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Express_Shipper.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Express_Shipper.Instance.GetMaxID(strWhere);
        }


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Norritec_Express_Shipper> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			// Unpaged list: strWhere and strFieldOrder are forwarded exactly as given.
			return D_Norritec_Express_Shipper.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Express_Shipper> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Express_Shipper.Instance.GetList(para, seconds);
        }

        /// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Norritec_Express_Shipper> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
            // Paged form: PageSize and page pass through untouched, so whether page counts from 0
            // or 1 and what limits apply are up to the data layer.
            return D_Norritec_Express_Shipper.Instance.GetList( strWhere, strFieldOrder, PageSize, page, seconds);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Express_Shipper> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Express_Shipper.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// 页面参数绑定
        /// </summary>
        public static Norritec_Express_Shipper BindForm(Norritec_Express_Shipper model)
        {
            // Returns the model that the data layer's BindForm gives back; whether that is the
            // same object passed in depends on that layer.
            return D_Norritec_Express_Shipper.Instance.BindForm(model);
        }
        /// <summary>
        /// 页面参数绑定 - 安全输出HTML编码过的参数
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Norritec_Express_Shipper SafeBindForm(Norritec_Express_Shipper model)
        {
            // Differs from BindForm only in which data-layer method it calls.
            return D_Norritec_Express_Shipper.Instance.SafeBindForm(model);
        }
		#endregion  Method
	}
}
