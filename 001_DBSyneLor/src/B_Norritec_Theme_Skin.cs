/*
 * Gives static access to Norritec_Theme_Skin records by passing each call, arguments unchanged, to
 * D_Norritec_Theme_Skin.Instance and returning its result. The class holds no fields, so it adds
 * no state and needs no call order of its own. Filters come either as a where string or as an
 * SQLPara, and the optional seconds value is passed on as given, 0 when omitted.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;

namespace DB.SyneLor
{
	/// <summary>
	/// Norritec_Theme_Skin 操作对象
	/// </summary>
	public class B_Norritec_Theme_Skin
	{
		/// <summary>
		/// The constructor does nothing; every member is static and forwards to the shared
		/// D_Norritec_Theme_Skin.Instance.
		/// </summary>
		public B_Norritec_Theme_Skin()
		{
		}
		
		/// <summary>
		/// The Instance property is read again on every call, so whatever object it returns at that
		/// moment does the work; col and where are passed through untouched.
		/// </summary>
		public static string GetValue(string col, string where, int seconds=0)
		{
			return D_Norritec_Theme_Skin.Instance.GetValue(col, where, seconds);
		}
		public static int Counts(string where, int seconds = 0)
		{
			return D_Norritec_Theme_Skin.Instance.Counts(where, seconds);
		}
		public static int Counts(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Theme_Skin.Instance.Counts(para, seconds);
		}
		/// <summary>
		/// Returns the int that the data object's Add produces; the model is neither checked nor
		/// changed here before it is handed on.
		/// </summary>
		public static int Add(Norritec_Theme_Skin model)
		{
			return D_Norritec_Theme_Skin.Instance.Add(model);
		}
		public static void Update(Norritec_Theme_Skin model)
		{
			D_Norritec_Theme_Skin.Instance.Update(model);
		}
		public static void Delete(int id)
		{
			D_Norritec_Theme_Skin.Instance.Delete(id);
		}
		/// <summary>
		/// The filter overloads of Delete pass the where string or SQLPara straight on; nothing
		/// here inspects what the filter covers.
		/// </summary>
		public static void Delete(string where)
		{
			D_Norritec_Theme_Skin.Instance.Delete(where);
		}
		public static void Delete(SQLPara para)
		{
			D_Norritec_Theme_Skin.Instance.Delete(para);
		}
		
		public static Norritec_Theme_Skin GetModel(int id, int seconds = 0)
		{
			return D_Norritec_Theme_Skin.Instance.GetModel(id, seconds);
		}
		public static Norritec_Theme_Skin GetModel(string where, int seconds = 0)
		{
			return D_Norritec_Theme_Skin.Instance.GetModel(where, seconds);
		}
		public static Norritec_Theme_Skin GetModel(SQLPara para, int seconds = 0)
		{
			return D_Norritec_Theme_Skin.Instance.GetModel(para, seconds);
		}
		
		/// <summary>
		/// Same as calling GetMaxId(""): the parameterless form hands an empty string to GetMaxID
		/// as its filter.
		/// </summary>
		public static int GetMaxId ()
		{
			return D_Norritec_Theme_Skin.Instance.GetMaxID("");
		}
		public static int GetMaxId(SQLPara para)
        {
			return D_Norritec_Theme_Skin.Instance.GetMaxID(para);
		}
		public static int GetMaxId(string strWhere)
		{
			return D_Norritec_Theme_Skin.Instance.GetMaxID(strWhere);
		}
		
		public static List<Norritec_Theme_Skin> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			return D_Norritec_Theme_Skin.Instance.GetList(strWhere, strFieldOrder, seconds);
		}
        public static List<Norritec_Theme_Skin> GetList(SQLPara para, int seconds = 0)
        {
			return D_Norritec_Theme_Skin.Instance.GetList(para, seconds);
		}
		/// <summary>
		/// Paged form: PageSize and page follow the filter and sort strings in that order, and
		/// neither is range-checked here.
		/// </summary>
		public static List<Norritec_Theme_Skin> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			return D_Norritec_Theme_Skin.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
		}
        public static List<Norritec_Theme_Skin> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
			return D_Norritec_Theme_Skin.Instance.GetList(para, PageSize, page, seconds);
		}
        public static Norritec_Theme_Skin BindForm(Norritec_Theme_Skin model)
        {
			return D_Norritec_Theme_Skin.Instance.BindForm(model);
		}
        /// <summary>
        /// BindForm and SafeBindForm each return exactly what the matching data-object method
        /// returns for the model given; how the two differ is decided there.
        /// </summary>
        public static Norritec_Theme_Skin SafeBindForm(Norritec_Theme_Skin model)
        {
            return D_Norritec_Theme_Skin.Instance.SafeBindForm(model);
        }
	}
}
