/*
 * Builds and runs SQL for one table named at construction, mapping the public properties of TModel
 * onto its columns by reflection; that property list is worked out once for each closed generic
 * type. Reads that take a seconds argument go through Cached, which consults memcache only when
 * memcache is configured and seconds is positive. A where string holding "lbsql{" after its first
 * character is turned into an SQLPara and sent down the parameterised path. Rows are read into new
 * models by ReaderBind, while BindForm and SafeBindForm fill an existing model from the current
 * HTTP request.
 */
namespace DB.SyneLor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Web;
    using LB.Tools;
    using LB.DataAccess;

    /// <summary>
    /// 通用数据访问类: does the work of the D_ template (D_Norritec_DT_Config) for any model, by
    /// reflection over its properties. Every property but id and UpdateCols is a column of the
    /// table. TPara is the SQLPara type of the callers (LB.DataAccess's, or the plug-ins' own).
    /// </summary>
    public class D_Base<TModel, TPara>
        where TModel : class, new()
        where TPara : LB.DataAccess.SQLPara
    {
        /// <summary>
        /// Only readable, writable, non-indexed properties count as columns, and id and UpdateCols
        /// are left out. Add uses this same array for both the column list and the @ parameter
        /// list, so the two always line up.
        /// </summary>
        private static readonly PropertyInfo[] Columns = typeof(TModel).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.CanWrite && p.Name != "id" && p.Name != "UpdateCols" && p.GetIndexParameters().Length == 0).ToArray();
        /// <summary>
        /// Found by its exact lowercase name; ReaderBind and Update use it for the id column, which
        /// Columns excludes.
        /// </summary>
        private static readonly PropertyInfo IdProperty = typeof(TModel).GetProperty("id");
        /// <summary>
        /// Optional; when the model has no UpdateCols property, Update sets every column.
        /// </summary>
        private static readonly PropertyInfo UpdateColsProperty = typeof(TModel).GetProperty("UpdateCols");

        /// <summary>
        /// Written straight into every statement and passed with each cache entry when it is
        /// stored.
        /// </summary>
        protected string TableName;

        public D_Base(string tablename)
        {
            TableName = tablename;
        }

        #region 缓存
        /// <summary>
        /// The cache is used only when a memcache instance exists and seconds &gt; 0. In that case
        /// the key is hashed with MD5, a hit is returned as is, and a miss runs load and stores the
        /// result. With seconds = 0 the hash stays empty, so load always runs and nothing is
        /// stored. A null result is never stored, so a missing row is queried again on the next
        /// call. id picks the record id that is stored with the entry; scalar and list reads pass
        /// 0.
        /// </summary>
        private T Cached<T>(string key, int seconds, Func<T, int> id, Func<T> load) where T : class
        {
            string MD5 = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                MD5 = Utils.MD5(key);
                T obj = DB.Instance.GetMemchche(MD5) as T;
                if (obj != null) return obj;
            }
            T value = load();
            if (MD5 != "" && value != null) DB.Instance.SetMemchche(MD5, value, TableName, id(value), key, seconds);
            return value;
        }

        /// <summary>
        /// The test is &gt; 0, not &gt;= 0, so a string that starts with the marker stays on the
        /// string path. For example, "x=lbsql{…}" finds it at index 2 and returns true.
        /// </summary>
        private static bool HasPara(string strWhere)
        {
            return strWhere.IndexOf("lbsql{") > 0;
        }

        /// <summary>
        /// A blank or whitespace-only filter adds no clause at all; "id&gt;5" becomes " where
        /// id&gt;5".
        /// </summary>
        private string Where(string strWhere)
        {
            return strWhere.Trim() != "" ? " where " + strWhere : "";
        }
        #endregion

        #region GetValue / Counts / GetMaxID
        public string GetValue(string colName, string strWhere) { return GetValue(colName, strWhere, 0); }
        /// <summary>
        /// Any failure, including a database error, comes back as "", so a caller cannot tell it
        /// apart from an empty value.
        /// </summary>
        public string GetValue(string colName, string strWhere, int seconds)
        {
            try
            {
                return Scalar(colName, strWhere, seconds);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>The first value of colName where strWhere holds; errors reach the caller.</summary>
        private string Scalar(string colName, string strWhere, int seconds)
        {
            // A filter with a marker is rerouted with an empty order and an empty show field.
            if (HasPara(strWhere)) return GetValue(colName, new SQLPara(strWhere, "", ""), seconds);
            string sql = "select " + colName + " from " + TableName + Where(strWhere);
            // The key carries seconds, so the same query cached with different lifetimes makes
            // separate entries.
            return Cached(sql + "|" + seconds, seconds, v => 0, () => Convert.ToString(DB.Instance.TextExecute(sql)));
        }
        public string GetValue(string colName, TPara para) { return GetValue(colName, para, 0); }
        /// <summary>
        /// The cast is needed to pick the private SQLPara overload; without it the call would
        /// resolve back to this method. The cast always succeeds, because TPara is constrained to
        /// SQLPara.
        /// </summary>
        public string GetValue(string colName, TPara para, int seconds) { return GetValue(colName, (SQLPara)para, seconds); }
        private string GetValue(string colName, SQLPara para, int seconds)
        {
            string sql = "select " + colName + " from " + TableName + Where(para.Where);
            // para.ValueString is part of the key, so the same SQL with different parameter values
            // never shares an entry.
            return Cached(sql + "|" + para.ValueString + "|" + seconds, seconds, v => 0, () => Convert.ToString(DB.Instance.TextExecute(sql, para.Para)));
        }

        public int Counts(string strWhere) { return Counts(strWhere, 0); }
        public int Counts(string strWhere, int seconds)
        {
            if (HasPara(strWhere)) return Counts(new SQLPara(strWhere, "", ""), seconds);
            // Unlike GetValue, errors are not caught here; they reach the caller.
            return Convert.ToInt32(Scalar("count(1)", strWhere, seconds));
        }
        public int Counts(TPara para) { return Counts(para, 0); }
        public int Counts(TPara para, int seconds) { return Counts((SQLPara)para, seconds); }
        private int Counts(SQLPara para, int seconds)
        {
            return Convert.ToInt32(GetValue("count(1)", para, seconds));
        }

        /// <summary>
        /// Never cached: each call queries max(id) afresh.
        /// </summary>
        public int GetMaxID(string strWhere)
        {
            if (HasPara(strWhere)) return GetMaxID(new SQLPara(strWhere, "", ""));
            return Convert.ToInt32(DB.Instance.TextExecute("select max(id) from " + TableName + Where(strWhere)));
        }
        public int GetMaxID(TPara para) { return GetMaxID((SQLPara)para); }
        private int GetMaxID(SQLPara para)
        {
            return Convert.ToInt32(DB.Instance.TextExecute("select max(id) from " + TableName + Where(para.Where), para.Para));
        }
        #endregion

        #region Add / Update / Delete
        public int Add(TModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + TableName);
            if (Columns.Length == 0) strSql.Append(" default values");
            else
            {
                strSql.Append(" (" + string.Join(",", Columns.Select(c => BaseUtils.BaseUtilsInstance.ColName(c.Name))));
                strSql.Append(") values (" + string.Join(",", Columns.Select(c => "@" + c.Name)) + ")");
            }
            // The appended select makes TextExecute return the new identity value.
            strSql.Append(";select @@identity;");
            object id = DB.Instance.TextExecute(strSql.ToString(), Parameters(model, Columns));
            // A null result is reported as 1, not as an error.
            return id == null ? 1 : Convert.ToInt32(id);
        }

        public void Update(TModel model)
        {
            // A missing property or a null value both become "", and "" means every column is set.
            string cols = UpdateColsProperty == null ? "" : (string)UpdateColsProperty.GetValue(model, null) ?? "";
            // The list is wrapped in commas before matching. For example, "Name,Price" becomes
            // ",Name,Price,", so Name matches while a column named Pri does not. The match is
            // case-sensitive, and "Name, Price" would miss Price because of the space.
            PropertyInfo[] set = Columns.Where(c => cols == "" || ("," + cols + ",").IndexOf("," + c.Name + ",") > -1).ToArray();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + TableName + " set ");
            strSql.Append(string.Join(",", set.Select(c => BaseUtils.BaseUtilsInstance.ColName(c.Name) + "= @" + c.Name)));
            strSql.Append(" where id=@id");
            // @id is added last, taken from the model's id property.
            SqlParameter[] parameters = Parameters(model, set).Concat(new[] { new SqlParameter("@id", IdProperty.GetValue(model, null)) }).ToArray();
            DB.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
        }

        private static SqlParameter[] Parameters(TModel model, IEnumerable<PropertyInfo> cols)
        {
            // A null property value is sent as "", not as DBNull.
            return cols.Select(c => new SqlParameter("@" + c.Name, c.GetValue(model, null) ?? "")).ToArray();
        }

        public void Delete(int id)
        {
            DB.Instance.TextExecuteNonQuery("delete from " + TableName + " where id=@id", new[] { new SqlParameter("@id", id) });
        }

        public void Delete(string strWhere)
        {
            if (HasPara(strWhere))
            {
                Delete(new SQLPara(strWhere, "", ""));
                return;
            }
            // Unlike the SQLPara overload, this writes where unconditionally, so strWhere must
            // hold a condition.
            DB.Instance.TextExecuteNonQuery("delete from " + TableName + "  where " + strWhere);
        }

        public void Delete(TPara para) { Delete((SQLPara)para); }
        private void Delete(SQLPara para)
        {
            // A blank para.Where leaves out the where clause, so the delete covers the whole
            // table.
            DB.Instance.TextExecuteNonQuery("delete from " + TableName + Where(para.Where), para.Para);
        }
        #endregion

        #region GetModel
        public TModel GetModel(int id) { return GetModel(id, "", 0); }
        public TModel GetModel(int id, int seconds) { return GetModel(id, "", seconds); }
        public TModel GetModel(int id, string strFieldShow, int seconds)
        {
            string fields = Show(strFieldShow);
            // Id tags the cached entry with the model's id; a missing row gives null, which is not
            // cached.
            return Cached("select " + fields + " " + TableName + " where id=" + id + "|" + seconds, seconds, Id,
                () => One(DB.Instance.TextExecuteReaderOne(TableName, fields, "id=" + id)));
        }

        public TModel GetModel(string strWhere) { return GetModel(strWhere, "", 0); }
        public TModel GetModel(string strWhere, int seconds) { return GetModel(strWhere, "", seconds); }
        public TModel GetModel(string strWhere, string strFieldShow, int seconds)
        {
            // Rerouting keeps strFieldShow as the show field and uses an empty order.
            if (HasPara(strWhere)) return GetModel(new SQLPara(strWhere, "", strFieldShow), seconds);
            string fields = Show(strFieldShow);
            return Cached("select " + fields + " " + TableName + " where " + strWhere + "|" + seconds, seconds, Id,
                () => One(DB.Instance.TextExecuteReaderOne(TableName, fields, strWhere)));
        }

        public TModel GetModel(TPara para) { return GetModel((SQLPara)para, 0); }
        public TModel GetModel(TPara para, int seconds) { return GetModel((SQLPara)para, seconds); }
        private TModel GetModel(SQLPara para, int seconds)
        {
            return Cached("select " + para.ShowField + " " + TableName + " where " + para.Where + "|" + para.ValueString + "|" + seconds, seconds, Id,
                () => One(DB.Instance.TextExecuteReaderOne(TableName, para.ShowField, para.Where, para.Para)));
        }

        /// <summary>
        /// Disposes the reader in every case and reads at most the first row; a null reader or no
        /// rows gives null.
        /// </summary>
        private TModel One(IDataReader dataReader)
        {
            using (dataReader)
            {
                if (dataReader != null && dataReader.Read()) return ReaderBind(dataReader);
            }
            return null;
        }

        private static int Id(TModel model)
        {
            // The unboxing cast requires id to be an int property.
            return (int)IdProperty.GetValue(model, null);
        }

        private static string Show(string strFieldShow)
        {
            // An empty or null show list means every column.
            return string.IsNullOrEmpty(strFieldShow) ? "*" : strFieldShow;
        }
        #endregion

        #region GetList
        public List<TModel> GetList(string strWhere, string strFieldOrder) { return GetList(strWhere, "", strFieldOrder, 0); }
        public List<TModel> GetList(string strWhere, string strFieldOrder, int seconds) { return GetList(strWhere, "", strFieldOrder, seconds); }
        public List<TModel> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds)
        {
            if (HasPara(strWhere)) return GetList(new SQLPara(strWhere, strFieldOrder, strFieldShow), seconds);
            string sql = "select " + Show(strFieldShow) + " from " + TableName + Where(strWhere);
            // The sort is added only when it is non-blank after Trim.
            if (strFieldOrder.Trim() != "") sql += " order by " + strFieldOrder;
            return Cached(sql + "|" + seconds, seconds, v => 0, () => All(DB.Instance.TextExecuteReader(sql)));
        }

        public List<TModel> GetList(TPara para) { return GetList((SQLPara)para, 0); }
        public List<TModel> GetList(TPara para, int seconds) { return GetList((SQLPara)para, seconds); }
        private List<TModel> GetList(SQLPara para, int seconds)
        {
            string sql = "select " + para.ShowField + " from " + TableName + Where(para.Where);
            // Compared without Trim, unlike the string overload, so a whitespace-only order still
            // adds an order by.
            if (para.Order != "") sql += " order by " + para.Order;
            return Cached(sql + "|" + para.ValueString + "|" + seconds, seconds, v => 0, () => All(DB.Instance.TextExecuteReader(sql, para.Para)));
        }

        public List<TModel> GetList(string strWhere, string strFieldOrder, int PageSize, int page) { return GetList(strWhere, "", strFieldOrder, PageSize, page, 0); }
        public List<TModel> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds) { return GetList(strWhere, "", strFieldOrder, PageSize, page, seconds); }
        public List<TModel> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds)
        {
            if (HasPara(strWhere)) return GetList(new SQLPara(strWhere, strFieldOrder, strFieldShow), PageSize, page, seconds);
            // Paging is left to TextExecuteReader, with "id" as its key column. The cache key
            // joins the table, order, filter, PageSize and page.
            return Cached(TableName + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds, seconds, v => 0,
                () => All(DB.Instance.TextExecuteReader(TableName, "id", Show(strFieldShow), strFieldOrder, strWhere, PageSize, page)));
        }

        public List<TModel> GetList(TPara para, int PageSize, int page) { return GetList((SQLPara)para, PageSize, page, 0); }
        public List<TModel> GetList(TPara para, int PageSize, int page, int seconds) { return GetList((SQLPara)para, PageSize, page, seconds); }
        private List<TModel> GetList(SQLPara para, int PageSize, int page, int seconds)
        {
            return Cached(TableName + "|" + para.Order + "|" + para.Where + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds, seconds, v => 0,
                () => All(DB.Instance.TextExecuteReader(TableName, "id", para.ShowField, para.Order, para.Where, PageSize, page, para.Para)));
        }

        /// <summary>
        /// Returns an empty list, never null, when the reader is null or has no rows.
        /// </summary>
        private List<TModel> All(IDataReader dataReader)
        {
            List<TModel> list = new List<TModel>();
            using (dataReader)
            {
                while (dataReader != null && dataReader.Read()) list.Add(ReaderBind(dataReader));
            }
            return list;
        }
        #endregion

        #region BindForm / SafeBindForm / ReaderBind
        /// <summary>
        /// form表单绑定到model对像里: only the columns the request carries.
        /// </summary>
        public TModel BindForm(TModel model) { return Bind(model, false); }

        /// <summary>
        /// 安全绑定一个Model, 转换HTML编码
        /// </summary>
        public TModel SafeBindForm(TModel model) { return Bind(model, true); }

        /// <summary>
        /// Needs HttpContext.Current. Only columns whose name appears in Request are touched. Types
        /// other than string, int, decimal and DateTime are skipped even when present. safe only
        /// switches which RequestTool call reads strings, and 0 or DateTime.Now go in as the
        /// default arguments.
        /// </summary>
        private static TModel Bind(TModel model, bool safe)
        {
            foreach (PropertyInfo c in Columns)
            {
                if (HttpContext.Current.Request[c.Name] == null) continue;
                Type t = c.PropertyType;
                if (t == typeof(string)) c.SetValue(model, safe ? RequestTool.RequestSafeString(c.Name) : RequestTool.RequestString(c.Name), null);
                else if (t == typeof(int)) c.SetValue(model, RequestTool.RequestInt(c.Name, 0), null);
                else if (t == typeof(decimal)) c.SetValue(model, RequestTool.RequestDecimal(c.Name, 0), null);
                else if (t == typeof(DateTime)) c.SetValue(model, RequestTool.RequestTime(c.Name, DateTime.Now), null);
            }
            return model;
        }

        /// <summary>
        /// Matches result columns to properties ignoring case, except the id column, which must be
        /// exactly "id". For example, a column "NAME" fills Name, but "ID" is searched among
        /// Columns, which exclude id, so it is skipped. Unmatched columns, null and DBNull leave
        /// the property at its default; other values pass through Convert.ChangeType, and DateTime
        /// through Convert.ToDateTime.
        /// </summary>
        public TModel ReaderBind(IDataReader dataReader)
        {
            TModel model = new TModel();
            for (int i = 0; i < dataReader.FieldCount; i++)
            {
                string name = dataReader.GetName(i);
                PropertyInfo c = name == "id" ? IdProperty : Columns.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
                object value = dataReader[i];
                if (c == null || value == null || value is DBNull) continue;
                c.SetValue(model, c.PropertyType == typeof(DateTime) ? Convert.ToDateTime(value) : Convert.ChangeType(value, c.PropertyType), null);
            }
            return model;
        }
        #endregion
    }
}
