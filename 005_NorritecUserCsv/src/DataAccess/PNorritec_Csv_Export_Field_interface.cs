using System.Data;
using System.Collections.Generic;
using Shop.Tools;
using Shop.SQLDataAccess;
using Norritec.UserCsv.DataAccess;
using System.Data.SqlClient;

namespace Norritec.UserCsv.DataAccess
{
    /// <summary>
    /// DAL:PNorritec_Csv_Export_Field
    /// </summary des="数据库访问层">
    public interface PNorritec_Csv_Export_Field_interface
    {

        #region  基本方法
        /// <summary>
        /// 获取单条值
        /// </summary>
        string GetValue(string colName, string strWhere);

        /// <summary>
        /// 获取单条值
        /// </summary>
        string GetValue(string colName, SQLPara para);
        /// <summary>
        /// 计算有多少条符合
        /// </summary>
        int Counts(string strWhere);
        /// <summary>
        /// 计算有多少条符合
        /// </summary>
        int Counts(SQLPara para);
        /// <summary>
        /// 获取ID最大值
        /// </summary>
        int GetMaxID(string strWhere);
        /// <summary>
        /// 获取ID最大值
        /// </summary>
        int GetMaxID(SQLPara para);

        /// <summary>
        /// 增加
        /// </summary>
        int Add(PNorritec_Csv_Export_Field model);
        /// <summary>
        /// 更新
        /// </summary>
        void Update(PNorritec_Csv_Export_Field model);
        /// <summary>
        /// 删除指定ID的数据
        /// </summary>
        void Delete(int id);
        /// <summary>
        /// 按条件,删除相应的数据
        /// </summary>
        void Delete(string strWhere);
        /// <summary>
        /// 按条件,删除相应的数据
        /// </summary>
        void Delete(SQLPara para);
        /// <summary>
        /// 获得指定ID的数据
        /// </summary>
        PNorritec_Csv_Export_Field GetModel(int id);
        /// <summary>
        /// 获得指定条件的数据
        /// </summary>
        PNorritec_Csv_Export_Field GetModel(string strWhere);
        /// <summary>
        /// 获得指定条件的数据
        /// </summary>
        PNorritec_Csv_Export_Field GetModel(SQLPara para);

        /// <summary>
        /// 获得数据列表分页
        /// </summary>
        List<PNorritec_Csv_Export_Field> GetList(string strWhere, string strFieldOrder, int PageSize, int page);
        /// <summary>
        /// 获得数据列表分页
        /// </summary>
        List<PNorritec_Csv_Export_Field> GetList(SQLPara para, int PageSize, int page);
        /// <summary>
        /// 获得数据列表
        /// </summary>
        List<PNorritec_Csv_Export_Field> GetList(string strWhere, string strFieldOrder);
        /// <summary>
        /// 获得数据列表
        /// </summary>
        List<PNorritec_Csv_Export_Field> GetList(SQLPara para);

        /// <summary>
        /// 表单转Model
        /// </summary>
        PNorritec_Csv_Export_Field BindForm(PNorritec_Csv_Export_Field model);
        /// <summary>
        /// 安全的表单转Model
        /// </summary>
        PNorritec_Csv_Export_Field SafeBindForm(PNorritec_Csv_Export_Field model);
        /// <summary>
        /// IDataReader转Model
        /// </summary>
        PNorritec_Csv_Export_Field ReaderBind(IDataReader dataReader);

        #endregion
    }
}
