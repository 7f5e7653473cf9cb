/*
 * Wraps D_Norritec_Transport.Instance in static methods so callers can count, read, add, update,
 * delete and list Norritec_Transport records without holding an object. Every method forwards its
 * arguments as received and returns the data object's answer. The class has no fields, so it
 * shares no state between calls. Overloads pair a where string with an SQLPara version, and
 * seconds defaults to 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	/// <summary>
	/// Norritec_Transport 操作对象
	/// </summary>
	public class B_Norritec_Transport
	{
		/// <summary>
		/// The constructor does nothing; all members are static wrappers over
		/// D_Norritec_Transport.Instance.
		/// </summary>
		public B_Norritec_Transport()
		{
		}
		
		/// <summary>
		/// Instance is fetched on each call rather than stored, so the wrapper always uses the
		/// object the property currently returns.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Transport.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Transport.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Transport.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// Hands the model on and returns the int from the data object's Add; nothing is set on the
		/// model here first.
		/// </summary>
		public static int Add(Norritec_Transport model)
		{
			return D_Norritec_Transport.Instance.Add(model);
		}
		public static void Update(Norritec_Transport model)
		{
			D_Norritec_Transport.Instance.Update(model);
		}
		/// <summary>
		/// Deletes by id through the data object; the id is not checked here.
		/// </summary>
		public static void Delete(int id)
		{
			D_Norritec_Transport.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Transport.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Transport.Instance.Delete(para);
		}
		
		public static Norritec_Transport GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Transport.Instance.GetModel(id, seconds);
		}
		public static Norritec_Transport GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Transport.Instance.GetModel(where, seconds);
		}
		public static Norritec_Transport GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Transport.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Forwards an empty string to GetMaxID, so it behaves as GetMaxId("") does.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Transport.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Transport.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Transport.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Transport> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Transport.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Transport> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Transport.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// PageSize and page go on after the filter and the sort order string; any limits on them
		/// are applied, if at all, by the data object.
		/// </summary>
		public static List<Norritec_Transport> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Transport.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Transport> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Transport.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Transport BindForm(Norritec_Transport model)
        {
			return D_Norritec_Transport.Instance.BindForm(model);
		}
        /// <summary>
        /// Forwards to SafeBindForm on the data object, while BindForm above forwards to BindForm;
        /// the return value is the data object's.
        /// </summary>
        public static Norritec_Transport SafeBindForm(Norritec_Transport model)
        {
            return D_Norritec_Transport.Instance.SafeBindForm(model);
        }
	}
}
