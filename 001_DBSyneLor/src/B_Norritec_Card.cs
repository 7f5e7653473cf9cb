/*
 * Exposes the card records' data access as static methods, each reading D_Norritec_Card.Instance
 * and passing its arguments straight through, so callers need no instance and no setup call.
 * Lookups come in overloads that take either a raw condition string or an LB.DataAccess.SQLPara,
 * and the optional seconds argument defaults to 0 and is forwarded untouched.
 */
using System.Collections.Generic;

namespace DB.SyneLor
{
	/// <summary>
	/// Static facade over D_Norritec_Card.Instance; every method forwards its arguments unchanged
	/// and adds no checks, so null, empty or failing input behaves as the data layer decides.
	/// </summary>
	public class B_Norritec_Card
	{
		/// <summary>
		/// The constructor does nothing and no member reads instance state, so creating an object
		/// gains nothing over calling the static methods.
		/// </summary>
		public B_Norritec_Card()
		{ }

		
		public static string GetValue(string col, string where, int seconds = 0)
		{
			return D_Norritec_Card.Instance.GetValue(col, where,seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
            return D_Norritec_Card.Instance.Counts(where,seconds);
		}
        public static int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Card.Instance.Counts(para,seconds);
        }
		public static int Add(Norritec_Card model)
		{
			return D_Norritec_Card.Instance.Add(model);
		}	
		public static void Update(Norritec_Card model)
		{
			D_Norritec_Card.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Card.Instance.Delete(id);
		}
		
		public static void Delete(string where)
		{
			D_Norritec_Card.Instance.Delete(where);
		}
        public static void Delete(LB.DataAccess.SQLPara para)
        {
            D_Norritec_Card.Instance.Delete(para);
        }
		/// <summary>
		/// The three GetModel overloads differ only in how the record is chosen: by int id, by
		/// condition string, or by SQLPara.
		/// </summary>
		public static Norritec_Card GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Card.Instance.GetModel(id,seconds);
		}
		
		public static Norritec_Card GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Card.Instance.GetModel(where,seconds);
		}
        public static Norritec_Card GetModel(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Card.Instance.GetModel(para,seconds);
        }

		public static int GetMaxId()
		{
			// Passes an empty condition string, so GetMaxId() makes exactly the same call as
			// GetMaxId("").
			return D_Norritec_Card.Instance.GetMaxID("");
		}
        public static int GetMaxId(LB.DataAccess.SQLPara para)
        {
            return D_Norritec_Card.Instance.GetMaxID(para);
        }
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Card.Instance.GetMaxID(strWhere);
		}

		/// <summary>
		/// With three arguments this overload wins, so GetList(w, o, 10) sends 10 as seconds, not
		/// as a page size; the paged overload needs PageSize and page both given.
		/// </summary>
		public static List<Norritec_Card> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Card.Instance.GetList(strWhere, strFieldOrder,seconds);
		}
        public static List<Norritec_Card> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Card.Instance.GetList(para,seconds);
        }
		
		public static List<Norritec_Card> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Card.Instance.GetList(strWhere,strFieldOrder,PageSize,page,seconds);
		}
        public static List<Norritec_Card> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Card.Instance.GetList(para, PageSize, page, seconds);
        }



        public static Norritec_Card BindForm(Norritec_Card model)
        {
            return D_Norritec_Card.Instance.BindForm(model);
        }
        /// <summary>
        /// BindForm and SafeBindForm return the data layer's result; use that reference, since this
        /// facade does not show whether it is the argument itself.
        /// </summary>
        public static Norritec_Card SafeBindForm(Norritec_Card model)
        {
            return D_Norritec_Card.Instance.SafeBindForm(model);
        }
		#region  ExtensionMethod
		
		#endregion
    }
}
