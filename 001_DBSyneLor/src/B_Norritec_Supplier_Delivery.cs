/*
 * Maps static Norritec_Supplier_Delivery calls onto D_Norritec_Supplier_Delivery.Instance, making
 * one data-class call per method with no branching. Because Instance is resolved on every call,
 * this class holds no reference or state between calls. Callers filter with either a string or an
 * SQLPara overload and can choose unpaged or paged GetList. Every result and exception reaches
 * them unchanged from the data class.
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
		/// Static facade over D_Norritec_Supplier_Delivery.Instance; all members forward their
		/// arguments unchanged, so edits to rules or caching belong in the data class.
		/// </summary>
		public class B_Norritec_Supplier_Delivery
		{
		/// <summary>
		/// The empty public constructor allows new B_Norritec_Supplier_Delivery(), though every
		/// useful member is static.
		/// </summary>
		public B_Norritec_Supplier_Delivery()
		{
		}
		/// <summary>
		/// GetValue returns a single string for the named column, and both strings go to the data
		/// class untouched.
		/// </summary>
		public static string GetValue(string col,string where,int seconds = 0)
		{
		return D_Norritec_Supplier_Delivery.Instance.GetValue(col,where,seconds);
		}
		public static int Counts(string where,int seconds = 0)
		{
		 return D_Norritec_Supplier_Delivery.Instance.Counts(where,seconds);
		}
		public static int Counts(SQLPara para,int seconds = 0)
		{
		 return D_Norritec_Supplier_Delivery.Instance.Counts(para,seconds);
		}
		public static int Add(SyneLor.Norritec_Supplier_Delivery model)
		{
				return D_Norritec_Supplier_Delivery.Instance.Add(model);
		}
		public static void Update(SyneLor.Norritec_Supplier_Delivery model)
		{
		 D_Norritec_Supplier_Delivery.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Supplier_Delivery.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Supplier_Delivery.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Supplier_Delivery.Instance.Delete(para);
		}
		/// <summary>
		/// An id of zero or a negative id is not rejected here; it goes to the data class as is.
		/// </summary>
		public static SyneLor.Norritec_Supplier_Delivery GetModel(int id,int seconds = 0)
		{
				return D_Norritec_Supplier_Delivery.Instance.GetModel(id,seconds);
		}
		public static SyneLor.Norritec_Supplier_Delivery GetModel(string where,int seconds = 0)
		{
				return D_Norritec_Supplier_Delivery.Instance.GetModel(where,seconds);
		}
		public static SyneLor.Norritec_Supplier_Delivery GetModel(SQLPara para,int seconds = 0)
		{
				return D_Norritec_Supplier_Delivery.Instance.GetModel(para,seconds);
		}
		/// <summary>
		/// The no-argument form forwards an empty string, so it matches GetMaxId("") call for call.
		/// </summary>
		public static int GetMaxId()
		{
		  return D_Norritec_Supplier_Delivery.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
		{
		 return D_Norritec_Supplier_Delivery.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
		 return D_Norritec_Supplier_Delivery.Instance.GetMaxID(strWhere);
		}
		public static List<SyneLor.Norritec_Supplier_Delivery> GetList(string strWhere,string strFieldOrder,int seconds = 0)
		{
		 return D_Norritec_Supplier_Delivery.Instance.GetList(strWhere,strFieldOrder,seconds);
		}
		public static List<SyneLor.Norritec_Supplier_Delivery> GetList(SQLPara para,int seconds = 0)
		{
		 return D_Norritec_Supplier_Delivery.Instance.GetList(para,seconds);
		}

		/// <summary>
		/// For example, GetList(w, o, 20, 3) is forwarded as PageSize 20, page 3 and seconds 0;
		/// which rows that page holds is up to the data class.
		/// </summary>
		public static List<SyneLor.Norritec_Supplier_Delivery> GetList(string strWhere,string strFieldOrder,int PageSize,int page,int seconds = 0)
		{
		return D_Norritec_Supplier_Delivery.Instance.GetList(strWhere,strFieldOrder,PageSize,page,seconds);
		}
		public static List<SyneLor.Norritec_Supplier_Delivery> GetList(SQLPara para,int PageSize,int page,int seconds = 0)
		{
		return D_Norritec_Supplier_Delivery.Instance.GetList(para,PageSize,page,seconds);
		}
		public static SyneLor.Norritec_Supplier_Delivery BindForm(SyneLor.Norritec_Supplier_Delivery model)
		{
		 return D_Norritec_Supplier_Delivery.Instance.BindForm(model);
		}
		/// <summary>
		/// SafeBindForm has the same signature as BindForm, so one can replace the other at a call
		/// site without any other change.
		/// </summary>
		public static SyneLor.Norritec_Supplier_Delivery SafeBindForm(SyneLor.Norritec_Supplier_Delivery model)
		{
		return D_Norritec_Supplier_Delivery.Instance.SafeBindForm(model);
		}
		}
}
