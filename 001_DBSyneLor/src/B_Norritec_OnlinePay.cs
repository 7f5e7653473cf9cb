/*
 * Gives static access to Norritec_OnlinePay records by delegating each call to the
 * D_Norritec_OnlinePay.Instance singleton. Control runs straight through: arguments in, data-layer
 * result out, with no shared state in this class. Filters can be passed as raw where strings or as
 * SQLPara objects, and most methods take an optional seconds value that defaults to 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_OnlinePay
	{
		/// <summary>
		/// The constructor does nothing, because every operation is reachable statically.
		/// </summary>
		public B_Norritec_OnlinePay()
		{
		}
		
		/// <summary>
		/// GetValue returns the data layer's string for one column; col and where are forwarded
		/// exactly as written.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_OnlinePay.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_OnlinePay.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_OnlinePay.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_OnlinePay model)
		{
			return D_Norritec_OnlinePay.Instance.Add(model);
		}
		public static void Update(Norritec_OnlinePay model)
		{
			D_Norritec_OnlinePay.Instance.Update(model);
		}
		/// <summary>
		/// Delete by id, by where string or by SQLPara each maps one-to-one onto the data-layer
		/// overload with the same argument.
		/// </summary>
		public static void Delete(int id)
		{
			D_Norritec_OnlinePay.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_OnlinePay.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_OnlinePay.Instance.Delete(para);
		}
		
		/// <summary>
		/// The seconds argument is forwarded and not read here, so its effect depends only on
		/// D_Norritec_OnlinePay.
		/// </summary>
		public static Norritec_OnlinePay GetModel(int id, int seconds = 0)
		{
			return D_Norritec_OnlinePay.Instance.GetModel(id, seconds);
		}
		public static Norritec_OnlinePay GetModel(string where, int seconds = 0)
		{
			return D_Norritec_OnlinePay.Instance.GetModel(where, seconds);
		}
		public static Norritec_OnlinePay GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_OnlinePay.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Supplies an empty where string, so it shares GetMaxID's string path with
		/// GetMaxId(string).
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_OnlinePay.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_OnlinePay.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_OnlinePay.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_OnlinePay> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_OnlinePay.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_OnlinePay> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_OnlinePay.Instance.GetList(para, seconds);
		}
		public static List<Norritec_OnlinePay> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_OnlinePay.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        /// <summary>
        /// This paged list uses a SQLPara filter instead of where text, with PageSize and page
        /// passed through unchanged.
        /// </summary>
        public static List<Norritec_OnlinePay> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_OnlinePay.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_OnlinePay BindForm(Norritec_OnlinePay model)
        {
			return D_Norritec_OnlinePay.Instance.BindForm(model);
		}
        /// <summary>
        /// The returned model is whatever SafeBindForm in the data layer returns, which may or may
        /// not be the argument itself.
        /// </summary>
        public static Norritec_OnlinePay SafeBindForm(Norritec_OnlinePay model)
        {
            return D_Norritec_OnlinePay.Instance.SafeBindForm(model);
        }
	}
}
