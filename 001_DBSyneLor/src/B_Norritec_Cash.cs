/*
 * Gives callers static access to cash record operations by forwarding every call to
 * D_Norritec_Cash.Instance, with no state or validation of its own. Counts, deletes, model
 * lookups, max-id lookups and lists each accept either a condition string or an
 * LB.DataAccess.SQLPara, and Add, Update and BindForm pass the Norritec_Cash model through.
 */
using System.Collections.Generic;

namespace DB.SyneLor
{
	/// <summary>
	/// Static facade over D_Norritec_Cash.Instance; each call forwards unchanged, so argument
	/// handling and errors come from the data layer.
	/// </summary>
	public class B_Norritec_Cash
	{
		public B_Norritec_Cash()
		{ }

		
		public static string GetValue(string col, string where, int seconds = 0)
		{
			return D_Norritec_Cash.Instance.GetValue(col, where,seconds);
		}
		/// <summary>
		/// Counts by condition string; the SQLPara overload below does the same with a parameter
		/// object, and both forward seconds, default 0, as given.
		/// </summary>
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Cash.Instance.Counts(where,seconds);
		}
        public static int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Cash.Instance.Counts(para,seconds);
        }
		/// <summary>
		/// Returns the data layer's int unchanged; this facade gives that number no meaning of its
		/// own.
		/// </summary>
		public static int Add(Norritec_Cash model)
		{
			return D_Norritec_Cash.Instance.Add(model);
		}	
		public static void Update(Norritec_Cash model)
		{
			D_Norritec_Cash.Instance.Update(model);
		}
		/// <summary>
		/// A literal such as Delete(5) binds to this int overload, while Delete("5") goes to the
		/// condition-string overload, so the argument's type picks which delete runs.
		/// </summary>
		public static void Delete(int id)
		{
			D_Norritec_Cash.Instance.Delete(id);
		}
		
		public static void Delete(string where)
		{
			D_Norritec_Cash.Instance.Delete(where);
		}
        public static void Delete(LB.DataAccess.SQLPara para)
        {
            D_Norritec_Cash.Instance.Delete(para);
        }
		public static Norritec_Cash GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Cash.Instance.GetModel(id,seconds);
		}
		
		public static Norritec_Cash GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Cash.Instance.GetModel(where,seconds);
		}
        public static Norritec_Cash GetModel(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Cash.Instance.GetModel(para,seconds);
        }

		/// <summary>
		/// Same call as GetMaxId(string) with an empty condition.
		/// </summary>
		public static int GetMaxId()
		{
			return D_Norritec_Cash.Instance.GetMaxID("");
		}
        public static int GetMaxId(LB.DataAccess.SQLPara para)
        {
            return D_Norritec_Cash.Instance.GetMaxID(para);
        }
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Cash.Instance.GetMaxID(strWhere);
		}

		public static List<Norritec_Cash> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Cash.Instance.GetList(strWhere, strFieldOrder,seconds);
		}
        public static List<Norritec_Cash> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Cash.Instance.GetList(para,seconds);
        }
		
		/// <summary>
		/// PageSize comes before page, and both are int, so swapped arguments still compile and are
		/// forwarded in that swapped order.
		/// </summary>
		public static List<Norritec_Cash> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Cash.Instance.GetList(strWhere,strFieldOrder,PageSize,page,seconds);
		}
        public static List<Norritec_Cash> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Cash.Instance.GetList(para, PageSize, page, seconds);
        }



        public static Norritec_Cash BindForm(Norritec_Cash model)
        {
            return D_Norritec_Cash.Instance.BindForm(model);
        }
        public static Norritec_Cash SafeBindForm(Norritec_Cash model)
        {
            return D_Norritec_Cash.Instance.SafeBindForm(model);
        }
		#region  ExtensionMethod
		
		#endregion
    }
}
