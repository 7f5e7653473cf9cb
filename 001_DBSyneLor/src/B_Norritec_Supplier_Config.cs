/*
 * Forwards each Norritec_Supplier_Config operation to D_Norritec_Supplier_Config.Instance, so code
 * can use the record's queries and writes without holding an instance. Reads accept either a raw
 * where string or an SQLPara, along with an optional seconds value, and all of these are handed on
 * in the order received. Results, including empty lists or missing records, come back exactly as
 * the data class produces them.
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
		/// Static facade over D_Norritec_Supplier_Config.Instance; each member forwards its arguments
		/// unchanged, so behaviour is defined by the data class.
		/// </summary>
		public class B_Norritec_Supplier_Config
		{
		/// <summary>
		/// Instances carry no fields, so calling the static members never requires constructing
		/// one.
		/// </summary>
		public B_Norritec_Supplier_Config()
		{
		}
		public static string GetValue(string col,string where,int seconds = 0)
		{
		return D_Norritec_Supplier_Config.Instance.GetValue(col,where,seconds);
		}
		public static int Counts(string where,int seconds = 0)
		{
		 return D_Norritec_Supplier_Config.Instance.Counts(where,seconds);
		}
		public static int Counts(SQLPara para,int seconds = 0)
		{
		 return D_Norritec_Supplier_Config.Instance.Counts(para,seconds);
		}
		/// <summary>
		/// This class inspects no field of the model before passing it on to Add or Update.
		/// </summary>
		public static int Add(SyneLor.Norritec_Supplier_Config model)
		{
				return D_Norritec_Supplier_Config.Instance.Add(model);
		}
		public static void Update(SyneLor.Norritec_Supplier_Config model)
		{
		 D_Norritec_Supplier_Config.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Supplier_Config.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Supplier_Config.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Supplier_Config.Instance.Delete(para);
		}
		/// <summary>
		/// Each GetModel overload, by id, by where string or by SQLPara, keeps seconds as its last,
		/// optional argument.
		/// </summary>
		public static SyneLor.Norritec_Supplier_Config GetModel(int id,int seconds = 0)
		{
				return D_Norritec_Supplier_Config.Instance.GetModel(id,seconds);
		}
		public static SyneLor.Norritec_Supplier_Config GetModel(string where,int seconds = 0)
		{
				return D_Norritec_Supplier_Config.Instance.GetModel(where,seconds);
		}
		public static SyneLor.Norritec_Supplier_Config GetModel(SQLPara para,int seconds = 0)
		{
				return D_Norritec_Supplier_Config.Instance.GetModel(para,seconds);
		}
		/// <summary>
		/// GetMaxId() passes an empty string to GetMaxID, so it behaves exactly like GetMaxId("").
		/// </summary>
		public static int GetMaxId()
		{
		  return D_Norritec_Supplier_Config.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
		{
		 return D_Norritec_Supplier_Config.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
		 return D_Norritec_Supplier_Config.Instance.GetMaxID(strWhere);
		}
		/// <summary>
		/// The unpaged GetList takes a filter plus an order string, while the SQLPara form has no
		/// separate order argument.
		/// </summary>
		public static List<SyneLor.Norritec_Supplier_Config> GetList(string strWhere,string strFieldOrder,int seconds = 0)
		{
		 return D_Norritec_Supplier_Config.Instance.GetList(strWhere,strFieldOrder,seconds);
		}
		public static List<SyneLor.Norritec_Supplier_Config> GetList(SQLPara para,int seconds = 0)
		{
		 return D_Norritec_Supplier_Config.Instance.GetList(para,seconds);
		}

		public static List<SyneLor.Norritec_Supplier_Config> GetList(string strWhere,string strFieldOrder,int PageSize,int page,int seconds = 0)
		{
		return D_Norritec_Supplier_Config.Instance.GetList(strWhere,strFieldOrder,PageSize,page,seconds);
		}
		public static List<SyneLor.Norritec_Supplier_Config> GetList(SQLPara para,int PageSize,int page,int seconds = 0)
		{
		return D_Norritec_Supplier_Config.Instance.GetList(para,PageSize,page,seconds);
		}
		/// <summary>
		/// Both bind methods return a model of the same type; whether it is the same object that
		/// was passed in is decided by the data class.
		/// </summary>
		public static SyneLor.Norritec_Supplier_Config BindForm(SyneLor.Norritec_Supplier_Config model)
		{
		 return D_Norritec_Supplier_Config.Instance.BindForm(model);
		}
		public static SyneLor.Norritec_Supplier_Config SafeBindForm(SyneLor.Norritec_Supplier_Config model)
		{
		return D_Norritec_Supplier_Config.Instance.SafeBindForm(model);
		}
		}
}
