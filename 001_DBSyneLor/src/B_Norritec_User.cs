/*
 * Provides Norritec_User data operations as static methods, each forwarding unchanged arguments to
 * D_Norritec_User.Instance and returning its answer. The class has no fields and shares no state
 * between calls. Filters take either a where string or an SQLPara form, and seconds defaults to 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	/// <summary>
	/// Norritec_User 操作对象
	/// </summary>
	public class B_Norritec_User
	{
		/// <summary>
		/// The constructor does nothing; all members are static and forward to
		/// D_Norritec_User.Instance.
		/// </summary>
		public B_Norritec_User()
		{
		}
		
		/// <summary>
		/// Each call fetches the data object through Instance and forwards col, where and seconds
		/// without change.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_User.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_User.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_User.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// Returns the int from the data object's Add; the model is handed over without checks
		/// here.
		/// </summary>
		public static int Add(Norritec_User model)
		{
			return D_Norritec_User.Instance.Add(model);
		}
		public static void Update(Norritec_User model)
		{
			D_Norritec_User.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_User.Instance.Delete(id);
		}
		/// <summary>
		/// Forwards the where string directly, so the data object alone decides which rows are
		/// deleted.
		/// </summary>
		public static void Delete(string where)
		{
			D_Norritec_User.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_User.Instance.Delete(para);
		}
		
		public static Norritec_User GetModel(int id, int seconds = 0)
		{
			return D_Norritec_User.Instance.GetModel(id, seconds);
		}
		public static Norritec_User GetModel(string where, int seconds = 0)
		{
			return D_Norritec_User.Instance.GetModel(where, seconds);
		}
		public static Norritec_User GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_User.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Equivalent to GetMaxId(""), since an empty string is what it passes to GetMaxID.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_User.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_User.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_User.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_User> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_User.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_User> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_User.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// The paged string overload forwards PageSize and page after the filter and sort order,
		/// leaving any limits to the data object.
		/// </summary>
		public static List<Norritec_User> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_User.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_User> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_User.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_User BindForm(Norritec_User model)
        {
			return D_Norritec_User.Instance.BindForm(model);
		}
        public static Norritec_User SafeBindForm(Norritec_User model)
        {
            return D_Norritec_User.Instance.SafeBindForm(model);
        }
	}
}
