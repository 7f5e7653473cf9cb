/*
 * Forwards each Norritec_Node operation to D_Norritec_Node.Instance and returns that result. The
 * static methods add no logic, caching or validation, so they behave exactly as the underlying
 * data calls do.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_Node
	{
		/// <summary>
		/// An empty constructor; all real work is in static methods that never use an instance.
		/// </summary>
		public B_Norritec_Node()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Node.Instance.GetValue(col, where, seconds);
		}
		/// <summary>
		/// Both Counts overloads return the data layer's integer directly; the string form takes
		/// raw filter text and the other takes a SQLPara.
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Node.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Node.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_Node model)
		{
			return D_Norritec_Node.Instance.Add(model);
		}
		/// <summary>
		/// Update returns nothing here, so a caller learns of failure only through whatever the
		/// data layer throws.
		/// </summary>
		public static void Update(Norritec_Node model)
		{
			D_Norritec_Node.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Node.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Node.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Node.Instance.Delete(para);
		}
		
		/// <summary>
		/// Selecting the int, string or SQLPara GetModel overload is purely a matter of the
		/// argument's static type.
		/// </summary>
		public static Norritec_Node GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Node.Instance.GetModel(id, seconds);
		}
		public static Norritec_Node GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Node.Instance.GetModel(where, seconds);
		}
		public static Norritec_Node GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Node.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// The parameterless form supplies an empty where string to GetMaxID.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Node.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Node.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Node.Instance.GetMaxID(strWhere);
		}
		
		/// <summary>
		/// strFieldOrder has no default and must be supplied, while seconds falls back to 0.
		/// </summary>
		public static List<Norritec_Node> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Node.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Node> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Node.Instance.GetList(para, seconds);
		}
		public static List<Norritec_Node> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Node.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        /// <summary>
        /// PageSize and page are not checked here.
        /// </summary>
        public static List<Norritec_Node> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Node.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Node BindForm(Norritec_Node model)
        {
			return D_Norritec_Node.Instance.BindForm(model);
		}
        public static Norritec_Node SafeBindForm(Norritec_Node model)
        {
            return D_Norritec_Node.Instance.SafeBindForm(model);
        }
	}
}
