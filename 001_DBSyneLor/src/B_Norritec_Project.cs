/*
 * Routes Project record operations through the shared D_Norritec_Project.Instance and keeps no
 * fields of its own. GetModel by id or by condition, and GetList without strFieldShow, pass an
 * empty strFieldShow string in front of the order or seconds argument. The short forms therefore
 * behave exactly like the longer overloads given "". GetModel and GetList with a SQLPara add no
 * such argument.
 */
using System.Collections.Generic;
using LB.DataAccess;
using System.Data;

namespace DB.SyneLor
{
    /// <summary>
    /// Static facade over D_Norritec_Project.Instance. Unlike the other tables, several calls here
    /// fill in an extra empty-string argument before forwarding.
    /// </summary>
    public class B_Norritec_Project
    {
    	/// <summary>
    	/// No state is set up; callers use the static members directly.
    	/// </summary>
    	public B_Norritec_Project() { }

    	public static string GetValue(string col, string where, int seconds = 0)
          {
              return D_Norritec_Project.Instance.GetValue(col, where, seconds);
          }

          public static int Counts(string where, int seconds = 0)
          {
              return D_Norritec_Project.Instance.Counts(where, seconds);
          }

          public static int Counts(SQLPara para, int seconds = 0)
          {
              return D_Norritec_Project.Instance.Counts(para, seconds);
          }

          public static int Add(Norritec_Project model)
          {
              return D_Norritec_Project.Instance.Add(model);
          }

          public static void Update(Norritec_Project model)
          {
              D_Norritec_Project.Instance.Update(model);
          }

          public static void Delete(int id)
          {
              D_Norritec_Project.Instance.Delete(id);
          }

          public static void Delete(string where)
          {
              D_Norritec_Project.Instance.Delete(where);
          }
          
          public static void Delete(SQLPara para)
          {
              D_Norritec_Project.Instance.Delete(para);
          }

          public static Norritec_Project GetModel(int id, int seconds = 0)
          {
              // GetModel(12) sends id 12, an empty string and seconds 0 to the data layer.
              return D_Norritec_Project.Instance.GetModel(id, "", seconds);
          }

          public static Norritec_Project GetModel(string where, int seconds = 0)
          {
              // The condition is followed by "" before seconds, matching the id overload above.
              return D_Norritec_Project.Instance.GetModel(where, "", seconds);
          }

          public static Norritec_Project GetModel(SQLPara para, int seconds = 0)
          {
              // Unlike the id and condition forms, the SQLPara form passes no extra empty string.
              return D_Norritec_Project.Instance.GetModel(para, seconds);
          }

          /// <summary>获取表中最大的ID，无记录返回0</summary>
          public static int GetMaxId()
          {
              // An empty condition string is sent, so this equals GetMaxId("").
              return D_Norritec_Project.Instance.GetMaxID("");
          }

          /// <summary>获取表中最大的ID，无记录返回0</summary>
          public static int GetMaxId(SQLPara para)
          {
              return D_Norritec_Project.Instance.GetMaxID(para);
          }

          /// <summary>获取表中最大的ID，无记录返回0</summary>
          public static int GetMaxId(string strWhere)
          {
              return D_Norritec_Project.Instance.GetMaxID(strWhere);
          }

          public static List<Norritec_Project> GetList(string strWhere, string strFieldOrder, int seconds = 0)
          {
              // Equivalent to calling the overload below with strFieldShow set to "": GetList("w",
              // "o") sends "w", "", "o", 0.
              return D_Norritec_Project.Instance.GetList(strWhere, "", strFieldOrder, seconds);
          }
          /// <summary>
          /// With three strings this overload wins; with two strings and an int the one above wins
          /// and the int becomes seconds.
          /// </summary>
          public static List<Norritec_Project> GetList(string strWhere,string strFieldShow, string strFieldOrder, int seconds = 0)
          {
              return D_Norritec_Project.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
          }

          public static List<Norritec_Project> GetList(SQLPara para, int seconds = 0)
          {
              return D_Norritec_Project.Instance.GetList(para, seconds);
          }

          public static List<Norritec_Project> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
          {
              // Inserts "" as strFieldShow; GetList(w, o, 20, 1) sends w, "", o, 20, 1, 0.
              return D_Norritec_Project.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
          }

          public static List<Norritec_Project> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
          {
              // Three leading strings select this overload, and all five arguments after strWhere
              // are forwarded in order.
              return D_Norritec_Project.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
          }

          public static List<Norritec_Project> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
          {
              return D_Norritec_Project.Instance.GetList(para, PageSize, page, seconds);
          }

          public static Norritec_Project BindForm(Norritec_Project model)
        {
            return D_Norritec_Project.Instance.BindForm(model);
        }

        public static Norritec_Project SafeBindForm(Norritec_Project model)
        {
            return D_Norritec_Project.Instance.SafeBindForm(model);
        }

    }
}
