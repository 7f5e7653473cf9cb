/*
 * Gives static access to Norritec_Supplier records. Every method passes its arguments unchanged to
 * the method of the same name on D_Norritec_Supplier.Instance and returns that result, so nothing
 * is kept here and the calls need no set order. Filters arrive either as raw where strings or as
 * SQLPara objects. Each read takes a seconds argument that defaults to 0 when left out. The only
 * change of name is GetMaxId, which calls GetMaxID.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_Supplier
	{
		/// <summary>
		/// Sets up nothing; every member is static, so callers go through the class name and never
		/// need an instance.
		/// </summary>
		public B_Norritec_Supplier()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Supplier.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Supplier.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Supplier.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_Supplier model)
		{
			return D_Norritec_Supplier.Instance.Add(model);
		}
		public static void Update(Norritec_Supplier model)
		{
			D_Norritec_Supplier.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Supplier.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Supplier.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Supplier.Instance.Delete(para);
		}
		
		public static Norritec_Supplier GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Supplier.Instance.GetModel(id, seconds);
		}
		public static Norritec_Supplier GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Supplier.Instance.GetModel(where, seconds);
		}
		public static Norritec_Supplier GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Supplier.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Passes an empty where string, so this is the same call as GetMaxId("").
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Supplier.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Supplier.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Supplier.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Supplier> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Supplier.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Supplier> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Supplier.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// PageSize comes before page both here and in the forwarded call, so callers must keep the
		/// two in that order.
		/// </summary>
		public static List<Norritec_Supplier> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Supplier.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Supplier> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Supplier.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Supplier BindForm(Norritec_Supplier model)
        {
			return D_Norritec_Supplier.Instance.BindForm(model);
		}
        /// <summary>
        /// Takes and returns the same model type as BindForm; any difference between the two lies
        /// wholly in D_Norritec_Units's counterpart being called, D_Norritec_Supplier.
        /// </summary>
        public static Norritec_Supplier SafeBindForm(Norritec_Supplier model)
        {
            return D_Norritec_Supplier.Instance.SafeBindForm(model);
        }
	}
}
