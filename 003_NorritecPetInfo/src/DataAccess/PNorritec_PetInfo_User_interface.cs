using System.Collections.Generic;
using System.Data;
using Shop.Bussiness;
using Shop.DataAccess;
using Shop.SQLDataAccess;
using Shop.Tools;

namespace Norritec.PetInfo.DataAccess
{
    /// <summary>
    /// Contract for reading and writing PNorritec_PetInfo_User records; each query comes as a raw
    /// where-string overload and a SQLPara overload.
    /// </summary>
    public interface PNorritec_PetInfo_User_interface
    {
        #region  BasicMethod

        /// <summary>
        /// Returns one column's value as a string from the row matching the condition.
        /// </summary>
        string GetValue(string colName, string strWhere);

        /// <summary>
        /// Same as the string overload, but the condition comes from SQLPara instead of a raw
        /// where-string.
        /// </summary>
        string GetValue(string colName, SQLPara para);

        /// <summary>
        /// 根据条件获取数据条数
        /// </summary>
        int Counts(string strWhere);

        /// <summary>
        /// 根据条件获取数据条数, 参数
        /// </summary>
        int Counts(SQLPara para);

        /// <summary>
        /// 得到最大ID
        /// </summary>
        int GetMaxID(string strWhere);

        /// <summary>
        /// 得到最大ID, 参数
        /// </summary>
        int GetMaxID(SQLPara para);

        /// <summary>
        /// 增加一条数据
        /// </summary>
        int Add(PNorritec_PetInfo_User model);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        void Update(PNorritec_PetInfo_User model);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// Deletes every row matching the condition, not just one.
        /// </summary>
        void Delete(string strWhere);
        void Delete(SQLPara para);

        /// <summary>
        /// 根据id获取一个Model
        /// </summary>
        PNorritec_PetInfo_User GetModel(int id);
        /// <summary>
        /// Returns a single model for the condition, though more than one row may match.
        /// </summary>
        PNorritec_PetInfo_User GetModel(string strWhere);
        PNorritec_PetInfo_User GetModel(SQLPara para);

        /// <summary>
        /// 根据条件返回数据集
        /// </summary>
        List<PNorritec_PetInfo_User> GetList(string strWhere, string strFieldOrder, int PageSize, int page);
        /// <summary>
        /// Paged list; PageSize is rows per page and page selects which page.
        /// </summary>
        List<PNorritec_PetInfo_User> GetList(SQLPara para, int PageSize, int page);
        /// <summary>
        /// Unpaged list of all matching rows, sorted by strFieldOrder.
        /// </summary>
        List<PNorritec_PetInfo_User> GetList(string strWhere, string strFieldOrder);
        List<PNorritec_PetInfo_User> GetList(SQLPara para);

        #endregion  BasicMethod
        #region ExtensionMethod

        /// <summary>
        /// 绑定一个Model(插入修改), 
        /// </summary>
        PNorritec_PetInfo_User BindForm(PNorritec_PetInfo_User model);

        /// <summary>
        /// 安全绑定一个Model, 转换HTML编码
        /// </summary>
        PNorritec_PetInfo_User SafeBindForm(PNorritec_PetInfo_User model);
        /// <summary>
        /// Builds a model from the current row of an open reader.
        /// </summary>
        PNorritec_PetInfo_User ReaderBind(IDataReader dataReader);

        #endregion  ExtensionMethod
    }
}
