/*
 * Forwards each Norritec_Transport_Price operation to D_Norritec_Transport_Price.Instance through
 * static methods and returns the data object's result untouched. No fields exist here, so nothing
 * is kept or shared between calls. Each query has a where-string and an SQLPara version, and
 * seconds is an optional pass-through value that defaults to 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	/// <summary>
	/// Norritec_Transport_Price 操作对象
	/// </summary>
	public class B_Norritec_Transport_Price
	{
		/// <summary>
		/// The constructor does nothing; all members are static and forward to
		/// D_Norritec_Transport_Price.Instance.
		/// </summary>
		public B_Norritec_Transport_Price()
		{
		}
		
		/// <summary>
		/// Instance is read each time; the column name and filter text are not altered before they
		/// are sent on.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Transport_Price.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Transport_Price.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Transport_Price.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// Returns the int produced by the data object's Add, without checking the model first.
		/// </summary>
		public static int Add(Norritec_Transport_Price model)
		{
			return D_Norritec_Transport_Price.Instance.Add(model);
		}
		public static void Update(Norritec_Transport_Price model)
		{
			D_Norritec_Transport_Price.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Transport_Price.Instance.Delete(id);
		}
		/// <summary>
		/// The where string is forwarded as given, so the set of rows deleted is decided entirely
		/// by the data object.
		/// </summary>
		public static void Delete(string where)
		{
			D_Norritec_Transport_Price.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Transport_Price.Instance.Delete(para);
		}
		
		public static Norritec_Transport_Price GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Transport_Price.Instance.GetModel(id, seconds);
		}
		public static Norritec_Transport_Price GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Transport_Price.Instance.GetModel(where, seconds);
		}
		public static Norritec_Transport_Price GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Transport_Price.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Passing no filter means an empty string is given to GetMaxID, which is the same as
		/// calling GetMaxId("").
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Transport_Price.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Transport_Price.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Transport_Price.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Transport_Price> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Transport_Price.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Transport_Price> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Transport_Price.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// Page size and page number are forwarded after the filter and sort order string, with no
		/// range check in this method.
		/// </summary>
		public static List<Norritec_Transport_Price> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Transport_Price.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Transport_Price> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Transport_Price.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Transport_Price BindForm(Norritec_Transport_Price model)
        {
			return D_Norritec_Transport_Price.Instance.BindForm(model);
		}
        /// <summary>
        /// Returns the result of the data object's SafeBindForm on the same model; the difference
        /// from BindForm is defined there.
        /// </summary>
        public static Norritec_Transport_Price SafeBindForm(Norritec_Transport_Price model)
        {
            return D_Norritec_Transport_Price.Instance.SafeBindForm(model);
        }
	}
}
