/*
 * Exposes Norritec_Units records through static methods that each forward to the matching method
 * of D_Norritec_Units.Instance, unchanged, and return its answer. No state lives in this class, so
 * the calls may come in any order. Where filters can be raw strings or SQLPara objects, and every
 * read accepts a seconds argument that is 0 unless given. GetMaxId is the single member whose name
 * differs from its target, GetMaxID.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_Units
	{
		/// <summary>
		/// Empty constructor; all members are static, so an instance is never needed.
		/// </summary>
		public B_Norritec_Units()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Units.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Units.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Units.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_Units model)
		{
			return D_Norritec_Units.Instance.Add(model);
		}
		public static void Update(Norritec_Units model)
		{
			D_Norritec_Units.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Units.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Units.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Units.Instance.Delete(para);
		}
		
		public static Norritec_Units GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Units.Instance.GetModel(id, seconds);
		}
		public static Norritec_Units GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Units.Instance.GetModel(where, seconds);
		}
		public static Norritec_Units GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Units.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Hands over an empty where string, making this the same call as GetMaxId("").
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Units.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Units.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Units.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Units> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Units.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Units> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Units.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// Order matters: the filter, sort field, PageSize and page go through in exactly this
		/// sequence.
		/// </summary>
		public static List<Norritec_Units> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Units.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Units> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Units.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Units BindForm(Norritec_Units model)
        {
			return D_Norritec_Units.Instance.BindForm(model);
		}
        /// <summary>
        /// Same shape as BindForm; whatever sets the two apart is decided by D_Norritec_Units.
        /// </summary>
        public static Norritec_Units SafeBindForm(Norritec_Units model)
        {
            return D_Norritec_Units.Instance.SafeBindForm(model);
        }
	}
}
