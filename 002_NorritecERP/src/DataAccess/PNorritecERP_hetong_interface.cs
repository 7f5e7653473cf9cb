using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;

using Shop.SQLDataAccess;
using Shop.DataAccess;

namespace Norritec.ERP.DataAccess
{
    /// <summary>
    /// 数据访问类:PNorritecERP_hetong
    /// </summary>
    public interface PNorritecERP_hetong_interface
    {
        #region  BasicMethod<PNorritecERP_hetong>

        /// <summary>
        /// 获得某字段的数据
        /// <para>用法:</para>
        /// <para>GetValue(colName, strWhere)</para>
        /// </summary>
        /// <param name="colName">字段名</param>
        /// <param name="strWhere">条件</param>
        /// <returns>字符串数据</returns>
        string GetValue(string colName, string strWhere);
        /// <summary>
        /// 获得某字段的数据
        /// <para>用法:</para>
        /// <para>GetValue(colName, para)</para>
        /// </summary>
        /// <param name="colName">字段名</param>
        /// <param name="para">防注入参数</param>
        /// <returns>字符串数据</returns>
        string GetValue(string colName, SQLPara para);

        /// <summary>
        /// 统计记录数
        /// <para>用法:</para>
        /// <para>Counts(strWhere)</para>
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>记录数</returns>
        int Counts(string strWhere);
        /// <summary>
        /// 统计记录数
        /// <para>用法:</para>
        /// <para>Counts(para)</para>
        /// </summary>
        /// <param name="para">防注入参数</param>
        /// <returns>记录数</returns>
        int Counts(SQLPara para);

        /// <summary>
        /// 得到最大ID
        /// <para>无参数写法:</para>
        /// <para>GetMaxID()</para>
        /// <para>strWhere写法</para>
        /// <para>GetMaxID(strWhere)</para>
        /// <para>防注入写法</para>
        /// <para>GetMaxID(new SQLPara("Name=@Name","张三"))</para>
        /// </summary>
        /// <returns></returns>
        int GetMaxID(string strWhere);
        /// <summary>
        /// 得到最大ID
        /// <para>无参数写法:</para>
        /// <para>GetMaxID()</para>
        /// <para>strWhere写法</para>
        /// <para>GetMaxID(strWhere)</para>
        /// <para>防注入写法</para>
        /// <para>GetMaxID(new SQLPara("Name=@Name","张三"))</para>
        /// </summary>
        /// <returns></returns>
        int GetMaxID(SQLPara para);

        /// <summary>
        /// 增加一条数据
        /// <para>用法</para>
        /// <para>Norritec_Product model=new Norritec_Product()</para>
        /// <para>int id=Add(model);</para>
        /// 
        /// </summary>
        /// <param name="model">实例化对象</param>
        /// <returns>主键ID</returns>
        int Add(PNorritecERP_hetong model);
        /// <summary>
        /// 更新一条数据
        /// <para>用法</para>
        /// <para>Norritec_Product model=new Norritec_Product()</para>
        /// <para>Update(model)</para>
        /// 
        /// </summary>
        /// <param name="model"></param>
        void Update(PNorritecERP_hetong model);
        /// <summary>
        /// 默认根据表中的"id"删除
        /// <para>无字符串写法</para>
        /// <para>Delete(1)</para>
        /// 
        /// </summary>
        /// <param name="id">表主键ID</param>
        void Delete(int id);

        /// <summary>
        /// Deletes every row matching a where clause. The text is given without the "where"
        /// keyword, as with GetModel(strWhere).
        /// </summary>
        void Delete(string strWhere);
        /// <summary>
        /// Deletes rows matching a condition whose values are carried as parameters in SQLPara.
        /// </summary>
        void Delete(SQLPara para);

        /// <summary>
        /// 读取ID为"id"的Lebi_Product类
        /// <para>无字符串写法</para>
        /// <para>Norritec_Product model=GetModel(1)</para>
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Norritec_Product model</returns>
        PNorritecERP_hetong GetModel(int id);
        /// <summary>
        /// 默认根据表中的主键查询 "id=@id"
        /// <para>用法</para>
        /// <para>Norritec_Product model=new Norritec_Product()</para>
        /// <para>model.id = 1;</para> 
        /// <para>model = GetModel(model.id)</para>
        /// </summary>
        /// <param name="model">实例化对象</param>
        /// <param name="strWhere">where条件，不包括where。e.g:"id=1"</param>
        /// <returns>Norritec_Product model</returns>
        PNorritecERP_hetong GetModel(string strWhere);
        /// <summary>
        /// 防注入方式连接数据库,"id" 则传"id=@id"，SQLPara()里依次填参数，这样才不会引发SQL注入
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        PNorritecERP_hetong GetModel(SQLPara para);

        /// <summary>
        /// <para> 获取数据列表，防注入</para>
        /// <para>用法1：GetList(1,20,where,order)</para>
        /// <para>此方式仅限于用SQLPara的方式传递strWhere参数比如：SQLPara.ToPara("id=@id") </para>
        /// <para>用法2：GetList(1,20,new SQLPare("where id=@id and name=@name",11,"pin"),"id asc") </para>
        /// <para> 前两个参数分别是当前页数和每页数量</para>
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        List<PNorritecERP_hetong> GetList(string strWhere, string strFieldOrder, int PageSize,int page);
        /// <summary>
        /// <para> 获取数据列表，防注入</para>
        /// <para>用法1：GetList(1,20,where,order)</para>
        /// <para>此方式仅限于用SQLPara的方式传递strWhere参数比如：SQLPara.ToPara("id=@id") </para>
        /// <para>用法2：GetList(1,20,new SQLPare("where id=@id and name=@name",11,"pin"),"id asc") </para>
        /// <para> 前两个参数分别是当前页数和每页数量</para>
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        List<PNorritecERP_hetong> GetList(SQLPara para,int PageSize,int page);
        /// <summary>
        /// <para>获取数据列表</para>
        /// <para>用法1：GetList(order);</para>
        /// <para>用法2：GetList("id>100", order);</para>
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="strFieldOrder"></param>
        /// <returns></returns>
        List<PNorritecERP_hetong> GetList(string strWhere,string strFieldOrder);
        /// <summary>
        /// <para>获取数据列表</para>
        /// <para>用法1：GetList(order);</para>
        /// <para>用法2：GetList("id>100", order);</para>
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="strFieldOrder"></param>
        /// <returns></returns>
        List<PNorritecERP_hetong> GetList(SQLPara para);

        /// <summary>
        /// 把类转换为数据可以用的参数 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        PNorritecERP_hetong BindForm(PNorritecERP_hetong model);
        /// <summary>
        /// 数据安全过滤
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        PNorritecERP_hetong SafeBindForm(PNorritecERP_hetong model);


        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// Builds one model from the row the reader is currently positioned on. The caller advances
        /// the reader.
        /// </summary>
        PNorritecERP_hetong ReaderBind(IDataReader dataReader);
        #endregion  ExtensionMethod
    }
}
