/*
 * Admin popup page code that first runs the permission check and, on success, opens a schema
 * connection, loads the list of base tables and loads the export record chosen by the "id" query
 * value. The page markup can then call helpers that list a table's columns and test whether a
 * table or column exists. The connection stays open from Page_Load until Page_Unload disposes it,
 * so GetCols works only between those two events.
 */
using System;
using System.Data;
using Shop.Tools;
using Shop.Bussiness;
using Shop.Model;
using System.Configuration;
using System.Data.SqlClient;




namespace Norritec.ProductCsv.Admin.plugin
{
    public class Config_Field_Edit_window : AdminAjaxBase
    {
        protected DataTable tables_;
        protected Shop.DataAccess.SchemaConnection conn;
        protected PNorritec_ProductCsv_Export export;

        /// <summary>
        /// Export record id from the query string; 0 is the default passed in when no value is
        /// read.
        /// </summary>
        protected int id;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
            {
                WindowNoPower();
                return;
            }

            id = RequestTool.RequestInt("id", 0);

            string connectionString = ConfigurationManager.ConnectionStrings["constr"].ToString();
            conn = new Shop.DataAccess.SchemaConnection(connectionString);
            conn.Open();
            // The restriction array is catalog, schema, table name and table type; only the type
            // is fixed, so base tables of any name are listed.
            tables_ = conn.GetSchema(SqlClientMetaDataCollectionNames.Tables, new string[] { null, null, null, "BASE TABLE" });
            export = new PNorritec_ProductCsv_Export(id);
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
            // Still null when Page_Load returned early at the permission check.
            if (conn != null)
            {
                conn.Dispose();
            }
        }

        public DataTable GetCols(string name)
        {
            return conn.GetSchema(SqlClientMetaDataCollectionNames.Columns, new string[] { null, null, name, null });
        }




        public bool IsHaveTable(string name)
        {
            // Linear match on TABLE_NAME using string ==, which is ordinal and case-sensitive; an
            // empty table list gives false.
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
        /// Matches on COLUMN_NAME alone, against a table such as GetCols returns.
        /// </summary>
        public bool IsHaveCol(string name,string datatype,DataTable dt)
        {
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
