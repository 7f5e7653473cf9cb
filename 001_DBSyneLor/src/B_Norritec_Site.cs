/*
 * Gives callers static access to Norritec_Site record operations by handing every call straight to
 * D_Norritec_Site.Instance. Nothing is stored between calls, and Instance is looked up again on
 * each call, so the object that answers is whatever Instance holds at that moment. Counting,
 * fetching, listing, adding, updating and deleting all pass their inputs and return values through
 * unaltered.
 */
using System.Collections.Generic;
using System.Data;


using System.Security.Cryptography;
using LB.Tools;
using LB;
using LB.DataAccess;

namespace DB.SyneLor
{
		/// <summary>
		/// Static facade over D_Norritec_Site.Instance; each member forwards its arguments unchanged,
		/// so no check or default is applied here beyond seconds = 0.
		/// </summary>
		public class B_Norritec_Site
		{
		public B_Norritec_Site()
		{
		}
		public static string GetValue(string col,string where,int seconds = 0)
		{
		return D_Norritec_Site.Instance.GetValue(col,where,seconds);
		}
		/// <summary>
		/// Counts takes the same filter either as a string or as an SQLPara, so callers can pass
		/// whichever form they already hold.
		/// </summary>
		public static int Counts(string where,int seconds = 0)
		{
		 return D_Norritec_Site.Instance.Counts(where,seconds);
		}
		public static int Counts(SQLPara para,int seconds = 0)
		{
		 return D_Norritec_Site.Instance.Counts(para,seconds);
		}
		/// <summary>
		/// The int returned by Add is the data class's result, passed back as is.
		/// </summary>
		public static int Add(SyneLor.Norritec_Site model)
		{
				return D_Norritec_Site.Instance.Add(model);
		}
		public static void Update(SyneLor.Norritec_Site model)
		{
		 D_Norritec_Site.Instance.Update(model);
		}
		/// <summary>
		/// None of the three Delete overloads returns anything, so callers cannot learn from here
		/// how many rows were removed.
		/// </summary>
		public static void Delete(int id)
		{
			D_Norritec_Site.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Site.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Site.Instance.Delete(para);
		}
		public static SyneLor.Norritec_Site GetModel(int id,int seconds = 0)
		{
				return D_Norritec_Site.Instance.GetModel(id,seconds);
		}
		public static SyneLor.Norritec_Site GetModel(string where,int seconds = 0)
		{
				return D_Norritec_Site.Instance.GetModel(where,seconds);
		}
		public static SyneLor.Norritec_Site GetModel(SQLPara para,int seconds = 0)
		{
				return D_Norritec_Site.Instance.GetModel(para,seconds);
		}
		/// <summary>
		/// The parameterless form forwards "" to GetMaxID, so it matches a call to GetMaxId("")
		/// exactly.
		/// </summary>
		public static int GetMaxId()
		{
		  return D_Norritec_Site.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
		{
		 return D_Norritec_Site.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
		 return D_Norritec_Site.Instance.GetMaxID(strWhere);
		}
		public static List<SyneLor.Norritec_Site> GetList(string strWhere,string strFieldOrder,int seconds = 0)
		{
		 return D_Norritec_Site.Instance.GetList(strWhere,strFieldOrder,seconds);
		}
		public static List<SyneLor.Norritec_Site> GetList(SQLPara para,int seconds = 0)
		{
		 return D_Norritec_Site.Instance.GetList(para,seconds);
		}

		public static List<SyneLor.Norritec_Site> GetList(string strWhere,string strFieldOrder,int PageSize,int page,int seconds = 0)
		{
		return D_Norritec_Site.Instance.GetList(strWhere,strFieldOrder,PageSize,page,seconds);
		}
		public static List<SyneLor.Norritec_Site> GetList(SQLPara para,int PageSize,int page,int seconds = 0)
		{
		return D_Norritec_Site.Instance.GetList(para,PageSize,page,seconds);
		}
		/// <summary>
		/// BindForm and SafeBindForm both take and return a Norritec_Site; how they differ is set
		/// entirely in the data class.
		/// </summary>
		public static SyneLor.Norritec_Site BindForm(SyneLor.Norritec_Site model)
		{
		 return D_Norritec_Site.Instance.BindForm(model);
		}
		public static SyneLor.Norritec_Site SafeBindForm(SyneLor.Norritec_Site model)
		{
		return D_Norritec_Site.Instance.SafeBindForm(model);
		}
		}
}
