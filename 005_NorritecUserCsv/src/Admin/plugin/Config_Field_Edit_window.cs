/*
 * Backs the window that edits a field of an export configuration. After the rights check it reads
 * id (0 when absent), opens a schema connection, caches the base tables and loads the export
 * configuration for that id. The connection stays open until Page_Unload disposes it, so GetCols,
 * which queries column schema live, only works in between. IsHaveTable reads the cached tables,
 * and IsHaveCol scans a column table passed in, such as one returned by GetCols.
 */
using System;

using System.Data.SqlClient;
using System.Data;

using Shop.Bussiness;
using Shop.Tools;
using Norritec.UserCsv.Bussiness;
namespace Norritec.UserCsv.Admin.plugin
{
    /// <summary>
    /// window 的摘要说明
    /// </summary>
    public class Config_Field_Edit_window : AdminAjaxBase
    {
        #region

        /// <summary>
        /// 表
        /// </summary>
        protected DataTable tables_;
        /// <summary>
        /// 数据库连接
        /// </summary>
        protected Shop.DataAccess.SchemaConnection conn;

        protected PNorritec_Csv_Export export;
        protected int id;

        #endregion

        #region 页面加载
        /// <summary>
        /// 页面加载
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("plugin_UserCsv_Export", "导入导出"))
            {
                WindowNoPower();
            }

            id = RequestTool.RequestInt("id", 0);
            string constr = System.Configuration.ConfigurationManager.ConnectionStrings["constr"].ToString();
            conn = new Shop.DataAccess.SchemaConnection(constr);
            conn.Open();
            /// 获取指定类型的架构信息
            /// SchemaType: schema集合类型
            /// filter: 过滤字符串
            tables_ = conn.GetSchema(SqlClientMetaDataCollectionNames.Tables, new string[] { null, null, null, "BASE TABLE" });
            // The id is used as the configuration's id and passed to PNorritec_Csv_Export, not to
            // the field type.
            export = new PNorritec_Csv_Export(id);

        }

        #endregion

        /// <summary>
        /// 页面卸载，释放数据库连接
        /// </summary>
        protected void Page_Unload(object sender, EventArgs e)
        {
            if (conn != null)
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// 获取数据表的列
        /// </summary>
        /// <param name="name">数据表名称</param>
        /// <returns></returns>
        public DataTable GetCols(string name)
        {
            // Only the table slot of the catalog, schema, table restriction is filled, so
            // same-named tables in any schema all contribute rows.
            DataTable dt = conn.GetSchema(SqlClientMetaDataCollectionNames.Columns, new string[] { null, null, name });//指定表名
            return dt;
        }





        /// <summary>
        /// 是否存在该表
        /// </summary>
        public bool IsHaveTable(string name)
        {
            for (int i = 0; i < tables_.Rows.Count; i++)
            {
                if (tables_.Rows[i]["TABLE_NAME"].ToString() == name)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 是否存在该列
        /// </summary>
        public bool IsHaveCol(string name, string datatype, DataTable dt)
        {
            // Returns true at the first row whose COLUMN_NAME equals name exactly, with case
            // counted; an empty table gives false.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["COLUMN_NAME"].ToString() == name)
                {
                    return true;
                }
            }
            return false;
        }




    }
}
