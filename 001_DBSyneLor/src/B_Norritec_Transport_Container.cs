/*
 * Provides a static front for Norritec_Transport_Container records, forwarding each request with
 * its arguments as received to the data object and returning what it gives back. No fields are
 * held here, so this class shares nothing between calls and imposes no order on them. Most
 * operations come in pairs, one taking a where string and one taking an SQLPara, and reads also
 * accept an optional seconds value that defaults to 0 and is passed on unchanged.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	/// <summary>
	/// Norritec_Transport_Container 操作对象
	/// </summary>
	public class B_Norritec_Transport_Container
	{
		/// <summary>
		/// The constructor does nothing; every call forwards to
		/// D_Norritec_Transport_Container.Instance, the one shared data object.
		/// </summary>
		public B_Norritec_Transport_Container()
		{
		}
		
		/// <summary>
		/// The Instance property is evaluated per call; col and where reach the data object exactly
		/// as given.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Transport_Container.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Transport_Container.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Transport_Container.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// Returns the int from the data object's Add, with no checks on the model at this level.
		/// </summary>
		public static int Add(Norritec_Transport_Container model)
		{
			return D_Norritec_Transport_Container.Instance.Add(model);
		}
		public static void Update(Norritec_Transport_Container model)
		{
			D_Norritec_Transport_Container.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Transport_Container.Instance.Delete(id);
		}
		/// <summary>
		/// Both filter-based Delete overloads pass their argument along unchanged, so the rows
		/// affected are whatever the data object matches.
		/// </summary>
		public static void Delete(string where)
		{
			D_Norritec_Transport_Container.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Transport_Container.Instance.Delete(para);
		}
		
		public static Norritec_Transport_Container GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Transport_Container.Instance.GetModel(id, seconds);
		}
		public static Norritec_Transport_Container GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Transport_Container.Instance.GetModel(where, seconds);
		}
		public static Norritec_Transport_Container GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Transport_Container.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Identical in effect to GetMaxId(""): an empty string is sent to GetMaxID as the filter.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Transport_Container.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Transport_Container.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Transport_Container.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Transport_Container> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Transport_Container.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Transport_Container> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Transport_Container.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// The paged string overload forwards strWhere, strFieldOrder, PageSize, page and seconds
		/// in that order; PageSize and page are not bounded here.
		/// </summary>
		public static List<Norritec_Transport_Container> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Transport_Container.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Transport_Container> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Transport_Container.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Transport_Container BindForm(Norritec_Transport_Container model)
        {
			return D_Norritec_Transport_Container.Instance.BindForm(model);
		}
        /// <summary>
        /// Returns the data object's SafeBindForm result for the model given; what makes it differ
        /// from BindForm is settled there.
        /// </summary>
        public static Norritec_Transport_Container SafeBindForm(Norritec_Transport_Container model)
        {
            return D_Norritec_Transport_Container.Instance.SafeBindForm(model);
        }
	}
}
