// Stand-in for the shop host: the SQL Server database is replaced by one SQLite file
// (web/App_Data/shop.db, made from schema.sql beside it when missing). The host's data APIs
// (LB.DataAccess.DB, SqlUtils, AccessUtils, SQLPara) hand their SQL Server statements here,
// where the few dialect differences the project's SQL meets are bridged before SQLite runs them.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Mono.Data.Sqlite;

namespace Shop.DataAccess
{
    public static class SqliteStore
    {
        static readonly object CreateLock = new object();

        static SqliteStore()
        {
            SqliteFunction.RegisterFunction(typeof(CharIndexFunction));
            SqliteFunction.RegisterFunction(typeof(DateDiffFunction));
            SqliteFunction.RegisterFunction(typeof(ConvertTextFunction));
            SqliteFunction.RegisterFunction(typeof(PinYinFunction));
        }

        /// <summary>The folder of the database file and its schema.sql: App_Data of the web root; outside
        /// ASP.NET the application's base folder, as ADO.NET reads an unset |DataDirectory|.</summary>
        public static string DataDirectory
        {
            get
            {
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir))
                {
                    dir = HttpRuntime.AppDomainAppPath != null ? Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data") : AppDomain.CurrentDomain.BaseDirectory;
                }
                return dir;
            }
        }

        public static string DatabaseFile
        {
            get
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["constr"];
                string source = cs == null ? "Data Source=|DataDirectory|shop.db" : cs.ConnectionString;
                source = source.Substring(source.IndexOf('=') + 1).Split(';')[0].Trim();
                return Path.Combine(DataDirectory, source.Replace("|DataDirectory|", ""));
            }
        }

        public static SqliteConnection Open()
        {
            string file = DatabaseFile;
            lock (CreateLock)
            {
                if (!File.Exists(file))
                {
                    string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(file), "schema.sql"));
                    using (SqliteConnection create = Connect(file))
                    using (SqliteCommand cmd = create.CreateCommand())
                    {
                        cmd.CommandText = schema;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return Connect(file);
        }

        static SqliteConnection Connect(string file)
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
            conn.Open();
            return conn;
        }

        static SqliteCommand Command(SqliteConnection conn, string sql, IEnumerable<DbParameter> parameters)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = Translate(sql);
            if (parameters != null)
            {
                foreach (DbParameter p in parameters)
                {
                    if (p != null)
                    {
                        cmd.Parameters.Add(new SqliteParameter(p.ParameterName, Value(p.Value)));
                    }
                }
            }
            return cmd;
        }

        /// <summary>Values as SQLite stores them: dates as sortable text, decimals as numbers.</summary>
        public static object Value(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (v is decimal) return Convert.ToDouble(v);
            if (v is bool) return (bool)v ? 1 : 0;
            return v;
        }

        public static object Scalar(string sql, IEnumerable<DbParameter> parameters)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, parameters))
            {
                object o = cmd.ExecuteScalar();
                return o is DBNull ? null : o;
            }
        }

        public static int NonQuery(string sql, IEnumerable<DbParameter> parameters)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, parameters))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Adds amount to one column of the row id (table and column are the caller's own names).</summary>
        public static void AddTo(string table, string column, object amount, int id)
        {
            NonQuery("update " + table + " set " + column + " = " + column + " + @amount where id = @id",
                new DbParameter[] { new SqliteParameter("@amount", amount), new SqliteParameter("@id", id) });
        }

        /// <summary>Reads the whole result and closes the connection at once, so that a reader
        /// the caller leaves open holds no lock on the file.</summary>
        public static DataTable Table(string sql, IEnumerable<DbParameter> parameters)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, parameters))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    while (dt.Columns.Contains(name)) name += "1";
                    dt.Columns.Add(name, typeof(object));
                }
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = ReadValue(reader, i);
                    }
                    dt.Rows.Add(values);
                }
                return dt;
            }
        }

        static object ReadValue(SqliteDataReader reader, int i)
        {
            if (reader.IsDBNull(i)) return DBNull.Value;
            string type = (reader.GetDataTypeName(i) ?? "").ToLowerInvariant();
            object raw = reader.GetValue(i);
            if (type.StartsWith("int") || type == "bit") return Convert.ToInt32(raw);
            // decimal(18,2) reads back with its two places, as SQL Server gives it
            if (type.StartsWith("decimal") || type.StartsWith("money")) return Convert.ToDecimal(raw) + 0.00m;
            return raw;
        }

        public static IDataReader Reader(string sql, IEnumerable<DbParameter> parameters)
        {
            return Table(sql, parameters).CreateDataReader();
        }

        public static DataSet DataSet(string sql, IEnumerable<DbParameter> parameters)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Table(sql, parameters));
            return ds;
        }

        /// <summary>A page of rows, as usp_CommonPagination and the paged readers give it.</summary>
        public static string PageSql(string table, string fields, string order, string where, int pageSize, int page)
        {
            StringBuilder sql = new StringBuilder("select " + (string.IsNullOrEmpty(fields) ? "*" : fields) + " from " + table);
            if (!string.IsNullOrEmpty(where) && where.Trim() != "") sql.Append(" where " + where);
            if (!string.IsNullOrEmpty(order) && order.Trim() != "") sql.Append(" order by " + order);
            if (page < 1) page = 1;
            sql.Append(" limit " + pageSize + " offset " + (pageSize * (page - 1)));
            return sql.ToString();
        }

        #region SQL Server dialect bridged to SQLite
        static readonly Regex DateLiteral = new Regex(@"'(\d{4})[-/](\d{1,2})[-/](\d{1,2})(?:[ T](\d{1,2}):(\d{1,2})(?::(\d{1,2}))?(?:\.\d+)?)?'");
        static readonly Regex DateDiffPart = new Regex(@"\bdatediff\s*\(\s*([a-z]+)\s*,", RegexOptions.IgnoreCase);
        static readonly Regex ConvertText = new Regex(@"\bconvert\s*\(\s*n?varchar\s*\(\s*\d+\s*\)\s*,", RegexOptions.IgnoreCase);
        static readonly Regex Top = new Regex(@"\bselect(\s+distinct)?\s+top\s+\(?(\d+)\)?", RegexOptions.IgnoreCase);

        public static string Translate(string sql)
        {
            sql = DateLiteral.Replace(sql, m => "'" + m.Groups[1].Value + "-" + Pad(m.Groups[2]) + "-" + Pad(m.Groups[3]) + " "
                + Pad(m.Groups[4]) + ":" + Pad(m.Groups[5]) + ":" + Pad(m.Groups[6]) + "'");
            sql = Regex.Replace(sql, @"\bdbo\.PinYin\s*\(", "PinYin(", RegexOptions.IgnoreCase);
            sql = DateDiffPart.Replace(sql, m => "datediff('" + m.Groups[1].Value + "',");
            sql = ConvertText.Replace(sql, "convert_text(");
            sql = Regex.Replace(sql, "@@identity", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\b(\d+)(and|or)\b", "$1 $2", RegexOptions.IgnoreCase);
            sql = PlusToConcat(sql);
            return TopToLimit(sql);
        }

        static string Pad(Group g)
        {
            return g.Success ? g.Value.PadLeft(2, '0') : "00";
        }

        /// <summary>A + beside a quoted literal is SQL Server's string concatenation.</summary>
        static string PlusToConcat(string s)
        {
            StringBuilder sb = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'') quoted = !quoted;
                if (!quoted && c == '+' && (Neighbour(s, i, -1) == '\'' || Neighbour(s, i, 1) == '\''))
                {
                    sb.Append("||");
                    continue;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        static char Neighbour(string s, int i, int step)
        {
            for (i += step; i >= 0 && i < s.Length; i += step)
            {
                if (!char.IsWhiteSpace(s[i])) return s[i];
            }
            return ' ';
        }

        /// <summary>select top N … becomes select … limit N, at the end of that select's own scope.</summary>
        static string TopToLimit(string sql)
        {
            while (true)
            {
                MatchCollection ms = Top.Matches(sql);
                if (ms.Count == 0) return sql;
                Match m = ms[ms.Count - 1];
                int end = ScopeEnd(sql, m.Index + m.Length);
                sql = sql.Substring(0, end) + " limit " + m.Groups[2].Value + sql.Substring(end);
                sql = sql.Substring(0, m.Index) + "select" + m.Groups[1].Value + sql.Substring(m.Index + m.Length);
            }
        }

        static int ScopeEnd(string s, int i)
        {
            int depth = 0;
            bool quoted = false;
            for (; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'') { quoted = !quoted; continue; }
                if (quoted) continue;
                if (c == '(') depth++;
                else if (c == ')') { if (depth == 0) return i; depth--; }
                else if (c == ';' && depth == 0) return i;
            }
            return s.Length;
        }

        internal static DateTime ToDate(object o)
        {
            if (o is DateTime) return (DateTime)o;
            return DateTime.Parse(Convert.ToString(o, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
        #endregion
    }

    [SqliteFunction(Name = "charindex", Arguments = 2, FuncType = FunctionType.Scalar)]
    class CharIndexFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull) return DBNull.Value;
            return Convert.ToString(args[1]).IndexOf(Convert.ToString(args[0]), StringComparison.OrdinalIgnoreCase) + 1;
        }
    }

    [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateDiffFunction : SqliteFunction
    {
        /// <summary>
        /// For the hour, minute and second parts this counts whole elapsed units, cut down, while
        /// SQL Server counts unit boundaries crossed: from 10:59 to 11:00 gives 0 hours here and 1
        /// in SQL Server. Parts not named in the switch, such as week or quarter, fall to the day
        /// count here, while SQL Server counts weeks or quarters.
        /// </summary>
        public override object Invoke(object[] args)
        {
            if (args[1] is DBNull || args[2] is DBNull) return DBNull.Value;
            DateTime from = SqliteStore.ToDate(args[1]), to = SqliteStore.ToDate(args[2]);
            switch (Convert.ToString(args[0]).ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return to.Year - from.Year;
                case "m": case "mm": case "month": return (to.Year - from.Year) * 12 + to.Month - from.Month;
                case "hh": case "hour": return (long)(to - from).TotalHours;
                case "mi": case "n": case "minute": return (long)(to - from).TotalMinutes;
                case "ss": case "s": case "second": return (long)(to - from).TotalSeconds;
                default: return (to.Date - from.Date).Days;
            }
        }
    }

    [SqliteFunction(Name = "convert_text", Arguments = 1, FuncType = FunctionType.Scalar)]
    class ConvertTextFunction : SqliteFunction
    {
        /// <summary>
        /// Translate drops the length of convert(varchar(n), …), so the text comes back whole; SQL
        /// Server cuts it to n characters.
        /// </summary>
        public override object Invoke(object[] args)
        {
            return args[0] is DBNull ? (object)DBNull.Value : Convert.ToString(args[0], CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The shop database's dbo.PinYin: no pinyin data is served, so the text comes back as it is.</summary>
    [SqliteFunction(Name = "PinYin", Arguments = 1, FuncType = FunctionType.Scalar)]
    class PinYinFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0];
        }
    }
}

namespace Shop.DataAccess
{
    /// <summary>
    /// Stand-in for the SqlConnection the format windows open on the connection string constr:
    /// its GetSchema answers from the stand-in database in SQL Server's shape ("Tables":
    /// TABLE_NAME, TABLE_TYPE "BASE TABLE"; "Columns" of the table named by restriction 2:
    /// TABLE_NAME, COLUMN_NAME, DATA_TYPE).
    /// </summary>
    public class SchemaConnection : IDisposable
    {
        /// <summary>
        /// The connection string is ignored, and Open and Dispose do nothing. Every call reads the
        /// file SqliteStore opens, whereas SqlConnection connects to the server the string names.
        /// </summary>
        public SchemaConnection(string connectionString) { }

        public void Open() { }
        public void Dispose() { }

        public DataTable GetSchema(string collection, string[] restrictions)
        {
            DataTable dt = new DataTable(collection);
            dt.Columns.Add("TABLE_NAME");
            if (collection == "Tables")
            {
                dt.Columns.Add("TABLE_TYPE");
                foreach (DataRow r in SqliteStore.Table("select name from sqlite_master where type='table' and name not like 'sqlite%' order by name", null).Rows)
                {
                    dt.Rows.Add(r["name"], "BASE TABLE");
                }
                return dt;
            }
            // Any collection other than "Tables" is answered as "Columns", and restriction 2 must
            // be given. SqlConnection throws on a collection it does not know, and lists the
            // columns of all tables when no table is named.
            dt.Columns.Add("COLUMN_NAME");
            dt.Columns.Add("DATA_TYPE");
            string table = restrictions[2];
            foreach (DataRow r in SqliteStore.Table("select name, type from pragma_table_info(@table)", new[] { new SqliteParameter("@table", table) }).Rows)
            {
                dt.Rows.Add(table, r["name"], r["type"]);
            }
            return dt;
        }
    }
}
