/*
 * Offers the Searchkey records as static calls that each forward to D_Norritec_Searchkey.Instance.
 * The class keeps nothing between calls, so no call depends on an earlier one. Rows are chosen by
 * id, by a raw condition string or by a SQLPara. Reads accept a seconds value that defaults to
 * zero.
 */
using System.Collections.Generic;
using LB.DataAccess;
using System.Data;

namespace DB.SyneLor
{
    /// <summary>
    /// Static facade over D_Norritec_Searchkey.Instance. Every method forwards its arguments
    /// unchanged and returns the data-access result, so null, empty and failure behaviour are
    /// decided there.
    /// </summary>
    public class B_Norritec_Searchkey
    {
    	/// <summary>
    	/// No initialisation happens; the static members need no instance.
    	/// </summary>
    	public B_Norritec_Searchkey() { }

    	/// <summary>
    	/// Column name and condition are forwarded verbatim, and the data layer's string is
    	/// returned as is.
    	/// </summary>
    	public static string GetValue(string col, string where, int seconds = 0)
          {
              return D_Norritec_Searchkey.Instance.GetValue(col, where, seconds);
          }

          public static int Counts(string where, int seconds = 0)
          {
              return D_Norritec_Searchkey.Instance.Counts(where, seconds);
          }

          public static int Counts(SQLPara para, int seconds = 0)
          {
              return D_Norritec_Searchkey.Instance.Counts(para, seconds);
          }

          /// <summary>
          /// Returns the data layer's int unchanged; this class gives it no meaning.
          /// </summary>
          public static int Add(Norritec_Searchkey model)
          {
              return D_Norritec_Searchkey.Instance.Add(model);
          }

          public static void Update(Norritec_Searchkey model)
          {
              D_Norritec_Searchkey.Instance.Update(model);
          }

          public static void Delete(int id)
          {
              D_Norritec_Searchkey.Instance.Delete(id);
          }

          /// <summary>
          /// Any string argument selects this overload, so Delete("2") is sent as a condition, not
          /// as id 2.
          /// </summary>
          public static void Delete(string where)
          {
              D_Norritec_Searchkey.Instance.Delete(where);
          }
          
          public static void Delete(SQLPara para)
          {
              D_Norritec_Searchkey.Instance.Delete(para);
          }

          public static Norritec_Searchkey GetModel(int id, int seconds = 0)
          {
              // GetModel(2) sends id 2 with seconds 0; a second int sets seconds.
              return D_Norritec_Searchkey.Instance.GetModel(id, seconds);
          }

          public static Norritec_Searchkey GetModel(string where, int seconds = 0)
          {
              return D_Norritec_Searchkey.Instance.GetModel(where, seconds);
          }

          public static Norritec_Searchkey GetModel(SQLPara para, int seconds = 0)
          {
              return D_Norritec_Searchkey.Instance.GetModel(para, seconds);
          }

          /// <summary>获取表中最大的ID，无记录返回0</summary>
          public static int GetMaxId()
          {
              // Sends "" as the condition, making it identical to GetMaxId("").
              return D_Norritec_Searchkey.Instance.GetMaxID("");
          }

          /// <summary>获取表中最大的ID，无记录返回0</summary>
          public static int GetMaxId(SQLPara para)
          {
              return D_Norritec_Searchkey.Instance.GetMaxID(para);
          }

          /// <summary>获取表中最大的ID，无记录返回0</summary>
          public static int GetMaxId(string strWhere)
          {
              return D_Norritec_Searchkey.Instance.GetMaxID(strWhere);
          }

          /// <summary>
          /// Because the paged overloads also require page, GetList(w, o, 10) resolves here with
          /// seconds 10.
          /// </summary>
          public static List<Norritec_Searchkey> GetList(string strWhere, string strFieldOrder, int seconds = 0)
          {
              return D_Norritec_Searchkey.Instance.GetList(strWhere, strFieldOrder, seconds);
          }

          public static List<Norritec_Searchkey> GetList(SQLPara para, int seconds = 0)
          {
              return D_Norritec_Searchkey.Instance.GetList(para, seconds);
          }

          /// <summary>
          /// PageSize precedes page and both are int, so the order matters: GetList(w, o, 10, 3)
          /// sends PageSize 10 and page 3.
          /// </summary>
          public static List<Norritec_Searchkey> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
          {
              return D_Norritec_Searchkey.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
          }

          public static List<Norritec_Searchkey> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
          {
              return D_Norritec_Searchkey.Instance.GetList(para, PageSize, page, seconds);
          }

          /// <summary>
          /// Forwards the model and returns the data layer's result; SafeBindForm has the same
          /// shape but calls a different data-layer method.
          /// </summary>
          public static Norritec_Searchkey BindForm(Norritec_Searchkey model)
        {
            return D_Norritec_Searchkey.Instance.BindForm(model);
        }

        public static Norritec_Searchkey SafeBindForm(Norritec_Searchkey model)
        {
            return D_Norritec_Searchkey.Instance.SafeBindForm(model);
        }

    }
}
