/*
 * Wraps the data layer for Norritec_Cnzz records in static methods that read
 * D_Norritec_Cnzz.Instance on every call and return its results unchanged. The class keeps no
 * state of its own, so calls can come in any order, and most operations are offered with both a
 * condition string and an LB.DataAccess.SQLPara.
 */
using System.Collections.Generic;

namespace DB.SyneLor
{
	/// <summary>
	/// Static facade over D_Norritec_Cnzz.Instance; nothing is validated here, so every rule on
	/// input and failure lives in the data layer.
	/// </summary>
	public class B_Norritec_Cnzz
	{
		public B_Norritec_Cnzz()
		{ }

		
		/// <summary>
		/// Both col and where go to the data layer as written; the string result is whatever it
		/// returns, with no conversion here.
		/// </summary>
		public static string GetValue(string col, string where, int seconds = 0)
		{
			return D_Norritec_Cnzz.Instance.GetValue(col, where,seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
		return D_Norritec_Cnzz.Instance.Counts(where,seconds);
		}
        public static int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Cnzz.Instance.Counts(para,seconds);
        }
		public static int Add(Norritec_Cnzz model)
		{
			return D_Norritec_Cnzz.Instance.Add(model);
		}	
		public static void Update(Norritec_Cnzz model)
		{
			D_Norritec_Cnzz.Instance.Update(model);
		}
		/// <summary>
		/// Delete has three overloads, by int id, by condition string and by SQLPara; each returns
		/// void, so no row count comes back to the caller.
		/// </summary>
		public static void Delete(int id)
		{
			D_Norritec_Cnzz.Instance.Delete(id);
		}
		
		public static void Delete(string where)
		{
			D_Norritec_Cnzz.Instance.Delete(where);
		}
        public static void Delete(LB.DataAccess.SQLPara para)
        {
            D_Norritec_Cnzz.Instance.Delete(para);
        }
		public static Norritec_Cnzz GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Cnzz.Instance.GetModel(id,seconds);
		}
		
		public static Norritec_Cnzz GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Cnzz.Instance.GetModel(where,seconds);
		}
        public static Norritec_Cnzz GetModel(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Cnzz.Instance.GetModel(para,seconds);
        }

		/// <summary>
		/// Forwards an empty condition, so this is the same call as GetMaxId("").
		/// </summary>
		public static int GetMaxId()
		{
			return D_Norritec_Cnzz.Instance.GetMaxID("");
		}
        public static int GetMaxId(LB.DataAccess.SQLPara para)
        {
            return D_Norritec_Cnzz.Instance.GetMaxID(para);
        }
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Cnzz.Instance.GetMaxID(strWhere);
		}

		public static List<Norritec_Cnzz> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Cnzz.Instance.GetList(strWhere, strFieldOrder,seconds);
		}
        public static List<Norritec_Cnzz> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Cnzz.Instance.GetList(para,seconds);
        }
		
		/// <summary>
		/// Paged overload: give both PageSize and page, since GetList(w, o, 20) with three
		/// arguments matches the unpaged overload and passes 20 as seconds.
		/// </summary>
		public static List<Norritec_Cnzz> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Cnzz.Instance.GetList(strWhere,strFieldOrder,PageSize,page,seconds);
		}
        public static List<Norritec_Cnzz> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Cnzz.Instance.GetList(para, PageSize, page, seconds);
        }



        public static Norritec_Cnzz BindForm(Norritec_Cnzz model)
        {
            return D_Norritec_Cnzz.Instance.BindForm(model);
        }
        /// <summary>
        /// The returned model is the data layer's result; read it rather than the argument, as
        /// nothing here shows whether they are one object.
        /// </summary>
        public static Norritec_Cnzz SafeBindForm(Norritec_Cnzz model)
        {
            return D_Norritec_Cnzz.Instance.SafeBindForm(model);
        }
		#region  ExtensionMethod
		
		#endregion
    }
}
