/*
 * Offers static create, read, update and delete calls for Norritec_Comment records, each one a
 * single forward to D_Norritec_Comment.Instance with its arguments and return value unchanged. No
 * state is kept here, so no call order matters, and filters come either as a raw condition string
 * or as an LB.DataAccess.SQLPara; the optional seconds argument defaults to 0 and is forwarded as
 * given.
 */
using System.Collections.Generic;

namespace DB.SyneLor
{
    /// <summary>
    /// Static facade over D_Norritec_Comment.Instance. Each method forwards its arguments unchanged,
    /// so null, empty or bad input behaves as the data layer decides.
    /// </summary>
    public class B_Norritec_Comment
    {
        /// <summary>
        /// Does nothing; all members are static and use no instance data.
        /// </summary>
        public B_Norritec_Comment()
        { }


        public static string GetValue(string col, string where, int seconds = 0)
        {
            return D_Norritec_Comment.Instance.GetValue(col, where,seconds);
        }
        public static int Counts(string where, int seconds = 0)
        {
            return D_Norritec_Comment.Instance.Counts(where,seconds);
        }
        public static int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Comment.Instance.Counts(para, seconds);
        }
        /// <summary>
        /// Passes the model to the data layer's Add and returns its int as is; Update, below,
        /// returns nothing.
        /// </summary>
        public static int Add(Norritec_Comment model)
        {
            return D_Norritec_Comment.Instance.Add(model);
        }	
        public static void Update(Norritec_Comment model)
        {
            D_Norritec_Comment.Instance.Update(model);
        }
        public static void Delete(int id)
        {
            D_Norritec_Comment.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            D_Norritec_Comment.Instance.Delete(where);
        }
        public static void Delete(LB.DataAccess.SQLPara para)
        {
            D_Norritec_Comment.Instance.Delete(para);
        }
        public static Norritec_Comment GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Comment.Instance.GetModel(id, seconds);
        }

        /// <summary>
        /// Selects by condition string instead of id; if several records match, which one comes
        /// back is the data layer's choice.
        /// </summary>
        public static Norritec_Comment GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Comment.Instance.GetModel(where, seconds);
        }
        public static Norritec_Comment GetModel(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Comment.Instance.GetModel(para, seconds);
        }

        /// <summary>
        /// Calls GetMaxID with an empty condition, the same as GetMaxId("").
        /// </summary>
        public static int GetMaxId()
        {
            return D_Norritec_Comment.Instance.GetMaxID("");
        }
        public static int GetMaxId(LB.DataAccess.SQLPara para)
        {
            return D_Norritec_Comment.Instance.GetMaxID(para);
        }
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Comment.Instance.GetMaxID(strWhere);
        }

        public static List<Norritec_Comment> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            return D_Norritec_Comment.Instance.GetList(strWhere, strFieldOrder, seconds);
        }
        public static List<Norritec_Comment> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            return D_Norritec_Comment.Instance.GetList(para, seconds);
        }

        /// <summary>
        /// With page and PageSize both int, GetList(w, o, 2, 10) asks for page 10 at size 2, not
        /// page 2 at size 10; the order is PageSize, then page.
        /// </summary>
        public static List<Norritec_Comment> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Comment.Instance.GetList(strWhere, strFieldOrder, PageSize, page, seconds);
        }
        public static List<Norritec_Comment> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_Norritec_Comment.Instance.GetList(para, PageSize, page, seconds);
        }



        public static Norritec_Comment BindForm(Norritec_Comment model)
        {
            return D_Norritec_Comment.Instance.BindForm(model);
        }
        /// <summary>
        /// Forwards to the data layer's SafeBindForm; how it differs from BindForm is not set here,
        /// and the returned model should be used in place of the argument.
        /// </summary>
        public static Norritec_Comment SafeBindForm(Norritec_Comment model)
        {
            return D_Norritec_Comment.Instance.SafeBindForm(model);
        }
        #region  ExtensionMethod
		
		#endregion
	}
}
