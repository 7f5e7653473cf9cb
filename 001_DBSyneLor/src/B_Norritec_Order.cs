/*
 * Offers Norritec_Order operations as static calls, each forwarding to D_Norritec_Order.Instance
 * and returning its result unchanged. The class holds no fields, so calls are independent and can
 * come in any order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_Order
	{
		/// <summary>
		/// An empty constructor; instances hold no state and are not needed for the static API.
		/// </summary>
		public B_Norritec_Order()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Order.Instance.GetValue(col, where, seconds);
		}
		/// <summary>
		/// Counts passes the where string and seconds along; with no seconds given, 0 is used.
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Order.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Order.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// Add returns the data layer's integer without interpreting it.
		/// </summary>
		public static int Add(Norritec_Order model)
		{
			return D_Norritec_Order.Instance.Add(model);
		}
		public static void Update(Norritec_Order model)
		{
			D_Norritec_Order.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Order.Instance.Delete(id);
		}
		/// <summary>
		/// The raw where text reaches the data layer's Delete as is, with no check for an empty or
		/// null string here.
		/// </summary>
		public static void Delete(string where)
		{
			D_Norritec_Order.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Order.Instance.Delete(para);
		}
		
		public static Norritec_Order GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Order.Instance.GetModel(id, seconds);
		}
		public static Norritec_Order GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Order.Instance.GetModel(where, seconds);
		}
		public static Norritec_Order GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Order.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// An empty where string is passed to GetMaxID, taking the same string path as
		/// GetMaxId(string).
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Order.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Order.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Order.Instance.GetMaxID(strWhere);
		}
		
		/// <summary>
		/// Equivalent to calling GetList(strWhere, "", 0), with an empty ordering string and zero
		/// seconds.
		/// </summary>
		public static List<Norritec_Order> GetList(string strWhere)
		{
			return D_Norritec_Order.Instance.GetList(strWhere, "", 0);
		}
		public static List<Norritec_Order> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Order.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Order> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Order.Instance.GetList(para, seconds);
		}
		public static List<Norritec_Order> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Order.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        /// <summary>
        /// Paging arguments go through unvalidated, so a zero or negative PageSize or page is left
        /// for the data layer to handle.
        /// </summary>
        public static List<Norritec_Order> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Order.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Order BindForm(Norritec_Order model)
        {
			return D_Norritec_Order.Instance.BindForm(model);
		}
        public static Norritec_Order SafeBindForm(Norritec_Order model)
        {
            return D_Norritec_Order.Instance.SafeBindForm(model);
        }
	}
}
