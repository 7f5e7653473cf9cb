/*
 * Wraps the Norritec_UserLevel data access in static calls: each method forwards its arguments as
 * they are to the same-named method on D_Norritec_UserLevel.Instance and returns the result.
 * Nothing is stored between calls, so they can be made in any order. Filters are taken as plain
 * where strings or as SQLPara objects. Reads carry an optional seconds value that defaults to 0.
 * GetMaxId maps onto GetMaxID, which is the only renamed call.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_UserLevel
	{
		/// <summary>
		/// Does nothing; since every member is static, callers use the type name directly.
		/// </summary>
		public B_Norritec_UserLevel()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_UserLevel.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_UserLevel.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_UserLevel.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_UserLevel model)
		{
			return D_Norritec_UserLevel.Instance.Add(model);
		}
		public static void Update(Norritec_UserLevel model)
		{
			D_Norritec_UserLevel.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_UserLevel.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_UserLevel.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_UserLevel.Instance.Delete(para);
		}
		
		public static Norritec_UserLevel GetModel(int id, int seconds = 0)
		{
			return D_Norritec_UserLevel.Instance.GetModel(id, seconds);
		}
		public static Norritec_UserLevel GetModel(string where, int seconds = 0)
		{
			return D_Norritec_UserLevel.Instance.GetModel(where, seconds);
		}
		public static Norritec_UserLevel GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_UserLevel.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Forwards an empty where string, the same as calling GetMaxId(""), and returns whatever
		/// int comes back.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_UserLevel.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_UserLevel.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_UserLevel.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_UserLevel> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_UserLevel.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_UserLevel> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_UserLevel.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// PageSize precedes page in both this signature and the forwarded one, so swapped
		/// arguments would pass unnoticed.
		/// </summary>
		public static List<Norritec_UserLevel> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_UserLevel.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_UserLevel> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_UserLevel.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_UserLevel BindForm(Norritec_UserLevel model)
        {
			return D_Norritec_UserLevel.Instance.BindForm(model);
		}
        /// <summary>
        /// Takes and returns the same type as BindForm; how the two differ is left entirely to
        /// D_Norritec_UserLevel.
        /// </summary>
        public static Norritec_UserLevel SafeBindForm(Norritec_UserLevel model)
        {
            return D_Norritec_UserLevel.Instance.SafeBindForm(model);
        }
	}
}
