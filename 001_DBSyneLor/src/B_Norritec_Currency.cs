/*
 * Wraps the Norritec_Currency data class in static calls. Each method hands its parameters to the
 * single D_Norritec_Currency.Instance and returns the result, with no state of its own and no
 * required call order. Callers can filter with either raw where strings or SQLPara objects.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_Currency
	{
		/// <summary>
		/// The constructor is empty and unused by the static members; creating an instance gives
		/// access to nothing extra.
		/// </summary>
		public B_Norritec_Currency()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Currency.Instance.GetValue(col, where, seconds);
		}
		/// <summary>
		/// Counts has a string overload and a SQLPara overload, and both forward seconds, which
		/// defaults to 0 when omitted.
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Currency.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Currency.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// Add returns the int that the data layer reports for the insert, and this class does not
		/// inspect it.
		/// </summary>
		public static int Add(Norritec_Currency model)
		{
			return D_Norritec_Currency.Instance.Add(model);
		}
		public static void Update(Norritec_Currency model)
		{
			D_Norritec_Currency.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Currency.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Currency.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Currency.Instance.Delete(para);
		}
		
		/// <summary>
		/// GetModel can look up by int id, by where text or by SQLPara; the matching data-layer
		/// overload decides what a miss returns.
		/// </summary>
		public static Norritec_Currency GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Currency.Instance.GetModel(id, seconds);
		}
		public static Norritec_Currency GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Currency.Instance.GetModel(where, seconds);
		}
		public static Norritec_Currency GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Currency.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Calls GetMaxID with an empty where string rather than a separate no-filter routine.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Currency.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Currency.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Currency.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Currency> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Currency.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Currency> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Currency.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// Paging values are forwarded untouched, so their meaning and valid range come only from
		/// the data layer.
		/// </summary>
		public static List<Norritec_Currency> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Currency.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Currency> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Currency.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Currency BindForm(Norritec_Currency model)
        {
			return D_Norritec_Currency.Instance.BindForm(model);
		}
        /// <summary>
        /// BindForm and SafeBindForm both pass the model in and return the object the data layer
        /// gives back. The choice only decides which data-layer routine is used.
        /// </summary>
        public static Norritec_Currency SafeBindForm(Norritec_Currency model)
        {
            return D_Norritec_Currency.Instance.SafeBindForm(model);
        }
	}
}
