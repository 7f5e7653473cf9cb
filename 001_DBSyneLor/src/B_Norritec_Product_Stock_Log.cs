/*
 * Offers the Product_Stock_Log records as a set of static calls, each going directly to
 * D_Norritec_Product_Stock_Log.Instance. The class has no fields, so two callers see the same
 * shared data-access object and nothing here must be called first. Rows are chosen by id, by a raw
 * condition string or by a SQLPara. Every read carries a seconds value that defaults to zero.
 */
using System.Collections.Generic;
using LB.DataAccess;
using System.Data;

namespace DB.SyneLor
{
    /// <summary>
    /// Static facade over D_Norritec_Product_Stock_Log.Instance. Every method forwards its arguments
    /// unchanged and returns the data-access result, so null, empty and failure behaviour are
    /// decided there, not here.
    /// </summary>
    public class B_Norritec_Product_Stock_Log
    {
    	/// <summary>
    	/// The constructor does no work; all behaviour lives in the static members.
    	/// </summary>
    	public B_Norritec_Product_Stock_Log() { }

    	/// <summary>
    	/// The column name and condition travel to the data layer unchanged, and its string result
    	/// comes back as is.
    	/// </summary>
    	public static string GetValue(string col, string where, int seconds = 0)
          {
              return D_Norritec_Product_Stock_Log.Instance.GetValue(col, where, seconds);
          }

          public static int Counts(string where, int seconds = 0)
          {
              return D_Norritec_Product_Stock_Log.Instance.Counts(where, seconds);
          }

          public static int Counts(SQLPara para, int seconds = 0)
          {
              return D_Norritec_Product_Stock_Log.Instance.Counts(para, seconds);
          }

          /// <summary>
          /// The integer from the data layer is returned directly; this layer adds no meaning or
          /// check of its own.
          /// </summary>
          public static int Add(Norritec_Product_Stock_Log model)
          {
              return D_Norritec_Product_Stock_Log.Instance.Add(model);
          }

          public static void Update(Norritec_Product_Stock_Log model)
          {
              D_Norritec_Product_Stock_Log.Instance.Update(model);
          }

          /// <summary>
          /// Selected when an int is passed; a numeric string would instead reach the
          /// condition-string overload.
          /// </summary>
          public static void Delete(int id)
          {
              D_Norritec_Product_Stock_Log.Instance.Delete(id);
          }

          public static void Delete(string where)
          {
              D_Norritec_Product_Stock_Log.Instance.Delete(where);
          }
          
          public static void Delete(SQLPara para)
          {
              D_Norritec_Product_Stock_Log.Instance.Delete(para);
          }

          public static Norritec_Product_Stock_Log GetModel(int id, int seconds = 0)
          {
              return D_Norritec_Product_Stock_Log.Instance.GetModel(id, seconds);
          }

          public static Norritec_Product_Stock_Log GetModel(string where, int seconds = 0)
          {
              return D_Norritec_Product_Stock_Log.Instance.GetModel(where, seconds);
          }

          /// <summary>
          /// With the SQLPara form the condition is built by the caller into that object before the
          /// call; only seconds is added alongside it.
          /// </summary>
          public static Norritec_Product_Stock_Log GetModel(SQLPara para, int seconds = 0)
          {
              return D_Norritec_Product_Stock_Log.Instance.GetModel(para, seconds);
          }

          /// <summary>获取表中最大的ID，无记录返回0</summary>
          public static int GetMaxId()
          {
              // Passes "" as the condition, so this behaves the same as GetMaxId(string) called
              // with an empty string.
              return D_Norritec_Product_Stock_Log.Instance.GetMaxID("");
          }

          /// <summary>获取表中最大的ID，无记录返回0</summary>
          public static int GetMaxId(SQLPara para)
          {
              return D_Norritec_Product_Stock_Log.Instance.GetMaxID(para);
          }

          /// <summary>获取表中最大的ID，无记录返回0</summary>
          public static int GetMaxId(string strWhere)
          {
              return D_Norritec_Product_Stock_Log.Instance.GetMaxID(strWhere);
          }

          /// <summary>
          /// GetList(w, o, 45) binds here and sends seconds 45, because every paged overload also
          /// requires page.
          /// </summary>
          public static List<Norritec_Product_Stock_Log> GetList(string strWhere, string strFieldOrder, int seconds = 0)
          {
              return D_Norritec_Product_Stock_Log.Instance.GetList(strWhere, strFieldOrder, seconds);
          }

          public static List<Norritec_Product_Stock_Log> GetList(SQLPara para, int seconds = 0)
          {
              return D_Norritec_Product_Stock_Log.Instance.GetList(para, seconds);
          }

          /// <summary>
          /// Two adjacent int parameters, PageSize then page, mean a swapped pair still compiles;
          /// GetList(w, o, 50, 2) sends PageSize 50 and page 2.
          /// </summary>
          public static List<Norritec_Product_Stock_Log> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
          {
              return D_Norritec_Product_Stock_Log.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
          }

          /// <summary>
          /// GetList(para, 50, 2) resolves here, while GetList(para, 50) resolves to the unpaged
          /// SQLPara overload with seconds 50.
          /// </summary>
          public static List<Norritec_Product_Stock_Log> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
          {
              return D_Norritec_Product_Stock_Log.Instance.GetList(para, PageSize, page, seconds);
          }

          public static Norritec_Product_Stock_Log BindForm(Norritec_Product_Stock_Log model)
        {
            return D_Norritec_Product_Stock_Log.Instance.BindForm(model);
        }

        /// <summary>
        /// Differs from BindForm only in the data-layer method it calls; both return what the data
        /// layer gives back.
        /// </summary>
        public static Norritec_Product_Stock_Log SafeBindForm(Norritec_Product_Stock_Log model)
        {
            return D_Norritec_Product_Stock_Log.Instance.SafeBindForm(model);
        }

    }
}
