/*
 * Exposes Norritec_Tips data operations as static methods that forward directly to
 * D_Norritec_Tips.Instance, returning its results unchanged. No fields are kept, so calls may come
 * in any order this class is concerned with. Every query exists in a where-string form and an
 * SQLPara form, and the seconds argument defaults to 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	/// <summary>
	/// Norritec_Tips 操作对象
	/// </summary>
	public class B_Norritec_Tips
	{
		/// <summary>
		/// The constructor does nothing; every member is static and forwards to
		/// D_Norritec_Tips.Instance.
		/// </summary>
		public B_Norritec_Tips()
		{
		}
		
		/// <summary>
		/// Passes the column name and filter on as given; the string returned is whatever the data
		/// object returns.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Tips.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Tips.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Tips.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// The int result comes straight from the data object's Add; no validation happens at this
		/// layer.
		/// </summary>
		public static int Add(Norritec_Tips model)
		{
			return D_Norritec_Tips.Instance.Add(model);
		}
		public static void Update(Norritec_Tips model)
		{
			D_Norritec_Tips.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Tips.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Tips.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Tips.Instance.Delete(para);
		}
		
		public static Norritec_Tips GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Tips.Instance.GetModel(id, seconds);
		}
		public static Norritec_Tips GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Tips.Instance.GetModel(where, seconds);
		}
		public static Norritec_Tips GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Tips.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Equivalent to GetMaxId(""), since the empty string is what it forwards to GetMaxID.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Tips.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Tips.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Tips.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Tips> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Tips.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Tips> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Tips.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// Adds paging to the string form: PageSize and page are forwarded after strWhere and
		/// strFieldOrder without any bounds check here.
		/// </summary>
		public static List<Norritec_Tips> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Tips.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Tips> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Tips.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Tips BindForm(Norritec_Tips model)
        {
			return D_Norritec_Tips.Instance.BindForm(model);
		}
        /// <summary>
        /// Returns the data object's SafeBindForm result for the same model; its behaviour is
        /// defined there, not here.
        /// </summary>
        public static Norritec_Tips SafeBindForm(Norritec_Tips model)
        {
            return D_Norritec_Tips.Instance.SafeBindForm(model);
        }
	}
}
