/*
 * Provides static entry points for Norritec_Page data, each delegating to D_Norritec_Page.Instance
 * and returning that result unchanged. No fields are kept, so the order of calls does not matter
 * to this class.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_Page
	{
		/// <summary>
		/// The empty constructor serves no member; everything else is static.
		/// </summary>
		public B_Norritec_Page()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Page.Instance.GetValue(col, where, seconds);
		}
		/// <summary>
		/// Both Counts overloads pass seconds through, and it defaults to 0.
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Page.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Page.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_Page model)
		{
			return D_Norritec_Page.Instance.Add(model);
		}
		public static void Update(Norritec_Page model)
		{
			D_Norritec_Page.Instance.Update(model);
		}
		/// <summary>
		/// The int Delete forwards only the id; the where and SQLPara overloads below remove by
		/// filter.
		/// </summary>
		public static void Delete(int id)
		{
			D_Norritec_Page.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Page.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Page.Instance.Delete(para);
		}
		
		/// <summary>
		/// GetModel passes id and seconds on, and whatever the data layer returns for an absent id
		/// comes back unchanged.
		/// </summary>
		public static Norritec_Page GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Page.Instance.GetModel(id, seconds);
		}
		public static Norritec_Page GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Page.Instance.GetModel(where, seconds);
		}
		public static Norritec_Page GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Page.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// An empty where string goes to GetMaxID, so this shares the string-based path.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Page.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Page.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Page.Instance.GetMaxID(strWhere);
		}
		
		/// <summary>
		/// No ordering default exists here: strFieldOrder must be passed, while seconds is
		/// optional.
		/// </summary>
		public static List<Norritec_Page> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Page.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Page> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Page.Instance.GetList(para, seconds);
		}
		public static List<Norritec_Page> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Page.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Page> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Page.Instance.GetList(para, PageSize, page, seconds);
		}
        /// <summary>
        /// BindForm's result is the data layer's return value, passed back without change.
        /// </summary>
        public static Norritec_Page BindForm(Norritec_Page model)
        {
			return D_Norritec_Page.Instance.BindForm(model);
		}
        public static Norritec_Page SafeBindForm(Norritec_Page model)
        {
            return D_Norritec_Page.Instance.SafeBindForm(model);
        }
	}
}
