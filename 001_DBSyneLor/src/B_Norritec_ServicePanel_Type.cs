/*
 * Exposes Norritec_ServicePanel_Type record operations as static calls, so callers never need an
 * instance of either class. Each method reads D_Norritec_ServicePanel_Type.Instance at call time
 * and returns whatever that object returns, and nothing is kept here between calls. Most
 * operations come as a pair of overloads, one taking a raw where string and one taking an SQLPara.
 * Reads also carry an optional seconds value that is passed on as given. This class imposes no
 * call order.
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
		/// Static facade over D_Norritec_ServicePanel_Type.Instance; every member forwards its
		/// arguments unchanged, so behaviour, caching and errors all come from that data class.
		/// </summary>
		public class B_Norritec_ServicePanel_Type
		{
		/// <summary>
		/// The constructor does nothing, and since every member is static, creating an instance
		/// gives the caller nothing to use.
		/// </summary>
		public B_Norritec_ServicePanel_Type()
		{
		}
		/// <summary>
		/// The col and where strings reach the data class exactly as written, so their syntax is
		/// whatever that class expects.
		/// </summary>
		public static string GetValue(string col,string where,int seconds = 0)
		{
		return D_Norritec_ServicePanel_Type.Instance.GetValue(col,where,seconds);
		}
		public static int Counts(string where,int seconds = 0)
		{
		 return D_Norritec_ServicePanel_Type.Instance.Counts(where,seconds);
		}
		public static int Counts(SQLPara para,int seconds = 0)
		{
		 return D_Norritec_ServicePanel_Type.Instance.Counts(para,seconds);
		}
		public static int Add(SyneLor.Norritec_ServicePanel_Type model)
		{
				return D_Norritec_ServicePanel_Type.Instance.Add(model);
		}
		public static void Update(SyneLor.Norritec_ServicePanel_Type model)
		{
		 D_Norritec_ServicePanel_Type.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_ServicePanel_Type.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_ServicePanel_Type.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_ServicePanel_Type.Instance.Delete(para);
		}
		/// <summary>
		/// Three GetModel overloads select one record by id, by where string or by SQLPara; what
		/// comes back when nothing matches is decided by the data class.
		/// </summary>
		public static SyneLor.Norritec_ServicePanel_Type GetModel(int id,int seconds = 0)
		{
				return D_Norritec_ServicePanel_Type.Instance.GetModel(id,seconds);
		}
		public static SyneLor.Norritec_ServicePanel_Type GetModel(string where,int seconds = 0)
		{
				return D_Norritec_ServicePanel_Type.Instance.GetModel(where,seconds);
		}
		public static SyneLor.Norritec_ServicePanel_Type GetModel(SQLPara para,int seconds = 0)
		{
				return D_Norritec_ServicePanel_Type.Instance.GetModel(para,seconds);
		}
		/// <summary>
		/// Passes an empty string as the filter, so calling GetMaxId() is the same as calling
		/// GetMaxId(""); note that the data-class method is spelled GetMaxID.
		/// </summary>
		public static int GetMaxId()
		{
		  return D_Norritec_ServicePanel_Type.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
		{
		 return D_Norritec_ServicePanel_Type.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
		 return D_Norritec_ServicePanel_Type.Instance.GetMaxID(strWhere);
		}
		public static List<SyneLor.Norritec_ServicePanel_Type> GetList(string strWhere,string strFieldOrder,int seconds = 0)
		{
		 return D_Norritec_ServicePanel_Type.Instance.GetList(strWhere,strFieldOrder,seconds);
		}
		public static List<SyneLor.Norritec_ServicePanel_Type> GetList(SQLPara para,int seconds = 0)
		{
		 return D_Norritec_ServicePanel_Type.Instance.GetList(para,seconds);
		}

		/// <summary>
		/// PageSize comes before page here and in the forwarded call; because both are int, a call
		/// site that swaps them still compiles.
		/// </summary>
		public static List<SyneLor.Norritec_ServicePanel_Type> GetList(string strWhere,string strFieldOrder,int PageSize,int page,int seconds = 0)
		{
		return D_Norritec_ServicePanel_Type.Instance.GetList(strWhere,strFieldOrder,PageSize,page,seconds);
		}
		public static List<SyneLor.Norritec_ServicePanel_Type> GetList(SQLPara para,int PageSize,int page,int seconds = 0)
		{
		return D_Norritec_ServicePanel_Type.Instance.GetList(para,PageSize,page,seconds);
		}
		public static SyneLor.Norritec_ServicePanel_Type BindForm(SyneLor.Norritec_ServicePanel_Type model)
		{
		 return D_Norritec_ServicePanel_Type.Instance.BindForm(model);
		}
		public static SyneLor.Norritec_ServicePanel_Type SafeBindForm(SyneLor.Norritec_ServicePanel_Type model)
		{
		return D_Norritec_ServicePanel_Type.Instance.SafeBindForm(model);
		}
		}
}
