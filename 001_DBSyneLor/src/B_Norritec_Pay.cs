/*
 * Forwards every Norritec_Pay operation to the D_Norritec_Pay.Instance singleton through static
 * methods. The methods add nothing of their own and keep no state. Any behaviour, including how
 * filters, ids and seconds are used, comes from the data class.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_Pay
	{
		/// <summary>
		/// An empty constructor; the class is used only through its static members.
		/// </summary>
		public B_Norritec_Pay()
		{
		}
		
		/// <summary>
		/// The where text is not parsed or checked here before the data layer sees it.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Pay.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Pay.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Pay.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// Add returns the data layer's int for the inserted model as is.
		/// </summary>
		public static int Add(Norritec_Pay model)
		{
			return D_Norritec_Pay.Instance.Add(model);
		}
		public static void Update(Norritec_Pay model)
		{
			D_Norritec_Pay.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Pay.Instance.Delete(id);
		}
		/// <summary>
		/// Deleting by raw where string forwards the text unchanged, so an empty string is not
		/// stopped here.
		/// </summary>
		public static void Delete(string where)
		{
			D_Norritec_Pay.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Pay.Instance.Delete(para);
		}
		
		public static Norritec_Pay GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Pay.Instance.GetModel(id, seconds);
		}
		public static Norritec_Pay GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Pay.Instance.GetModel(where, seconds);
		}
		public static Norritec_Pay GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Pay.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Supplies an empty where string to GetMaxID, the same routine that GetMaxId(string) uses.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Pay.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Pay.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Pay.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Pay> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Pay.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Pay> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Pay.Instance.GetList(para, seconds);
		}
		public static List<Norritec_Pay> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Pay.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        /// <summary>
        /// This variant pages with a SQLPara filter and passes PageSize, page and seconds through.
        /// </summary>
        public static List<Norritec_Pay> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Pay.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Pay BindForm(Norritec_Pay model)
        {
			return D_Norritec_Pay.Instance.BindForm(model);
		}
        public static Norritec_Pay SafeBindForm(Norritec_Pay model)
        {
            return D_Norritec_Pay.Instance.SafeBindForm(model);
        }
	}
}
