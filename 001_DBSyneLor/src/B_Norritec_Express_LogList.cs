using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;
using LB.Tools;

namespace DB.SyneLor
{
	/// <summary>
	/// Static pass-through layer over D_Norritec_Express_Log.Instance. It adds no checks,
	/// caching or transactions, so every rule on input, nulls and failures comes from the data
	/// layer.
	/// </summary>
	public class B_Norritec_Express_LogList
    {
        
        /// <summary>
        /// The constructor is public but holds no state. Because every member is static, creating
        /// an instance is never needed.
        /// </summary>
        public B_Norritec_Express_LogList()
        { }
		#region  Method

        /// <summary>
        /// col and where are passed on as given. seconds defaults to 0 and reaches the data layer
        /// unchanged on every read.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_Express_Log.Instance.GetValue(col, where, seconds);
        }


		/// <summary>
		/// 获得记录数
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
            // The where text is forwarded without alteration, so the caller controls exactly what
            // it contains.
            return D_Norritec_Express_Log.Instance.Counts(where, seconds);
		}

        /// <summary>
        /// 获得记录数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Express_Log.Instance.Counts(para, seconds);
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Norritec_Express_Log model)
		{
			return D_Norritec_Express_Log.Instance.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static void Update(Norritec_Express_Log model)
		{
            D_Norritec_Express_Log.Instance.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static void Delete(int id)
		{
            D_Norritec_Express_Log.Instance.Delete(id);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_Express_Log.Instance.Delete(where);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_Norritec_Express_Log.Instance.Delete(para);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Norritec_Express_Log GetModel(int id, int seconds = 0)
		{
            return D_Norritec_Express_Log.Instance.GetModel(id, seconds);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Express_Log GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Express_Log.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_Express_Log GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Express_Log.Instance.GetModel(para, seconds);
        }

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId()
		{
            // An empty string is passed as the filter, so this behaves the same as calling
            // GetMaxId with an empty where.
            return D_Norritec_Express_Log.Instance.GetMaxID("");
		}

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Express_Log.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Express_Log.Instance.GetMaxID(strWhere);
        }


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Norritec_Express_Log> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Express_Log.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Express_Log> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Express_Log.Instance.GetList(para, seconds);
        }

        /// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Norritec_Express_Log> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
            // PageSize and page are forwarded unchecked. Bounds and page numbering follow whatever
            // the data layer applies.
            return D_Norritec_Express_Log.Instance.GetList( strWhere, strFieldOrder, PageSize, page, seconds);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_Express_Log> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Express_Log.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// 页面参数绑定
        /// </summary>
        public static Norritec_Express_Log BindForm(Norritec_Express_Log model)
        {
            // Input is bound into the given model by the data layer, and that layer's result is
            // returned.
            return D_Norritec_Express_Log.Instance.BindForm(model);
        }
        /// <summary>
        /// 页面参数绑定 - 安全输出HTML编码过的参数
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Norritec_Express_Log SafeBindForm(Norritec_Express_Log model)
        {
            // Same as BindForm, but the summary says values come back HTML-encoded. Use this
            // overload when the bound values will be written into page output.
            return D_Norritec_Express_Log.Instance.SafeBindForm(model);
        }
		#endregion  Method
	}
}
