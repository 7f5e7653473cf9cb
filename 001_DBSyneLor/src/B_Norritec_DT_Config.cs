using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;
using LB.Tools;

namespace DB.SyneLor
{
	/// <summary>
	/// Static pass-through layer over D_Norritec_DT_Config.Instance. It adds no checks, caching or
	/// transactions, so every rule on input, nulls and failures is whatever the data layer applies.
	/// </summary>
	public class B_Norritec_DT_Config
    {
        
        /// <summary>
        /// The constructor is public but holds no state. Every member is static, so creating an
        /// instance gains nothing.
        /// </summary>
        public B_Norritec_DT_Config()
        { }
		#region  Method

        /// <summary>
        /// col and where go to the data layer as given. seconds defaults to 0 and is forwarded
        /// unchanged to every read.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_DT_Config.Instance.GetValue(col, where, seconds);
        }


		/// <summary>
		/// 获得记录数
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
            // The where text is passed through without any change here, so the caller owns
            // whatever ends up in it.
            return D_Norritec_DT_Config.Instance.Counts(where, seconds);
		}

        /// <summary>
        /// 获得记录数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_Norritec_DT_Config.Instance.Counts(para, seconds);
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Norritec_DT_Config model)
		{
			return D_Norritec_DT_Config.Instance.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static void Update(Norritec_DT_Config model)
		{
            D_Norritec_DT_Config.Instance.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static void Delete(int id)
		{
            D_Norritec_DT_Config.Instance.Delete(id);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string where)
        {
            D_Norritec_DT_Config.Instance.Delete(where);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(SQLPara para)
        {
            D_Norritec_DT_Config.Instance.Delete(para);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Norritec_DT_Config GetModel(int id, int seconds = 0)
		{
            return D_Norritec_DT_Config.Instance.GetModel(id, seconds);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_DT_Config GetModel(string where, int seconds = 0)
        {
            return D_Norritec_DT_Config.Instance.GetModel(where, seconds);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Norritec_DT_Config GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_DT_Config.Instance.GetModel(para, seconds);
        }

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId()
		{
            // An empty string is passed as the filter, the same as calling GetMaxId with an empty
            // where.
            return D_Norritec_DT_Config.Instance.GetMaxID("");
		}

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_DT_Config.Instance.GetMaxID(para);
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_DT_Config.Instance.GetMaxID(strWhere);
        }


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Norritec_DT_Config> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_DT_Config.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_DT_Config> GetList(SQLPara para, int seconds = 0)
        {
            return D_Norritec_DT_Config.Instance.GetList(para, seconds);
        }

        /// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Norritec_DT_Config> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
            // PageSize and page are forwarded unchecked. Range and numbering rules for them belong
            // to the data layer.
            return D_Norritec_DT_Config.Instance.GetList( strWhere, strFieldOrder, PageSize, page, seconds);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Norritec_DT_Config> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_DT_Config.Instance.GetList(para, PageSize, page, seconds);
        }

        /// <summary>
        /// 页面参数绑定
        /// </summary>
        public static Norritec_DT_Config BindForm(Norritec_DT_Config model)
        {
            // Input is bound into the given model by the data layer, and that layer's result is
            // returned.
            return D_Norritec_DT_Config.Instance.BindForm(model);
        }
        /// <summary>
        /// 页面参数绑定 - 安全输出HTML编码过的参数
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Norritec_DT_Config SafeBindForm(Norritec_DT_Config model)
        {
            // Same as BindForm, but the summary says values come back HTML-encoded. Use this one
            // when the bound values will be written into a page.
            return D_Norritec_DT_Config.Instance.SafeBindForm(model);
        }
		#endregion  Method
	}
}
