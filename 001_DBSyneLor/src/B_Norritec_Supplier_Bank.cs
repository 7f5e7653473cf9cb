/*
 * Routes Norritec_Supplier_Bank reads and writes through static methods to
 * D_Norritec_Supplier_Bank.Instance. Each method forwards its arguments in the same order and
 * returns the data class's result unchanged, so this layer adds no checks or transformations. The
 * only default it supplies is seconds = 0, which GetValue, Counts, GetModel and GetList accept.
 * Add, Update, Delete and GetMaxId take no seconds argument.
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
		/// Static facade over D_Norritec_Supplier_Bank.Instance; every member is a direct pass-through,
		/// so changes to caching or query rules belong in the data class.
		/// </summary>
		public class B_Norritec_Supplier_Bank
		{
		/// <summary>
		/// The constructor is empty, and nothing in the class uses instance state.
		/// </summary>
		public B_Norritec_Supplier_Bank()
		{
		}
		public static string GetValue(string col,string where,int seconds = 0)
		{
		return D_Norritec_Supplier_Bank.Instance.GetValue(col,where,seconds);
		}
		/// <summary>
		/// The seconds default of 0 is applied here and then passed along; its effect is defined by
		/// the data class.
		/// </summary>
		public static int Counts(string where,int seconds = 0)
		{
		 return D_Norritec_Supplier_Bank.Instance.Counts(where,seconds);
		}
		public static int Counts(SQLPara para,int seconds = 0)
		{
		 return D_Norritec_Supplier_Bank.Instance.Counts(para,seconds);
		}
		public static int Add(SyneLor.Norritec_Supplier_Bank model)
		{
				return D_Norritec_Supplier_Bank.Instance.Add(model);
		}
		public static void Update(SyneLor.Norritec_Supplier_Bank model)
		{
		 D_Norritec_Supplier_Bank.Instance.Update(model);
		}
		/// <summary>
		/// The three Delete overloads, by id, by where string and by SQLPara, map one-to-one onto
		/// the data-class overloads of the same shape.
		/// </summary>
		public static void Delete(int id)
		{
			D_Norritec_Supplier_Bank.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_Supplier_Bank.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Supplier_Bank.Instance.Delete(para);
		}
		public static SyneLor.Norritec_Supplier_Bank GetModel(int id,int seconds = 0)
		{
				return D_Norritec_Supplier_Bank.Instance.GetModel(id,seconds);
		}
		public static SyneLor.Norritec_Supplier_Bank GetModel(string where,int seconds = 0)
		{
				return D_Norritec_Supplier_Bank.Instance.GetModel(where,seconds);
		}
		public static SyneLor.Norritec_Supplier_Bank GetModel(SQLPara para,int seconds = 0)
		{
				return D_Norritec_Supplier_Bank.Instance.GetModel(para,seconds);
		}
		public static int GetMaxId()
		{
		  return D_Norritec_Supplier_Bank.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
		{
		 return D_Norritec_Supplier_Bank.Instance.GetMaxID(para);
		}
		/// <summary>
		/// Unlike the other reads, no GetMaxId overload takes a seconds argument.
		/// </summary>
		public static int GetMaxId(string strWhere)
		{
		 return D_Norritec_Supplier_Bank.Instance.GetMaxID(strWhere);
		}
		public static List<SyneLor.Norritec_Supplier_Bank> GetList(string strWhere,string strFieldOrder,int seconds = 0)
		{
		 return D_Norritec_Supplier_Bank.Instance.GetList(strWhere,strFieldOrder,seconds);
		}
		public static List<SyneLor.Norritec_Supplier_Bank> GetList(SQLPara para,int seconds = 0)
		{
		 return D_Norritec_Supplier_Bank.Instance.GetList(para,seconds);
		}

		/// <summary>
		/// The paged overloads add PageSize and page ahead of seconds; the data class decides their
		/// valid range and whether page starts at 0 or 1.
		/// </summary>
		public static List<SyneLor.Norritec_Supplier_Bank> GetList(string strWhere,string strFieldOrder,int PageSize,int page,int seconds = 0)
		{
		return D_Norritec_Supplier_Bank.Instance.GetList(strWhere,strFieldOrder,PageSize,page,seconds);
		}
		public static List<SyneLor.Norritec_Supplier_Bank> GetList(SQLPara para,int PageSize,int page,int seconds = 0)
		{
		return D_Norritec_Supplier_Bank.Instance.GetList(para,PageSize,page,seconds);
		}
		public static SyneLor.Norritec_Supplier_Bank BindForm(SyneLor.Norritec_Supplier_Bank model)
		{
		 return D_Norritec_Supplier_Bank.Instance.BindForm(model);
		}
		public static SyneLor.Norritec_Supplier_Bank SafeBindForm(SyneLor.Norritec_Supplier_Bank model)
		{
		return D_Norritec_Supplier_Bank.Instance.SafeBindForm(model);
		}
		}
}
