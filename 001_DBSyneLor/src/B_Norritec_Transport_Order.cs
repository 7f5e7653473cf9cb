/*
 * Presents Norritec_Transport_Order data access as static calls, each of which forwards to
 * D_Norritec_Transport_Order.Instance and returns its result as is. The class holds no state, so
 * there is no required call order at this layer. Queries can be filtered by a where string or by
 * an SQLPara, and the optional seconds argument is forwarded unchanged, defaulting to 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	/// <summary>
	/// Norritec_Transport_Order 操作对象
	/// </summary>
	public class B_Norritec_Transport_Order
	{
		/// <summary>
		/// The constructor does nothing; every member is static and forwards to
		/// D_Norritec_Transport_Order.Instance.
		/// </summary>
		public B_Norritec_Transport_Order()
		{
		}
		
		/// <summary>
		/// Gets the data object through Instance on each call and passes col, where and seconds
		/// straight through.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Transport_Order.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Transport_Order.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Transport_Order.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// The int returned is exactly the one the data object's Add returns; the model goes on
		/// unchecked.
		/// </summary>
		public static int Add(Norritec_Transport_Order model)
		{
			return D_Norritec_Transport_Order.Instance.Add(model);
		}
		public static void Update(Norritec_Transport_Order model)
		{
			D_Norritec_Transport_Order.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Transport_Order.Instance.Delete(id);
		}
		/// <summary>
		/// A filter string passed here goes directly to the data object's Delete; this layer does
		/// not test whether it is empty.
		/// </summary>
		public static void Delete(string where)
		{
			D_Norritec_Transport_Order.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Transport_Order.Instance.Delete(para);
		}
		
		public static Norritec_Transport_Order GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Transport_Order.Instance.GetModel(id, seconds);
		}
		public static Norritec_Transport_Order GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Transport_Order.Instance.GetModel(where, seconds);
		}
		public static Norritec_Transport_Order GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Transport_Order.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Forwards "" as the filter, so the result equals that of GetMaxId("").
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Transport_Order.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Transport_Order.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Transport_Order.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Transport_Order> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Transport_Order.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Transport_Order> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Transport_Order.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// Paging arguments are forwarded after the filter and sort strings; a zero or negative
		/// PageSize or page is not rejected here.
		/// </summary>
		public static List<Norritec_Transport_Order> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Transport_Order.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Transport_Order> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Transport_Order.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Transport_Order BindForm(Norritec_Transport_Order model)
        {
			return D_Norritec_Transport_Order.Instance.BindForm(model);
		}
        /// <summary>
        /// Returns whatever the data object's SafeBindForm returns for this model; BindForm above
        /// does the same with BindForm.
        /// </summary>
        public static Norritec_Transport_Order SafeBindForm(Norritec_Transport_Order model)
        {
            return D_Norritec_Transport_Order.Instance.SafeBindForm(model);
        }
	}
}
