/*
 * Serves an admin popup for editing an export format. Page_Load checks the plugin permission, then
 * opens a schema connection from the "constr" connection string. It loads the list of base tables
 * and the export record for the requested id. The public helpers answer schema questions using
 * that connection and table list, so they work only after Page_Load has got past the permission
 * check. Page_Unload disposes the connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using Shop.Bussiness;
using Shop.Tools;
using Shop.Model;

namespace Norritec.ProductCsv.Admin.plugin
{
    public class Config_Edit_window : AdminAjaxBase
    {
        protected DataTable tables_ = null;
        protected Shop.DataAccess.SchemaConnection conn;
        protected PNorritec_ProductCsv_Export model;
        protected int id;

        protected void Page_Load(object sender, EventArgs e)
        {
	
		// Without the permission the window shows the no-power response and returns before any
		// connection is opened, which leaves conn null so Page_Unload skips disposal.
		if (!EX_Admin.Power("plugin_ProductCsv_Export", "导入导出"))
		{
            this.WindowNoPower();
			return;
		}
		// id falls back to 0 when the request carries no usable id.
		id = RequestTool.RequestInt("id", 0);


                string constr = ConfigurationManager.ConnectionStrings["constr"].ToString();
                conn = new Shop.DataAccess.SchemaConnection(constr);
                conn.Open();
                // Only the fourth restriction, the table type "BASE TABLE", is set, so base tables
                // of every catalog and schema are listed.
                tables_ = conn.GetSchema("Tables", new string[4] { null, null, null, "BASE TABLE" });

                // The table name is always set to Norritec_Product, whatever the stored format
                // holds.
                model = new PNorritec_ProductCsv_Export(id);
                model.TableName = "Norritec_Product";
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
            if (conn != null)
            {
                conn.Dispose();
            }
        }

        public DataTable GetCols(string name)
        {
            // Only the third restriction, the table name, is set, so columns of every table with
            // that name come back.
            DataTable cols_ = conn.GetSchema("Columns", new string[4] { null, null, name, null });
            return cols_;
        }

        public bool IsHaveTable(string name)
        {
            // This is a linear scan with an exact, case-sensitive match on TABLE_NAME, and it
            // needs tables_ to have been filled by Page_Load.
            for (int i = 0; i < tables_.Rows.Count; i++)
            {
                if (tables_.Rows[i]["TABLE_NAME"].ToString() == name)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsHaveCol(string name, string datatype, DataTable dt)
        {
            // This matches on COLUMN_NAME only and returns false for an empty table.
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
