/*
 * Exposes Norritec_PickUp records through static methods that each call D_Norritec_PickUp.Instance
 * with the same arguments and return its result. Because the class keeps no state, these methods
 * can be called in any combination.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_PickUp
	{
		/// <summary>
		/// The constructor is empty; no instance is needed for the static calls.
		/// </summary>
		public B_Norritec_PickUp()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_PickUp.Instance.GetValue(col, where, seconds);
		}
		/// <summary>
		/// Counts with where text returns the data layer's integer, and seconds defaults to 0.
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_PickUp.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_PickUp.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_PickUp model)
		{
			return D_Norritec_PickUp.Instance.Add(model);
		}
		/// <summary>
		/// Update forwards the model and returns nothing, so errors can surface only from the data
		/// layer.
		/// </summary>
		public static void Update(Norritec_PickUp model)
		{
			D_Norritec_PickUp.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_PickUp.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_PickUp.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_PickUp.Instance.Delete(para);
		}
		
		/// <summary>
		/// The seconds value is carried through to the data layer without being read here.
		/// </summary>
		public static Norritec_PickUp GetModel(int id, int seconds = 0)
		{
			return D_Norritec_PickUp.Instance.GetModel(id, seconds);
		}
		public static Norritec_PickUp GetModel(string where, int seconds = 0)
		{
			return D_Norritec_PickUp.Instance.GetModel(where, seconds);
		}
		public static Norritec_PickUp GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_PickUp.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Calls GetMaxID with an empty where string, so it shares the string path.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_PickUp.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_PickUp.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_PickUp.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_PickUp> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_PickUp.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_PickUp> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_PickUp.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// PageSize and page are not validated before being forwarded.
		/// </summary>
		public static List<Norritec_PickUp> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_PickUp.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_PickUp> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_PickUp.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_PickUp BindForm(Norritec_PickUp model)
        {
			return D_Norritec_PickUp.Instance.BindForm(model);
		}
        /// <summary>
        /// SafeBindForm returns the data layer's model as is; it may or may not be the same object
        /// that was passed in.
        /// </summary>
        public static Norritec_PickUp SafeBindForm(Norritec_PickUp model)
        {
            return D_Norritec_PickUp.Instance.SafeBindForm(model);
        }
	}
}
