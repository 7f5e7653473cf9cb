/*
 * Routes every Norritec_Order_Product operation to D_Norritec_Order_Product.Instance through
 * static pass-through methods. Each method returns the data layer's value directly, keeps no
 * state, and adds no checks or transformations. Queries accept raw where strings or SQLPara
 * objects, and list and single-record reads also take an optional seconds value.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_Order_Product
	{
		/// <summary>
		/// The constructor is empty and unused, since callers reach everything statically.
		/// </summary>
		public B_Norritec_Order_Product()
		{
		}
		
		/// <summary>
		/// GetValue reads one column's value as a string; both col and where are forwarded
		/// verbatim.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Order_Product.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Order_Product.Instance.Counts(where, seconds);
		}
		/// <summary>
		/// The SQLPara form of Counts gives the parameter object to the data layer instead of where
		/// text.
		/// </summary>
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Order_Product.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_Order_Product model)
		{
			return D_Norritec_Order_Product.Instance.Add(model);
		}
		/// <summary>
		/// Update has no return value here, so success or failure is visible only through the data
		/// layer's behaviour.
		/// </summary>
		public static void Update(Norritec_Order_Product model)
		{
			D_Norritec_Order_Product.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Order_Product.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Order_Product.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Order_Product.Instance.Delete(para);
		}
		
		/// <summary>
		/// The int overload looks up by id, and the string and SQLPara overloads look up by filter;
		/// all forward seconds unchanged.
		/// </summary>
		public static Norritec_Order_Product GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Order_Product.Instance.GetModel(id, seconds);
		}
		public static Norritec_Order_Product GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Order_Product.Instance.GetModel(where, seconds);
		}
		public static Norritec_Order_Product GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Order_Product.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Gives GetMaxID an empty where string rather than calling a separate unfiltered routine.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Order_Product.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Order_Product.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Order_Product.Instance.GetMaxID(strWhere);
		}
		
		/// <summary>
		/// Same as GetList(strWhere, "", 0), which supplies an empty order string and zero seconds.
		/// </summary>
		public static List<Norritec_Order_Product> GetList(string strWhere)
		{
			return D_Norritec_Order_Product.Instance.GetList(strWhere, "", 0);
		}
		public static List<Norritec_Order_Product> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Order_Product.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Order_Product> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Order_Product.Instance.GetList(para, seconds);
		}
		public static List<Norritec_Order_Product> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Order_Product.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        /// <summary>
        /// PageSize and page are handed on as given, with no range check in this method.
        /// </summary>
        public static List<Norritec_Order_Product> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Order_Product.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Order_Product BindForm(Norritec_Order_Product model)
        {
			return D_Norritec_Order_Product.Instance.BindForm(model);
		}
        public static Norritec_Order_Product SafeBindForm(Norritec_Order_Product model)
        {
            return D_Norritec_Order_Product.Instance.SafeBindForm(model);
        }
	}
}
