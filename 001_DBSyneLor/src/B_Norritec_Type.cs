/*
 * Offers static access to Norritec_Type records by forwarding each call unchanged to
 * D_Norritec_Type.Instance and returning its result. No fields are held, so calls share no state
 * here. Filters are given as a where string or an SQLPara, and seconds defaults to 0 and is passed
 * on as given.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	/// <summary>
	/// Norritec_Type 操作对象
	/// </summary>
	public class B_Norritec_Type
	{
		/// <summary>
		/// The constructor does nothing; every member is static and forwards to
		/// D_Norritec_Type.Instance.
		/// </summary>
		public B_Norritec_Type()
		{
		}
		
		/// <summary>
		/// Reads Instance on every call and sends col, where and seconds on unchanged.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Type.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Type.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Type.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// The int result comes straight from the data object's Add; the model is not checked here.
		/// </summary>
		public static int Add(Norritec_Type model)
		{
			return D_Norritec_Type.Instance.Add(model);
		}
		public static void Update(Norritec_Type model)
		{
			D_Norritec_Type.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Type.Instance.Delete(id);
		}
		/// <summary>
		/// The filter is forwarded as is, so which rows go is decided by the data object alone.
		/// </summary>
		public static void Delete(string where)
		{
			D_Norritec_Type.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Type.Instance.Delete(para);
		}
		
		public static Norritec_Type GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Type.Instance.GetModel(id, seconds);
		}
		public static Norritec_Type GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Type.Instance.GetModel(where, seconds);
		}
		public static Norritec_Type GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Type.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Sends an empty string to GetMaxID, giving the same result as GetMaxId("").
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Type.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Type.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Type.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Type> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Type.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Type> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Type.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// PageSize and page are forwarded after the filter and sort strings without any bounds
		/// check.
		/// </summary>
		public static List<Norritec_Type> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Type.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Type> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Type.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Type BindForm(Norritec_Type model)
        {
			return D_Norritec_Type.Instance.BindForm(model);
		}
        public static Norritec_Type SafeBindForm(Norritec_Type model)
        {
            return D_Norritec_Type.Instance.SafeBindForm(model);
        }
	}
}
