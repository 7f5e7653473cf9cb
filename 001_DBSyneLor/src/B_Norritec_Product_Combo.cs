/*
 * Provides static pass-through access to Norritec_Product_Combo records through
 * D_Norritec_Product_Combo.Instance. Each method hands its arguments over unchanged and returns
 * the data layer's result. The class holds no fields and needs no particular call order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_Product_Combo
	{
		/// <summary>
		/// An empty constructor; instances carry no state and are not needed.
		/// </summary>
		public B_Norritec_Product_Combo()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Product_Combo.Instance.GetValue(col, where, seconds);
		}
		/// <summary>
		/// The where-string Counts passes its filter and seconds to the data layer, and seconds is
		/// 0 when left out.
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Product_Combo.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Product_Combo.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// Add returns the data layer's integer for the insert unchanged.
		/// </summary>
		public static int Add(Norritec_Product_Combo model)
		{
			return D_Norritec_Product_Combo.Instance.Add(model);
		}
		public static void Update(Norritec_Product_Combo model)
		{
			D_Norritec_Product_Combo.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Product_Combo.Instance.Delete(id);
		}
		/// <summary>
		/// Deleting by where string forwards the raw text, so the data layer alone decides what an
		/// empty filter removes.
		/// </summary>
		public static void Delete(string where)
		{
			D_Norritec_Product_Combo.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Product_Combo.Instance.Delete(para);
		}
		
		/// <summary>
		/// GetModel by id forwards id and seconds, and the result, including a miss, is returned as
		/// the data layer gives it.
		/// </summary>
		public static Norritec_Product_Combo GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Product_Combo.Instance.GetModel(id, seconds);
		}
		public static Norritec_Product_Combo GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Product_Combo.Instance.GetModel(where, seconds);
		}
		public static Norritec_Product_Combo GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Product_Combo.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// An empty where string is passed to GetMaxID instead of a separate unfiltered call.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Product_Combo.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Product_Combo.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Product_Combo.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Product_Combo> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Product_Combo.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Product_Combo> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Product_Combo.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// PageSize, page and the ordering text all pass through unchanged, with no range check
		/// here.
		/// </summary>
		public static List<Norritec_Product_Combo> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Product_Combo.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Product_Combo> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Product_Combo.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Product_Combo BindForm(Norritec_Product_Combo model)
        {
			return D_Norritec_Product_Combo.Instance.BindForm(model);
		}
        /// <summary>
        /// Both binding methods send the model to their matching data-layer routine and return its
        /// result.
        /// </summary>
        public static Norritec_Product_Combo SafeBindForm(Norritec_Product_Combo model)
        {
            return D_Norritec_Product_Combo.Instance.SafeBindForm(model);
        }
	}
}
