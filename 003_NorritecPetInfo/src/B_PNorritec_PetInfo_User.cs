/*
 * Exposes static pass-throughs to D_PNorritec_PetInfo_User.Instance for reading, counting, listing
 * and deleting pet-info rows without building a PNorritec_PetInfo_User first. No method adds logic
 * of its own: the where text, SQLPara, order field and paging values go to the data layer as
 * given, and its result comes straight back. Filters come in two forms, a raw where string built
 * by the caller or an SQLPara object.
 */
using System.Collections.Generic;
using System.Data;
using Norritec.PetInfo.DataAccess;
using Shop.SQLDataAccess;

namespace Norritec.PetInfo
{   
    public class B_PNorritec_PetInfo_User
    {
        #region 成员方法

        public static string GetValue(string col, string where)
        {
            return Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.GetValue(col, where); 
        }

        /// <summary>
        /// Deletes by row id, the same call the instance Delete() makes with its own _id.
        /// </summary>
        public static void Delete(int id)
        {
            Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.Delete(where);
        }

        public static void Delete(SQLPara para)
        {
            Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.Delete(para);
        }

        public static int Counts(string where)
        {
            return Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.Counts(where);
        }

        public static int Counts(SQLPara para)
        {
            return Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.Counts(para);
        }

        public static List<PNorritec_PetInfo_User> GetList(string strWhere, string strFieldOrder)
        {
            return Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.GetList(strWhere, strFieldOrder);
        }

        public static List<PNorritec_PetInfo_User> GetList(SQLPara para)
        {
            return Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.GetList(para);
        }

        /// <summary>
        /// Paged variants forward PageSize and page untouched; whether page counts from 0 or 1 is
        /// decided by the data layer.
        /// </summary>
        public static List<PNorritec_PetInfo_User> GetList(string strWhere, string strFieldOrder, int PageSize, int page)
        {
            return Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.GetList(strWhere, strFieldOrder, PageSize, page);
        }

        public static List<PNorritec_PetInfo_User> GetList(SQLPara para, int PageSize, int page)
        {
            return Norritec.PetInfo.DataAccess.D_PNorritec_PetInfo_User.Instance.GetList(para, PageSize, page);
        }
        #endregion
    }
}
