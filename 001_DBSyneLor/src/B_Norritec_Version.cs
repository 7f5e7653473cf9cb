/*
 * Gives callers a static way to reach Norritec_Version records. Reads (one value, a count, the max
 * id, one model, plain or paged lists), writes (add, update, delete) and form binding are each one
 * call into the shared D_Norritec_Version.Instance. No state lives in this type, so calls need no
 * set-up and may run in any order. Every result and every exception comes straight from that data
 * layer, and the optional seconds argument, default 0, is passed on as given.
 */
using System.Collections.Generic;
using LB.DataAccess;

namespace DB.SyneLor
{ 
    /// <summary>
    /// Static facade over D_Norritec_Version.Instance; every member forwards its arguments unchanged
    /// and adds no checks, so null, empty or out-of-range input reaches the data layer as given.
    /// </summary>
    public class B_Norritec_Version
    { 
		/// <summary>
		/// No field exists and every other member is static, so an object built with this
		/// constructor holds nothing and is not needed to call them.
		/// </summary>
		public B_Norritec_Version()
		{
		}

		/// <summary>
        /// 获取数据表中的某个值
        /// </summary>
        /// <param name="col">列集,多个用 ,号分开</param>
        /// <param name="where">条件 不以where开头，以 1=1形式开头</param>
        public static string GetValue(string col, string where,int seconds=0)
        {
            // The string comes straight from the data layer for this col and where; nothing here
            // trims, quotes or joins them, so where must already be in the form that layer
            // expects.
            return D_Norritec_Version.Instance.GetValue(col, where, seconds);
        }


        /// <summary>
        /// 查询记录数
        /// </summary>
        /// <param name="where">where后面的条件 为空时，不把条件放进where里</param>
        public static int Counts(string where, int seconds = 0)
        {
            return D_Norritec_Version.Instance.Counts(where, seconds);
        }

        /// <summary>
        /// Overload resolution on the argument type decides whether the SQLPara or the string path
        /// of the data layer runs; both return the layer's count unchanged.
        /// </summary>
        public static int Counts(SQLPara para,int seconds=0)
        {
            return D_Norritec_Version.Instance.Counts(para, seconds);
        }

        /// <returns>新添行的主键ID</returns>
        public static int Add(DB.SyneLor.Norritec_Version model)
        {
            // The new id is only returned; this method does not write it back into model, so any
            // such change can come only from the data layer.
            return D_Norritec_Version.Instance.Add(model);
        }

        public static void Update(DB.SyneLor.Norritec_Version model)
        {
            D_Norritec_Version.Instance.Update(model);
        }




        public static void Delete(int id)
        {
            D_Norritec_Version.Instance.Delete(id);
        }

        /// <summary>
        /// 删除方法,使用带别名的字符串例如t0.system_id=0
        /// </summary>
        public static void Delete(string where)
        {
            // where is not tested for being empty before the call, so what an empty string removes
            // depends wholly on D_Norritec_Version.Delete(string).
            D_Norritec_Version.Instance.Delete(where);
        }

        public static void Delete(SQLPara para)
        {
            D_Norritec_Version.Instance.Delete(para);
        }

        public static DB.SyneLor.Norritec_Version GetModel(int id, int seconds = 0)
        {
            return D_Norritec_Version.Instance.GetModel(id, seconds);
        }
        #region 通过条件获得单个model
        /// <summary>
        /// 通过条件获得单个model
        /// </summary>
        /// <param name="where">as t where t.id=1</param>
        public static DB.SyneLor.Norritec_Version GetModel(string where, int seconds = 0)
        {
            return D_Norritec_Version.Instance.GetModel(where, seconds);
        }

        public static DB.SyneLor.Norritec_Version GetModel(SQLPara para, int seconds = 0)
        {
            return D_Norritec_Version.Instance.GetModel(para, seconds);
        }

        #endregion


        public static int GetMaxId()
        {
            // Passes an empty string rather than null as the condition, so it makes the same
            // data-layer call as GetMaxId("") through the string overload below.
            return D_Norritec_Version.Instance.GetMaxID("");
        }

        public static int GetMaxId(SQLPara para)
        {
            return D_Norritec_Version.Instance.GetMaxID(para);
        }
        public static int GetMaxId(string strWhere)
        {
            return D_Norritec_Version.Instance.GetMaxID(strWhere);
        }

        #region 获取列表
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="strWhere">为空时不把此条件放在Where从句里</param>
        /// <param name="strFieldOrder">排序</param>
        /// <returns>System.Collections.Generic.List<DB.SyneLor.Norritec_Version>.</returns>
        public static System.Collections.Generic.List<DB.SyneLor.Norritec_Version> GetList(string strWhere, string strFieldOrder,int seconds=0)
        {
            return D_Norritec_Version.Instance.GetList(strWhere, strFieldOrder,seconds);
        }


        public static System.Collections.Generic.List<DB.SyneLor.Norritec_Version> GetList(SQLPara para,int seconds=0)
        {
            return D_Norritec_Version.Instance.GetList(para,seconds);
        }


        public static System.Collections.Generic.List<DB.SyneLor.Norritec_Version> GetList(string strWhere, string strFieldOrder, int PageSize, int page,int seconds=0)
        {
            // PageSize and page are forwarded unchecked; whether page counts from 0 or 1 and what
            // zero or negative values do is decided by the data layer.
            return D_Norritec_Version.Instance.GetList(strWhere, strFieldOrder, PageSize, page,seconds);
        }


        public static System.Collections.Generic.List<DB.SyneLor.Norritec_Version> GetList(SQLPara para, int PageSize, int page,int seconds=0)
        {
            return D_Norritec_Version.Instance.GetList(para, PageSize, page,seconds);
        }


        #endregion



        #region 安全方式绑定Model
        /// <summary>
        /// 绑定Model.请使用Request.Form来提交
        /// </summary>
        public static DB.SyneLor.Norritec_Version BindForm(DB.SyneLor.Norritec_Version model)
        {
            // Returns whatever the data layer gives back, which may or may not be the same object
            // that was passed in as model.
            return D_Norritec_Version.Instance.BindForm(model);
        }

        /// <summary>
        /// 绑定Model.请使用Request.Form来提交
        /// </summary>
        public static DB.SyneLor.Norritec_Version SafeBindForm(DB.SyneLor.Norritec_Version model)
        {
            // Goes to a different data-layer method than BindForm, so the two may bind differently
            // even for the same model.
            return D_Norritec_Version.Instance.SafeBindForm(model);
        }


        #endregion
       
    }
}
