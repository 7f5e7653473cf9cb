/*
 * Provides static entry points for Norritec_User_Point records. Each method passes its arguments
 * straight through to the same-named method on D_Norritec_User_Point.Instance and returns what
 * that method returns. No state is held here, so the calls need no particular order. Where filters
 * may be raw strings or SQLPara objects, and reads take a seconds argument that defaults to 0.
 * GetMaxId is the one member renamed on the way, to GetMaxID.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_User_Point
	{
		/// <summary>
		/// Empty; every member is static, so callers never construct this class.
		/// </summary>
		public B_Norritec_User_Point()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_User_Point.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_User_Point.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_User_Point.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_User_Point model)
		{
			return D_Norritec_User_Point.Instance.Add(model);
		}
		public static void Update(Norritec_User_Point model)
		{
			D_Norritec_User_Point.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_User_Point.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_User_Point.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_User_Point.Instance.Delete(para);
		}
		
		public static Norritec_User_Point GetModel(int id, int seconds = 0)
		{
			return D_Norritec_User_Point.Instance.GetModel(id, seconds);
		}
		public static Norritec_User_Point GetModel(string where, int seconds = 0)
		{
			return D_Norritec_User_Point.Instance.GetModel(where, seconds);
		}
		public static Norritec_User_Point GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_User_Point.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Passes an empty where string, the same call GetMaxId("") would make, and returns its
		/// int.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_User_Point.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_User_Point.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_User_Point.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_User_Point> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_User_Point.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_User_Point> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_User_Point.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// Filter, sort field, PageSize and page go through in this order; both page arguments are
		/// ints, so a swap would not be caught.
		/// </summary>
		public static List<Norritec_User_Point> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_User_Point.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_User_Point> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_User_Point.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_User_Point BindForm(Norritec_User_Point model)
        {
			return D_Norritec_User_Point.Instance.BindForm(model);
		}
        /// <summary>
        /// Matches BindForm in what it takes and returns; what separates the two is settled by
        /// D_Norritec_User_Point.
        /// </summary>
        public static Norritec_User_Point SafeBindForm(Norritec_User_Point model)
        {
            return D_Norritec_User_Point.Instance.SafeBindForm(model);
        }
	}
}
