using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;
using LB.Tools;

namespace DB.SyneLor
{
	/// <summary>
	/// Static pass-through layer over D_Norritec_DT_Product.Instance. It adds no checks, caching or
	/// transactions, so input validation, null handling and error behaviour all come from the data
	/// layer.
	/// </summary>
	public class B_Norritec_DT_Product
    {
        
        /// <summary>
        /// The constructor is public but holds no state. Every member is static, so an instance is
        /// never needed.
        /// </summary>
        public B_Norritec_DT_Product()
        { }
		#region  Method

        /// <summary>
        /// col and where are handed on as given. seconds defaults to 0 and is forwarded unchanged
        /// to every read.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_DT_Product.Instance.GetValue(col, where, seconds);
        }


		/// <summary>
		/// 获得记录数
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
            // The where text is passed through untouched, so the caller is responsible for its
            // content.
            return D_Norritec_DT_Product.Instance.Counts(where, seconds);
		}

        /// <summary>
        /// 获得记录数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_DT_Product.Instance.Counts(para, seconds);
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Norritec_DT_Product model)
		{
			return D_Norritec_DT_Product.Instance.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static void Update(Norritec_DT_Product model)
		{
            D_Norritec_DT_Product.Instance.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static void Delete(int id)
		{
            D_Norritec_DT_Product.Instance.Delete(id);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_DT_Product.Instance.Delete(where);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_Norritec_DT_Product.Instance.Delete(para);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Norritec_DT_Product GetModel(int id, int seconds = 0)
		{
            return D_Norritec_DT_Product.Instance.GetModel(id, seconds);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_DT_Product GetModel(string where, int seconds = 0)
        {
            return D_Norritec_DT_Product.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_DT_Product GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_DT_Product.Instance.GetModel(para, seconds);
        }

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId()
		{
            // An empty string is passed as the filter, which makes this the same as calling
            // GetMaxId with an empty where.
            return D_Norritec_DT_Product.Instance.GetMaxID("");
		}

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_DT_Product.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_DT_Product.Instance.GetMaxID(strWhere);
        }


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Norritec_DT_Product> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_DT_Product.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_DT_Product> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_DT_Product.Instance.GetList(para, seconds);
        }

        /// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Norritec_DT_Product> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
            // PageSize and page are forwarded without checks. Their valid range and page numbering
            // are decided by the data layer.
            return D_Norritec_DT_Product.Instance.GetList( strWhere, strFieldOrder, PageSize, page, seconds);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_DT_Product> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_DT_Product.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// 页面参数绑定
        /// </summary>
        public static Norritec_DT_Product BindForm(Norritec_DT_Product model)
        {
            // The data layer binds the input into the given model, and its result is returned.
            return D_Norritec_DT_Product.Instance.BindForm(model);
        }
        /// <summary>
        /// 页面参数绑定 - 安全输出HTML编码过的参数
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Norritec_DT_Product SafeBindForm(Norritec_DT_Product model)
        {
            // Same as BindForm, but the summary says values come back HTML-encoded. Prefer this
            // overload when the values will be echoed into a page.
            return D_Norritec_DT_Product.Instance.SafeBindForm(model);
        }
		#endregion  Method
	}
}
