/*
 * Exposes the Norritec_Administrator data operations as static methods, each of which passes its
 * arguments unchanged to the shared D_Norritec_Administrator.Instance and returns that call's
 * result. Reads, counts, inserts, updates, deletes, maximum-id lookups, list queries and form
 * binding all go through this one layer, so any change in behaviour belongs in the data class, not
 * here.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_Administrator
	{
		/// <summary>
		/// Every member is static, so nothing needs an instance, and one built here holds no state.
		/// </summary>
		public B_Norritec_Administrator()
		{
		}
		
		/// <summary>
		/// The column name, filter text and seconds reach the data layer as given, and nothing is
		/// checked here. An empty or null where is therefore handled, or not, further down.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Administrator.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Administrator.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Administrator.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_Administrator model)
		{
			return D_Norritec_Administrator.Instance.Add(model);
		}
		public static void Update(Norritec_Administrator model)
		{
			D_Norritec_Administrator.Instance.Update(model);
		}
		/// <summary>
		/// The three Delete overloads are chosen at compile time by argument type: an int id, a raw
		/// where string, or a SQLPara object.
		/// </summary>
		public static void Delete(int id)
		{
			D_Norritec_Administrator.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Administrator.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Administrator.Instance.Delete(para);
		}
		
		public static Norritec_Administrator GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Administrator.Instance.GetModel(id, seconds);
		}
		public static Norritec_Administrator GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Administrator.Instance.GetModel(where, seconds);
		}
		public static Norritec_Administrator GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Administrator.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Passes an empty where string, so this call takes the same string-based GetMaxID path as
		/// GetMaxId(string).
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Administrator.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Administrator.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Administrator.Instance.GetMaxID(strWhere);
		}
		
		/// <summary>
		/// Shorthand for GetList(strWhere, "", 0). It uses an empty ordering string and the same
		/// zero seconds that the other overloads default to.
		/// </summary>
		public static List<Norritec_Administrator> GetList(string strWhere)
		{
			return D_Norritec_Administrator.Instance.GetList(strWhere, "", 0);
		}
		public static List<Norritec_Administrator> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Administrator.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Administrator> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Administrator.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// PageSize and page are not range-checked here, so a zero or negative value goes straight
		/// to the data layer.
		/// </summary>
		public static List<Norritec_Administrator> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Administrator.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Administrator> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Administrator.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Administrator BindForm(Norritec_Administrator model)
        {
			return D_Norritec_Administrator.Instance.BindForm(model);
		}
        public static Norritec_Administrator SafeBindForm(Norritec_Administrator model)
        {
            return D_Norritec_Administrator.Instance.SafeBindForm(model);
        }
	}
}
