/*
 * Offers static access to Norritec_User_Money rows. Every method forwards its arguments,
 * unaltered, to the method of the same name on D_Norritec_User_Money.Instance and gives back its
 * result. No state is kept, so the calls depend on no particular order. Filters come as raw where
 * strings or SQLPara objects, and the read methods take a seconds argument that is 0 unless a
 * caller passes one. GetMaxId, spelled differently, calls GetMaxID.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	public class B_Norritec_User_Money
	{
		/// <summary>
		/// Empty; all members are static, so creating an instance serves no purpose for callers.
		/// </summary>
		public B_Norritec_User_Money()
		{
		}
		
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_User_Money.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_User_Money.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_User_Money.Instance.Counts(para, seconds);
		}
		public static int Add(Norritec_User_Money model)
		{
			return D_Norritec_User_Money.Instance.Add(model);
		}
		public static void Update(Norritec_User_Money model)
		{
			D_Norritec_User_Money.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_User_Money.Instance.Delete(id);
		}
		public static void Delete(string where)
		{
			D_Norritec_User_Money.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_User_Money.Instance.Delete(para);
		}
		
		public static Norritec_User_Money GetModel(int id, int seconds = 0)
		{
			return D_Norritec_User_Money.Instance.GetModel(id, seconds);
		}
		public static Norritec_User_Money GetModel(string where, int seconds = 0)
		{
			return D_Norritec_User_Money.Instance.GetModel(where, seconds);
		}
		public static Norritec_User_Money GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_User_Money.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Uses an empty where string, making this identical to calling GetMaxId("") with the
		/// string overload.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_User_Money.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_User_Money.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_User_Money.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_User_Money> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_User_Money.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_User_Money> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_User_Money.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// The filter, sort field, PageSize and page are passed on in this exact order, so PageSize
		/// must come before page.
		/// </summary>
		public static List<Norritec_User_Money> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_User_Money.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_User_Money> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_User_Money.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_User_Money BindForm(Norritec_User_Money model)
        {
			return D_Norritec_User_Money.Instance.BindForm(model);
		}
        /// <summary>
        /// Same parameter and return type as BindForm; the difference between the two rests with
        /// D_Norritec_User_Money.
        /// </summary>
        public static Norritec_User_Money SafeBindForm(Norritec_User_Money model)
        {
            return D_Norritec_User_Money.Instance.SafeBindForm(model);
        }
	}
}
