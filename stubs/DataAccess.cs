// Stand-in for the shop host's data access libraries (LB.DataAccess, Shop.SQLDataAccess,
// Shop.DataAccess): the members the project calls, handing every statement to SqliteStore.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using Shop.DataAccess;

namespace LB.DataAccess
{
    /// <summary>
    /// A where string whose lbsql{…} placeholders become parameters: lbsql{'text'} one string
    /// parameter, lbsql{1,2,3} one parameter per item. In the text, '' is one quote, and a lone quote
    /// ends the text only where spaces and then } or , follow it.
    /// </summary>
    public class SQLPara
    {
        public string Where { get; set; }
        public string Order { get; set; }
        public string ShowField { get; set; }
        public string ValueString { get; set; }
        public SqlParameter[] Para { get; set; }

        public SQLPara(string where) : this(where, "", "") { }
        public SQLPara(string where, string order) : this(where, order, "") { }
        public SQLPara(string where, string order, string showField)
        {
            Order = order ?? "";
            ShowField = string.IsNullOrEmpty(showField) ? "*" : showField;
            List<object> values = new List<object>();
            StringBuilder sql = new StringBuilder();
            string s = where ?? "";
            int at;
            while ((at = s.IndexOf("lbsql{", StringComparison.Ordinal)) >= 0)
            {
                sql.Append(s.Substring(0, at));
                int i = at + 6;
                List<string> names = new List<string>();
                while (i < s.Length && s[i] != '}')
                {
                    object value;
                    if (s[i] == '\'')
                    {
                        StringBuilder text = new StringBuilder();
                        for (i++; i < s.Length; i++)
                        {
                            if (s[i] == '\'' && i + 1 < s.Length && s[i + 1] == '\'') { text.Append('\''); i++; }
                            else if (s[i] == '\'' && s.Substring(i + 1).TrimStart(' ').IndexOfAny(new[] { '}', ',' }) == 0) { i++; break; }
                            else text.Append(s[i]);
                        }
                        value = text.ToString();
                    }
                    else
                    {
                        int stop = i;
                        while (stop < s.Length && s[stop] != ',' && s[stop] != '}') stop++;
                        string item = s.Substring(i, stop - i).Trim();
                        decimal number;
                        value = decimal.TryParse(item, NumberStyles.Number, CultureInfo.InvariantCulture, out number) ? (object)number : item;
                        i = stop;
                    }
                    names.Add("@lbsql" + values.Count);
                    values.Add(value);
                    while (i < s.Length && (s[i] == ',' || s[i] == ' ')) i++;
                }
                sql.Append(string.Join(",", names.ToArray()));
                s = i < s.Length ? s.Substring(i + 1) : "";
            }
            sql.Append(s);
            Where = sql.ToString();
            ValueString = string.Join("|", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray());
            Para = values.Select((v, n) => new SqlParameter("@lbsql" + n, v)).ToArray();
        }
    }

    public class DB
    {
        private static DB _instance = new DB();
        public static DB Instance { get { return _instance; } }

        public object TextExecute(string sql) { return SqliteStore.Scalar(sql, null); }
        public object TextExecute(string sql, SqlParameter[] p) { return SqliteStore.Scalar(sql, p); }
        public int TextExecuteNonQuery(string sql) { return SqliteStore.NonQuery(sql, null); }
        public int TextExecuteNonQuery(string sql, SqlParameter[] p) { return SqliteStore.NonQuery(sql, p); }
        public IDataReader TextExecuteReader(string sql) { return SqliteStore.Reader(sql, null); }
        public IDataReader TextExecuteReader(string sql, SqlParameter[] p) { return SqliteStore.Reader(sql, p); }

        public IDataReader TextExecuteReader(string table, string keyField, string fields, string order, string where, int pageSize, int page)
        {
            return TextExecuteReader(table, keyField, fields, order, where, pageSize, page, null);
        }

        public IDataReader TextExecuteReader(string table, string keyField, string fields, string order, string where, int pageSize, int page, SqlParameter[] p)
        {
            return SqliteStore.Reader(SqliteStore.PageSql(table, fields, order, where, pageSize, page), p);
        }

        public IDataReader TextExecuteReaderOne(string table, string fields, string where)
        {
            return TextExecuteReaderOne(table, fields, where, null);
        }

        public IDataReader TextExecuteReaderOne(string table, string fields, string where, SqlParameter[] p)
        {
            string sql = "select " + fields + " from " + table;
            if (!string.IsNullOrEmpty(where) && where.Trim() != "") sql += " where " + where;
            return SqliteStore.Reader(sql + " limit 1", p);
        }

        /// <summary>The stand-in has no cache server: nothing is ever cached.</summary>
        public object GetMemchche(string key) { return null; }
        public void SetMemchche(string key, object value, string table, int id, string rawKey, int seconds) { }
    }

    public class BaseUtils
    {
        private static BaseUtils _instance = new BaseUtils();
        public static BaseUtils BaseUtilsInstance { get { return _instance; } }

        /// <summary>No cache server: always null, so the data classes read the database.</summary>
        public object MemcacheInstance { get { return null; } }

        public string ColName(string col) { return "[" + col + "]"; }
    }
}

namespace Shop.SQLDataAccess
{
    public class SQLPara : LB.DataAccess.SQLPara
    {
        public SQLPara(string where) : base(where) { }
        public SQLPara(string where, string order) : base(where, order) { }
        public SQLPara(string where, string order, string showField) : base(where, order, showField) { }

        public OleDbParameter[] Para_Oledb
        {
            get { return Para.Select(p => new OleDbParameter(p.ParameterName, p.Value)).ToArray(); }
        }
    }

    public class SqlUtils
    {
        private static SqlUtils _instance = new SqlUtils();
        public static SqlUtils SqlUtilsInstance { get { return _instance; } }

        public object TextExecuteScalar(string sql) { return SqliteStore.Scalar(sql, null); }
        public object TextExecuteScalar(string sql, SqlParameter[] p) { return SqliteStore.Scalar(sql, p); }
        public object TextExecuteNonQuery(string sql) { return SqliteStore.NonQuery(sql, null); }
        public object TextExecuteNonQuery(string sql, SqlParameter[] p) { return SqliteStore.NonQuery(sql, p); }
        public DataSet TextExecuteDataset(string sql) { return SqliteStore.DataSet(sql, null); }
        public DataSet TextExecuteDataset(string sql, SqlParameter[] p) { return SqliteStore.DataSet(sql, p); }
        public IDataReader TextExecuteReader(string sql) { return SqliteStore.Reader(sql, null); }
        public IDataReader TextExecuteReader(string sql, SqlParameter[] p) { return SqliteStore.Reader(sql, p); }

        /// <summary>Only usp_CommonPagination(table, key, fields, order, where, pageSize, page) is known.</summary>
        public IDataReader StoredProcedureExecuteReader(string proc, params object[] args)
        {
            if (!string.Equals(proc, "usp_CommonPagination", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("stored procedure " + proc);
            }
            return SqliteStore.Reader(SqliteStore.PageSql((string)args[0], (string)args[2], (string)args[3], (string)args[4],
                Convert.ToInt32(args[5]), Convert.ToInt32(args[6])), null);
        }
    }
}

namespace Shop.DataAccess
{
    public class BaseUtils
    {
        private static BaseUtils _instance = new BaseUtils();
        public static BaseUtils BaseUtilsInstance { get { return _instance; } }

        /// <summary>The DBType setting of Web.config.</summary>
        public string DBType { get { return global::RequestTool.GetConfigKey("DBType") ?? "sqlserver"; } }

        /// <summary>The Access dialect's where clean-up; the stand-in's SQL needs none.</summary>
        public string SetWhere(string where) { return where; }
    }

    /// <summary>The Access data API, handing on to the same SQLite store.</summary>
    public class AccessUtils
    {
        private static AccessUtils _instance = new AccessUtils();
        public static AccessUtils Instance { get { return _instance; } }

        public object TextExecuteScalar(string sql) { return SqliteStore.Scalar(sql, null); }
        public object TextExecuteScalar(string sql, OleDbParameter[] p) { return SqliteStore.Scalar(sql, p); }
        public object TextExecuteNonQuery(string sql) { return SqliteStore.NonQuery(sql, null); }
        public object TextExecuteNonQuery(string sql, OleDbParameter[] p) { return SqliteStore.NonQuery(sql, p); }
        /// <summary>An OleDbDataReader can only be made by System.Data's own OLE DB provider, which
        /// Mono lacks: the Access readers cannot run on the stand-in (DBType sqlserver is the setting).</summary>
        public OleDbDataReader DataReader(string sql) { throw new NotSupportedException("Access reader: " + sql); }
        public OleDbDataReader DataReader(string sql, OleDbParameter[] p) { throw new NotSupportedException("Access reader: " + sql); }

        public IDataReader DataReader(string table, string key, string fields, string order, string where, int pageSize, int page)
        {
            return SqliteStore.Reader(SqliteStore.PageSql(table, fields, order, where, pageSize, page), null);
        }
    }
}
