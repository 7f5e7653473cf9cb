/*
 * Makes Norritec_DT_Agent data operations reachable as static calls, each reading
 * D_Norritec_DT_Agent.Instance and returning its result as is. Each count, model lookup, delete,
 * max-id and list call comes in a condition-string form and an LB.DataAccess.SQLPara form, and the
 * list calls also come in paged forms. Nothing is checked here, so results and errors reflect the
 * data layer.
 */
using System.Collections.Generic;

namespace DB.SyneLor
{
    /// <summary>
    /// Static facade over D_Norritec_DT_Agent.Instance. Nothing is checked here, so behaviour on
    /// null, empty or failing input comes from the data layer.
    /// </summary>
    public class B_Norritec_DT_Agent
    {
        public B_Norritec_DT_Agent()
        { }


        /// <summary>
        /// The only operation with no SQLPara form; col and where are forwarded as raw strings.
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_DT_Agent.Instance.GetValue(col, where,seconds);
        }
        public static int Counts(string where, int seconds = 0)
        {
            return D_Norritec_DT_Agent.Instance.Counts(where,seconds);
        }
        /// <summary>
        /// Same count as the string form, but filtered through a SQLPara object.
        /// </summary>
        public static int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_DT_Agent.Instance.Counts(para, seconds);
        }
        public static int Add(Norritec_DT_Agent model)
        {
            return D_Norritec_DT_Agent.Instance.Add(model);
        }	
        public static void Update(Norritec_DT_Agent model)
        {
            D_Norritec_DT_Agent.Instance.Update(model);
        }
        public static void Delete(int id)
        {
            D_Norritec_DT_Agent.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            D_Norritec_DT_Agent.Instance.Delete(where);
        }
        public static void Delete(LB.DataAccess.SQLPara para)
        {
            D_Norritec_DT_Agent.Instance.Delete(para);
        }
        /// <summary>
        /// Looks up by int id; a string argument such as "5" binds to the condition overload
        /// instead.
        /// </summary>
        public static Norritec_DT_Agent GetModel(int id, int seconds = 0)
        {
            return D_Norritec_DT_Agent.Instance.GetModel(id, seconds);
        }

        public static Norritec_DT_Agent GetModel(string where, int seconds = 0)
        {
            return D_Norritec_DT_Agent.Instance.GetModel(where, seconds);
        }
        public static Norritec_DT_Agent GetModel(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_DT_Agent.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// Empty condition passed on, so this equals GetMaxId("").
        /// </summary>
        public static int GetMaxId()
        {
            return D_Norritec_DT_Agent.Instance.GetMaxID("");
        }
        public static int GetMaxId(LB.DataAccess.SQLPara para)
        {
            return D_Norritec_DT_Agent.Instance.GetMaxID(para);
        }
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_DT_Agent.Instance.GetMaxID(strWhere);
        }

        /// <summary>
        /// Three arguments select this unpaged form, so GetList(w, o, 30) passes 30 as seconds, not
        /// as a page size.
        /// </summary>
        public static List<Norritec_DT_Agent> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_Norritec_DT_Agent.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        public static List<Norritec_DT_Agent> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_DT_Agent.Instance.GetList(para, seconds);
        }

        public static List<Norritec_DT_Agent> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_DT_Agent.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        /// <summary>
        /// Paged SQLPara form; PageSize precedes page and both are int, so a swap still compiles.
        /// </summary>
        public static List<Norritec_DT_Agent> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_DT_Agent.Instance.GetList(para, PageSize, page, seconds);
        }



        /// <summary>
        /// Returns the data layer's model; use the returned reference, since this facade does not
        /// show whether it is the one passed in.
        /// </summary>
        public static Norritec_DT_Agent BindForm(Norritec_DT_Agent model)
        {
            return D_Norritec_DT_Agent.Instance.BindForm(model);
        }
        public static Norritec_DT_Agent SafeBindForm(Norritec_DT_Agent model)
        {
            return D_Norritec_DT_Agent.Instance.SafeBindForm(model);
        }
        #region  ExtensionMethod
		
		#endregion
	}
}
