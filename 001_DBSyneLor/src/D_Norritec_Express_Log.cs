/*
 * Provides data access for one log table with columns IdList, Number, Status, Supplier_id,
 * Time_Add, Transport_id and Transport_Name, keyed by an integer id. Most reads come in two forms:
 * a raw SQL where-string, and an LB.DataAccess.SQLPara holding a where-clause, values and order. A
 * raw string containing "lbsql{" after its first character is wrapped in SQLPara and sent to the
 * parameterised overload. Reads can go through memcache: when a cache instance exists and seconds
 * is above zero, the query text is hashed with MD5 into a key, looked up first, and stored after a
 * database hit. Every row read passes through ReaderBind, and form posts fill models through
 * BindForm or SafeBindForm.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using LB.Tools;
using System.Web;
using System.Data;
namespace DB.SyneLor
{
	/// <summary>
	/// Holds no per-call state beyond TableName, so one instance can serve many calls; each method
	/// builds its SQL from TableName and hands it to LB.DataAccess.DB.Instance.
	/// </summary>
	public class D_Norritec_Express_Log {
		/// <summary>
		/// Backing field for the shared instance, created on first read of Instance.
		/// </summary>
		private static D_Norritec_Express_Log _Instance;
		/// <summary>
		/// The getter creates the instance lazily, bound to the "Norritec_Express_Log" table; the
		/// setter lets a caller put in another instance, for example one bound to a different
		/// table.
		/// </summary>
		public static D_Norritec_Express_Log Instance
		{
			get {
				if (_Instance == null) {
					_Instance = new D_Norritec_Express_Log("Norritec_Express_Log");
				}
				return D_Norritec_Express_Log._Instance;
			}
			set { _Instance = value; }
		}
		/// <summary>
		/// Table name spliced into every SQL statement; the constructor always overwrites this
		/// initial value.
		/// </summary>
		private string TableName = "Norritec_Express_Log";
		/// <summary>
		/// Lets the same column mapping run against any table with this layout. The cache tag
		/// passed to SetMemchche stays the fixed "Norritec_Express_Log" literal whatever name is
		/// given here.
		/// </summary>
		public D_Norritec_Express_Log(string tablename)
		{
			this.TableName = tablename;
		}
        /// <summary>
        /// Returns the scalar value of colName from the first result of the query, as a string.
        /// colName and strWhere are spliced into the SQL as written, so the caller must supply
        /// valid SQL fragments.
        /// </summary>
        public string GetValue(string colName, string strWhere, int seconds = 0)
        {
            string str = "";
            try
            {
                // For example colName "Number" and strWhere "id=5" produce "select Number from
                // Norritec_Express_Log where id=5".
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select " + colName + " from " + this.TableName + "");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // mdkey stays empty unless caching is active; the empty value is what later tells
                // the method not to write the result back to the cache.
                string mcKey = "";
                string mdkey = "";
                if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // The key holds the full SQL text plus the lifetime, so the same query asked
                    // with a different seconds value is cached as a separate entry.
                    mcKey = strSql.ToString() + "|" + seconds;
                    mdkey = Utils.MD5(mcKey);
                    // A cache hit returns at once and never touches the database.
                    object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                    if (obj != null)
                        return obj.ToString();
                }
                // Convert.ToString turns a null scalar into an empty string, so no row and a
                // missing value both come back as "".
                str = Convert.ToString(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString()));
                if (mdkey != "")
                    LB.DataAccess.DB.Instance.SetMemchche(mdkey, str, "Norritec_Express_Log", 0, mcKey, seconds);
            }
            catch
            {
                // Any failure, whether in building the query, the cache or the database, is
                // swallowed here and reported as an empty string. This is the only method in the
                // class that catches exceptions.
                str = "";
            }
            return str;
        }
        /// <summary>
        /// Parameterised form of GetValue. Unlike the string overload it does not catch exceptions,
        /// so database errors reach the caller.
        /// </summary>
        public string GetValue(string colName, LB.DataAccess.SQLPara para, int seconds = 0)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " + colName + " from " + this.TableName + "");
            // Only an exactly empty Where is skipped; whitespace is not trimmed here as it is in
            // the string overload.
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
            string mcKey = "";
            string mdkey = "";
            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // para.ValueString goes into the key so that the same where-text with different
                // bound values maps to different cache entries.
                mcKey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                mdkey = Utils.MD5(mcKey);
                object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                if (obj != null)
                    return obj.ToString();
            }
            string str = "";
            // The values in para.Para are bound to the placeholders in para.Where.
            str = Convert.ToString(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (mdkey != "")
                LB.DataAccess.DB.Instance.SetMemchche(mdkey, str, "Norritec_Express_Log", 0, mcKey, seconds);
            return str;
        }
        /// <summary>
        /// Returns the number of rows matching strWhere, reading from the cache when seconds is
        /// above zero and a cache instance exists.
        /// </summary>
        public int Counts(string strWhere, int seconds = 0)
        {
            // IndexOf must be greater than zero, so the marker has to come after at least one
            // character; a string that starts with "lbsql{" takes the raw path below.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                LB.DataAccess.SQLPara para = new LB.DataAccess.SQLPara(strWhere);
                return Counts(para, seconds);
            }
            else
            {
                int oraCount = 0;
                StringBuilder strSql = new StringBuilder();
                // count(1) always yields one row, so the scalar is never missing; an empty
                // strWhere counts the whole table.
                strSql.Append("select count(1) from " + this.TableName + "");
                if (strWhere.Trim() != "")
                    strSql.Append(" where " + strWhere);
                string mcKey = "";
                string mdkey = "";
                if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    mcKey = strSql.ToString() + "|" + seconds;
                    mdkey = Utils.MD5(mcKey);
                    object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                    if (obj != null)
                        return Convert.ToInt32(obj);
                }
                int cout = 0;
                // The count is stored in the cache as an int, not as a string as GetValue does.
                cout = Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString()));
                if (mdkey != "")
                    LB.DataAccess.DB.Instance.SetMemchche(mdkey, cout, "Norritec_Express_Log", 0, mcKey, seconds);
                return cout;
            }
        }
        /// <summary>
        /// Parameterised count, built the same way as the string overload but binding para.Para and
        /// adding para.ValueString to the cache key.
        /// </summary>
        public int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + this.TableName + "");
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
            string mcKey = "";
            string mdkey = "";
            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                mcKey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                mdkey = Utils.MD5(mcKey);
                object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                if (obj != null)
                    return Convert.ToInt32(obj);
            }

            int cout = 0;
            cout = Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (mdkey != "")
                LB.DataAccess.DB.Instance.SetMemchche(mdkey, cout, "Norritec_Express_Log", 0, mcKey, seconds);
            return cout;
        }
        /// <summary>
        /// Returns the largest id matching strWhere. It never uses the cache, so it always reflects
        /// the current table.
        /// </summary>
        public int GetMaxID(string strWhere)
        {
            // Same "lbsql{" routing as Counts, and the same rule that the marker must not be at
            // position zero.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                LB.DataAccess.SQLPara para = new LB.DataAccess.SQLPara(strWhere);
                return GetMaxID(para);
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                // The column name id is fixed here, so the table must have an id column.
                strSql.Append("select max(id) from " + this.TableName + "");
                if (strWhere.Trim() != "")
                    strSql.Append(" where " + strWhere);
                return Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString()));
            }
        }
        /// <summary>
        /// Parameterised form of GetMaxID; an empty Where takes the maximum over the whole table.
        /// </summary>
        public int GetMaxID(LB.DataAccess.SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(id) from " + this.TableName + "");
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
            return Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
        }
		/// <summary>
		/// Inserts one row from model and returns the new id. id itself is not inserted; the
		/// database assigns it.
		/// </summary>
		public int Add(Norritec_Express_Log model)
		{
            StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into " + TableName + " (");
			// Each column name goes through ColName, which lets the data layer quote or rewrite
			// names for its database; the order here must match the placeholder order in the
			// values list.
			strSql.Append(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("IdList") + "," + LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Number") + "," + LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Status") + "," + LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Supplier_id") + "," + LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Time_Add") + "," + LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Transport_id") + "," + LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Transport_Name") + ")");
			strSql.Append(" values (");
			// "select @@identity" runs in the same batch, so the scalar result of the call is the
			// identity value produced by this insert.
			strSql.Append("@IdList,@Number,@Status,@Supplier_id,@Time_Add,@Transport_id,@Transport_Name);select @@identity;");
            SqlParameter[] prams = {
					new SqlParameter("@IdList", model.IdList), 
					new SqlParameter("@Number", model.Number), 
					new SqlParameter("@Status", model.Status), 
					new SqlParameter("@Supplier_id", model.Supplier_id), 
					new SqlParameter("@Time_Add", model.Time_Add), 
					new SqlParameter("@Transport_id", model.Transport_id), 
					new SqlParameter("@Transport_Name", model.Transport_Name)
					};
            object obj = LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), prams);
            // When no identity value comes back the method returns 1 instead of an id, so callers
            // cannot tell that case apart from a row whose id really is 1.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
		}
		/// <summary>
		/// Updates the row whose id equals model.id. model.UpdateCols picks the columns: an empty
		/// string writes all seven, otherwise only the names listed, comma-separated.
		/// </summary>
		public void Update(Norritec_Express_Log model)
		{
			
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update " + this.TableName + " set ");

			List<string> sqlList = new List<string>();
            // Wrapping UpdateCols in commas makes the match exact on whole names: UpdateCols
            // "Number,Status" becomes ",Number,Status," and matches ",Number," and ",Status,",
            // while a name such as "Transport" would match neither Transport_id nor
            // Transport_Name.
            if (("," + model.UpdateCols + ",").IndexOf(",IdList,") > -1 || model.UpdateCols == "") sqlList.Add(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("IdList") + "= @IdList");
            if (("," + model.UpdateCols + ",").IndexOf(",Number,") > -1 || model.UpdateCols == "") sqlList.Add(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Number") + "= @Number");
            if (("," + model.UpdateCols + ",").IndexOf(",Status,") > -1 || model.UpdateCols == "") sqlList.Add(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Status") + "= @Status");
            if (("," + model.UpdateCols + ",").IndexOf(",Supplier_id,") > -1 || model.UpdateCols == "") sqlList.Add(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Supplier_id") + "= @Supplier_id");
            if (("," + model.UpdateCols + ",").IndexOf(",Time_Add,") > -1 || model.UpdateCols == "") sqlList.Add(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Time_Add") + "= @Time_Add");
            if (("," + model.UpdateCols + ",").IndexOf(",Transport_id,") > -1 || model.UpdateCols == "") sqlList.Add(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Transport_id") + "= @Transport_id");
            if (("," + model.UpdateCols + ",").IndexOf(",Transport_Name,") > -1 || model.UpdateCols == "") sqlList.Add(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Transport_Name") + "= @Transport_Name");
			// string.Join puts commas only between assignments, so with two columns chosen the
			// text reads "update T set [Number]= @Number,[Status]= @Status".
			strSql.Append(string.Join(",", sqlList));
			strSql.Append(" where id=@id");
			
			// All eight parameters are always sent, including those for columns left out of the
			// SET list; the extra ones are simply not referenced by the statement.
			SqlParameter[] prams = {
					new SqlParameter("@id", model.id), 
					new SqlParameter("@IdList", model.IdList), 
					new SqlParameter("@Number", model.Number), 
					new SqlParameter("@Status", model.Status), 
					new SqlParameter("@Supplier_id", model.Supplier_id), 
					new SqlParameter("@Time_Add", model.Time_Add), 
					new SqlParameter("@Transport_id", model.Transport_id), 
					new SqlParameter("@Transport_Name", model.Transport_Name)};
			// The Replace removes a comma sitting right before the where clause, should the
			// assembled text contain one.
			LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString().Replace(", where id=@id", " where id=@id"), prams);
		}
		/// <summary>
		/// Deletes the single row with the given id, bound as a parameter.
		/// </summary>
		public void Delete(int id)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from " + this.TableName + " ");
			strSql.Append(" where id=@id");
			
			SqlParameter[] prams = {
					new SqlParameter("@id", id)			};
			LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString(), prams);
		}
        /// <summary>
        /// Deletes every row matching strWhere, using the same "lbsql{" routing as the read
        /// methods.
        /// </summary>
        public void Delete(string strWhere)
        {
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                LB.DataAccess.SQLPara para = new LB.DataAccess.SQLPara(strWhere);
                Delete(para);
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from " + this.TableName + " ");
                // " where " is appended unconditionally, so this path needs a non-empty condition
                // to form a complete statement.
                strSql.Append(" where " + strWhere);
                LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString());
            }
        }
        /// <summary>
        /// Unlike the raw-string path, an empty para.Where leaves out the where clause entirely, so
        /// every row in the table is deleted.
        /// </summary>
        public void Delete(LB.DataAccess.SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + this.TableName + " ");
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
            LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString(), para.Para);
        }		
						
				
		/// <summary>
		/// Loads one row by id, or returns null when none exists or the reader could not be opened.
		/// </summary>
		public Norritec_Express_Log GetModel(int id, int seconds = 0)
		{
            string tbname = TableName;
            string showField = "*";
            // The id is an int, so putting it straight into the where text only ever adds digits
            // and an optional minus sign.
            string strWhere = "id=" + id;
            string mcKey = "";
            string mdkey = "";
            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // This key text is used only for hashing, not run as SQL. It differs in form from
                // the keys of the other GetModel overloads, so the same row fetched by id and by
                // where-clause sits under two separate cache entries.
                mcKey = "select * " + TableName + " where id=" + id + "|" + seconds;
                mdkey = Utils.MD5(mcKey);
                object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                if (obj != null)
                    return obj as Norritec_Express_Log;
            }

            Norritec_Express_Log modelValue = null;
            // TextExecuteReaderOne receives the table, field list and condition separately and
            // builds the query itself; the using block disposes the reader on every return path.
            using (IDataReader dataReader = LB.DataAccess.DB.Instance.TextExecuteReaderOne(tbname, showField, strWhere))
            {
                // A null reader means nothing could be read, and it is reported the same way as a
                // missing row.
                if (dataReader == null)
                    return null;
                // The loop body returns on the first row, so at most one row is bound and the rest
                // are ignored.
                while (dataReader.Read())
                {
                    modelValue = ReaderBind(dataReader);
                    // The model object itself is stored, tagged with the id, so later cache hits
                    // hand back that stored object and not a fresh read.
                    if (mdkey != "")
                        LB.DataAccess.DB.Instance.SetMemchche(mdkey, modelValue, "Norritec_Express_Log", id, mcKey, seconds);
                    return modelValue;
                }
            }
            return null;
		}
        /// <summary>
        /// Loads the first row matching strWhere, or null. The "lbsql{" routing and the caching
        /// follow the same pattern as GetModel(int).
        /// </summary>
        public Norritec_Express_Log GetModel(string strWhere, int seconds = 0)
        {
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                LB.DataAccess.SQLPara para = new LB.DataAccess.SQLPara(strWhere);
                return GetModel(para, seconds);
            }
            else
            {
                string tbname = TableName;
                string showField = "*";
                string mcKey = "";
                string mdkey = "";
                if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // The where text is part of the key, so two where-strings that mean the same
                    // thing but are written differently are cached separately.
                    mcKey = "select * " + TableName + " where " + strWhere + "|" + seconds;
                    mdkey = Utils.MD5(mcKey);
                    object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                    if (obj != null)
                        return obj as Norritec_Express_Log;
                }

                Norritec_Express_Log modelValue = null;
                using (IDataReader dataReader = LB.DataAccess.DB.Instance.TextExecuteReaderOne(tbname, showField, strWhere))
                {
                    if (dataReader == null)
                        return null;
                    while (dataReader.Read())
                    {
                        modelValue = ReaderBind(dataReader);
                        // The cache entry is tagged with the id of the row found, which the
                        // where-clause alone would not give.
                        if (mdkey != "")
                            LB.DataAccess.DB.Instance.SetMemchche(mdkey, modelValue, "Norritec_Express_Log", modelValue.id, mcKey, seconds);
                        return modelValue;
                    }
                }
                return null;
            }
		}
        /// <summary>
        /// Parameterised form of GetModel; para.Para is bound to the placeholders in para.Where,
        /// and para.ValueString keeps entries with different values apart in the cache.
        /// </summary>
        public Norritec_Express_Log GetModel(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            string tbname = TableName;
            string showField = "*";
            string strWhere = para.Where;
            string mcKey = "";
            string mdkey = "";
            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                mcKey = "select * " + TableName + " where " + para.Where + "|" + para.ValueString + "|" + seconds;
                mdkey = Utils.MD5(mcKey);
                object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                if (obj != null)
                    return obj as Norritec_Express_Log;
            }

            Norritec_Express_Log modelValue = null;
            using (IDataReader dataReader = LB.DataAccess.DB.Instance.TextExecuteReaderOne(tbname, showField, strWhere, para.Para))
            {
                if (dataReader == null)
                    return null;
                while (dataReader.Read())
                {
                    modelValue = ReaderBind(dataReader);
                    if (mdkey != "")
                        LB.DataAccess.DB.Instance.SetMemchche(mdkey, modelValue, "Norritec_Express_Log", modelValue.id, mcKey, seconds);
                    return modelValue;
                }
            }
            return null;
		}
        /// <summary>
        /// Returns one page of rows matching strWhere, sorted by strFieldOrder, with page size
        /// PageSize and page number page.
        /// </summary>
        public List<Norritec_Express_Log> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                // Both where and order go into the SQLPara so that the parameterised overload
                // keeps the requested sort.
                LB.DataAccess.SQLPara para = new LB.DataAccess.SQLPara(strWhere, strFieldOrder);
                return GetList(para, PageSize, page, seconds);
            }
            else
            {
                string tbname = TableName;
                string primaryKey = "id";
                string showField = "*";
                string mcKey = "";
                string mdkey = "";
                if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // Every input that changes the result, namely table, order, where, page size,
                    // page and lifetime, is joined with "|" so each page of each query has its own
                    // entry.
                    mcKey = TableName + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
                    mdkey = Utils.MD5(mcKey);
                    object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                    if (obj != null)
                        return obj as List<Norritec_Express_Log>;
                }

                List<Norritec_Express_Log> modelList = new List<Norritec_Express_Log>();
                // The paging itself happens in TextExecuteReader, which receives the key column
                // "id" alongside the fields, order and condition.
                using (IDataReader dataReader = LB.DataAccess.DB.Instance.TextExecuteReader(tbname, primaryKey, showField, strFieldOrder, strWhere, PageSize, page))
                {
                    if (dataReader != null)
                    {
                        while (dataReader.Read())
                        {
                            modelList.Add(ReaderBind(dataReader));
                        }
                    }
                }
                // Empty pages are never cached, so a query with no rows goes back to the database
                // on every call.
                if (mdkey != "" && modelList.Count > 0)
                    LB.DataAccess.DB.Instance.SetMemchche(mdkey, modelList, "Norritec_Express_Log", 0, mcKey, seconds);
                return modelList;
            }
		}
        /// <summary>
        /// Parameterised paged list; the sort comes from para.Order and the values from para.Para.
        /// </summary>
        public List<Norritec_Express_Log> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            string tbname = TableName;
            string primaryKey = "id";
            string showField = "*";
            string strFieldOrder = para.Order;
            string strWhere = para.Where;
            string mcKey = "";
            string mdkey = "";
            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Same key layout as the string overload plus para.ValueString, so queries that
                // differ only in bound values are not mixed up.
                mcKey = TableName + "|" + strFieldOrder + "|" + strWhere + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
                mdkey = Utils.MD5(mcKey);
                object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                if (obj != null)
                    return obj as List<Norritec_Express_Log>;
            }

            List<Norritec_Express_Log> modelList = new List<Norritec_Express_Log>();
            // A null reader gives an empty list, not null; callers only get null from a cache
            // entry that is not a list of this type.
            using (IDataReader dataReader = LB.DataAccess.DB.Instance.TextExecuteReader(tbname, primaryKey, showField, strFieldOrder, strWhere, PageSize, page, para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        modelList.Add(ReaderBind(dataReader));
                    }
                }
            }
            if (mdkey != "" && modelList.Count > 0)
                LB.DataAccess.DB.Instance.SetMemchche(mdkey, modelList, "Norritec_Express_Log", 0, mcKey, seconds);
            return modelList;
        }
        /// <summary>
        /// Returns every row matching strWhere, sorted by strFieldOrder when that is not blank,
        /// with no paging.
        /// </summary>
        public List<Norritec_Express_Log> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                // Routed with the order attached, as in the paged overload.
                LB.DataAccess.SQLPara para = new LB.DataAccess.SQLPara(strWhere, strFieldOrder);
                return GetList(para, seconds);
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select * from " + this.TableName + " ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                if (strFieldOrder.Trim() != "")
                {
                    // Blank where and order parts are trimmed away, so passing "" for both returns
                    // the whole table in the database's own order.
                    strSql.Append(" order by " + strFieldOrder);
                }
                string mcKey = "";
                string mdkey = "";
                if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // The full SQL text, order included, forms the key.
                    mcKey = strSql.ToString() + "|" + seconds;
                    mdkey = Utils.MD5(mcKey);
                    object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                    if (obj != null)
                        return obj as List<Norritec_Express_Log>;
                }

                List<Norritec_Express_Log> modelList = new List<Norritec_Express_Log>();
                // Reads each row through ReaderBind, which needs every mapped column to be present
                // in the select list.
                using (IDataReader dataReader = LB.DataAccess.DB.Instance.TextExecuteReader(strSql.ToString()))
                {
                    if (dataReader != null)
                    {
                        while (dataReader.Read())
                        {
                            modelList.Add(ReaderBind(dataReader));
                        }
                    }
                }
                if (mdkey != "" && modelList.Count > 0)
                    LB.DataAccess.DB.Instance.SetMemchche(mdkey, modelList, "Norritec_Express_Log", 0, mcKey, seconds);
                return modelList;
            }
        }
        /// <summary>
        /// Unpaged list driven entirely by para, including the selected columns in para.ShowField.
        /// </summary>
        public List<Norritec_Express_Log> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            string tbname = TableName;
            StringBuilder strSql = new StringBuilder();
            // Because ReaderBind reads id and all seven mapped columns by name, para.ShowField
            // must include each of them for the binding to succeed.
            strSql.Append("select " + para.ShowField + " from " + tbname + "");
            if (para.Where != "")
                strSql.Append(" where " + para.Where + "");
            if (para.Order != "")
                strSql.Append(" order by " + para.Order);
            string mcKey = "";
            string mdkey = "";
            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key includes the whole SQL text and para.ValueString, so a change to the
                // fields, where, order or values gives a different entry.
                mcKey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                mdkey = Utils.MD5(mcKey);
                object obj = LB.DataAccess.DB.Instance.GetMemchche(mdkey);
                if (obj != null)
                    return obj as List<Norritec_Express_Log>;
            }

            List<Norritec_Express_Log> modelList = new List<Norritec_Express_Log>();
            using (IDataReader dataReader = LB.DataAccess.DB.Instance.TextExecuteReader(strSql.ToString(), para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        modelList.Add(ReaderBind(dataReader));
                    }
                }
            }
            if (mdkey != "" && modelList.Count > 0)
                LB.DataAccess.DB.Instance.SetMemchche(mdkey, modelList, "Norritec_Express_Log", 0, mcKey, seconds);
            return modelList;
        }		
		/// <summary>
		/// Copies posted request values into model and returns the same object. A field is
		/// overwritten only when its key is present in the request, so fields absent from the post
		/// keep their current values and a partial form can update a loaded model.
		/// </summary>
		public Norritec_Express_Log BindForm(Norritec_Express_Log model)
		{
            // The presence test reads HttpContext.Current.Request, so this method needs a live web
            // request.
            if (HttpContext.Current.Request["IdList"] != null)
                model.IdList = LB.Tools.RequestTool.RequestString("IdList");
            if (HttpContext.Current.Request["Number"] != null)
                model.Number = LB.Tools.RequestTool.RequestString("Number");
            if (HttpContext.Current.Request["Status"] != null)
                model.Status = LB.Tools.RequestTool.RequestInt("Status", 0);
            if (HttpContext.Current.Request["Supplier_id"] != null)
                model.Supplier_id = LB.Tools.RequestTool.RequestInt("Supplier_id", 0);
            // The current time is the fallback for Time_Add, and 0 for the integer fields, when
            // RequestTool falls back to its default.
            if (HttpContext.Current.Request["Time_Add"] != null)
                model.Time_Add = LB.Tools.RequestTool.RequestTime("Time_Add", System.DateTime.Now);
            if (HttpContext.Current.Request["Transport_id"] != null)
                model.Transport_id = LB.Tools.RequestTool.RequestInt("Transport_id", 0);
            if (HttpContext.Current.Request["Transport_Name"] != null)
                model.Transport_Name = LB.Tools.RequestTool.RequestString("Transport_Name");
            return model;
		}		
        /// <summary>
        /// Same presence rule and field set as BindForm; the three text fields are read through
        /// RequestSafeString instead of RequestString, while the integer and time fields are read
        /// identically.
        /// </summary>
        public Norritec_Express_Log SafeBindForm(Norritec_Express_Log model)
		{
            if (HttpContext.Current.Request["IdList"] != null)
                model.IdList = LB.Tools.RequestTool.RequestSafeString("IdList");
            if (HttpContext.Current.Request["Number"] != null)
                model.Number = LB.Tools.RequestTool.RequestSafeString("Number");
            if (HttpContext.Current.Request["Status"] != null)
                model.Status = LB.Tools.RequestTool.RequestInt("Status", 0);
            if (HttpContext.Current.Request["Supplier_id"] != null)
                model.Supplier_id = LB.Tools.RequestTool.RequestInt("Supplier_id", 0);
            if (HttpContext.Current.Request["Time_Add"] != null)
                model.Time_Add = LB.Tools.RequestTool.RequestTime("Time_Add", System.DateTime.Now);
            if (HttpContext.Current.Request["Transport_id"] != null)
                model.Transport_id = LB.Tools.RequestTool.RequestInt("Transport_id", 0);
            if (HttpContext.Current.Request["Transport_Name"] != null)
                model.Transport_Name = LB.Tools.RequestTool.RequestSafeString("Transport_Name");
            return model;
		}		
		/// <summary>
		/// Turns the current reader row into a new model. Integer and time columns are assigned
		/// only when not DBNull, so a NULL leaves the model's default value in place.
		/// </summary>
		public Norritec_Express_Log ReaderBind(IDataReader dataReader)
		{
			Norritec_Express_Log model=new Norritec_Express_Log();
			object ojb; 
			// The column name id is fixed here, which is why every query feeding ReaderBind
			// selects it.
			ojb = dataReader["id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.id=Convert.ToInt32(ojb);
			}
			// The text columns go through ToString with no null check; a DBNull turns into an
			// empty string.
			model.IdList= dataReader["IdList"].ToString();
			model.Number= dataReader["Number"].ToString();
			ojb = dataReader["Status"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Status=Convert.ToInt32(ojb);
			}
			ojb = dataReader["Supplier_id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Supplier_id=Convert.ToInt32(ojb);
			}
			ojb = dataReader["Time_Add"];
			if(ojb != null && ojb != DBNull.Value)
			{
				// A direct cast is used instead of Convert, so the column must hold a DateTime
				// value.
				model.Time_Add=(DateTime)ojb;
			}
			ojb = dataReader["Transport_id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Transport_id=Convert.ToInt32(ojb);
			}
			// Like the other text columns, a NULL Transport_Name comes back as an empty string.
			model.Transport_Name= dataReader["Transport_Name"].ToString();
			return model;

		}	
	}	
}
