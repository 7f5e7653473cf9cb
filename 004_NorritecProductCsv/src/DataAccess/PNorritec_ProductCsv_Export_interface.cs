using System.Collections.Generic;
using System.Data;
using Shop.SQLDataAccess;
using Shop.Tools;

namespace Norritec.ProductCsv.DataAccess
{
    /// <summary>
    /// 数据访问接口：PNorritec_ProductCsv_Export
    /// </summary>
    public interface PNorritec_ProductCsv_Export_interface
    {
        /// <summary>
        /// 获取指定对象
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        string GetValue(string colName, string strWhere);

        /// <summary>
        /// 获取指定对象
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="para"></param>
        /// <returns></returns>
        string GetValue(string colName, SQLPara para);

        /// <summary>
        /// 统计符合条件的记录数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        int Counts(string strWhere);

        /// <summary>
        /// 统计符合条件的记录数
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        int Counts(SQLPara para);

        /// <summary>
        /// 取得记录中的最大ID
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        int GetMaxID(string strWhere);

        /// <summary>
        /// 取得记录中的最大ID
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        int GetMaxID(SQLPara para);

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        int Add(PNorritec_ProductCsv_Export model);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model"></param>
        void Update(PNorritec_ProductCsv_Export model);

        /// <summary>
		/// 删除一条数据
		/// </summary>
		void Delete(int id);

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="strWhere"></param>
        void Delete(string strWhere);

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="para"></param>
        void Delete(SQLPara para);

        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        /// <returns></returns>
        PNorritec_ProductCsv_Export GetModel(int id);

        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        /// <returns></returns>
        PNorritec_ProductCsv_Export GetModel(string strWhere);

        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        /// <returns></returns>
        PNorritec_ProductCsv_Export GetModel(SQLPara para);

        /// <summary>
        /// 获得查询列表（带排序）
        /// </summary>
        /// <returns></returns>
        List<PNorritec_ProductCsv_Export> GetList(string strWhere, string strFieldOrder, int PageSize, int page);
        /// <summary>
        /// 获得查询列表（带排序）
        /// </summary>
        /// <returns></returns>
        List<PNorritec_ProductCsv_Export> GetList(SQLPara para, int PageSize, int page);

        /// <summary>
        /// 获得查询列表（带排序）
        /// </summary>
        /// <returns></returns>
        List<PNorritec_ProductCsv_Export> GetList(string strWhere, string strFieldOrder);
        /// <summary>
        /// 获得查询列表（带排序）
        /// </summary>
        /// <returns></returns>
        List<PNorritec_ProductCsv_Export> GetList(SQLPara para);

        /// <summary>
        /// 绑定对象实体
        /// </summary>
        PNorritec_ProductCsv_Export BindForm(PNorritec_ProductCsv_Export model);

        /// <summary>
        /// 绑定表单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        PNorritec_ProductCsv_Export SafeBindForm(PNorritec_ProductCsv_Export model);

        /// <summary>
        /// 绑定对象实体
        /// </summary>
        /// <returns></returns>
        PNorritec_ProductCsv_Export ReaderBind(IDataReader dataReader);
    }
}
