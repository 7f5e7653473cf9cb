/*
 * Maps rows of one table to Norritec_Supplier_Verified objects and back, building SQL text for
 * counts, single values, max id, inserts, updates, deletes and single or paged reads, and running
 * it through DB.Instance. Most read methods come as a pair: a string overload that takes raw where
 * text and a SQLPara overload that carries parameter values. A string overload hands off to its
 * SQLPara twin when the text holds "lbsql{" after the first character. Reads can go through a
 * cache when a memcache instance exists and seconds is above zero; the hashed key is then used
 * both to look up a hit and to store the fresh result. Every row that is read becomes an object
 * through ReaderBind, and form values reach an object through BindForm or SafeBindForm.
 */
namespace DB.SyneLor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Web;
    using LB.DataAccess;
    using LB.Tools;
    // <summary>
    /// D_Norritec_Supplier_Verified
    /// </summary> 
    public class D_Norritec_Supplier_Verified
    {

        /// <summary>
        /// Backing field for Instance; it stays null until the first get or until a caller assigns
        /// a value.
        /// </summary>
        private static D_Norritec_Supplier_Verified _Instance;
        /// <summary>
        /// Shared accessor: the first get builds an object bound to the
        /// "Norritec_Supplier_Verified" table and later gets return that same object. Assigning
        /// null through the setter makes the next get build a new one.
        /// </summary>
        public static D_Norritec_Supplier_Verified Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Supplier_Verified("Norritec_Supplier_Verified");
                }
                return _Instance;
            }
            set
            {
                _Instance = value;
            }
        }
        /// <summary>
        /// Default table name; the constructor always replaces it, so every SQL statement below
        /// uses the name that was passed in.
        /// </summary>
        private string TableName = "Norritec_Supplier_Verified";
        public D_Norritec_Supplier_Verified(string tablename)
        {
            TableName = tablename;
        }
        #region 读取数据库数据
        /// <summary>
        /// Returns the first value of "select colName from table [where ...]" as a string. For
        /// example, colName "Name", strWhere "id=3" and seconds 0 run "select Name from
        /// Norritec_Supplier_Verified where id=3" with no cache. Any exception in the body,
        /// including a null strWhere, turns into an empty string.
        /// </summary>
        public string GetValue(string colName, string strWhere, int seconds = 0)
        {
            string result = "";
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select " + colName + " from " + TableName + "");
                // Where text that is empty or only whitespace adds no where clause, so the select
                // covers the whole table.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                string mecachekey = "";
                string md5key = "";
                // The cache is used only when both conditions hold; md5key stays empty otherwise,
                // and that empty value is what later stops the write-back.
                if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // The key joins the full SQL text and the seconds value, so the same query
                    // asked for with a different lifetime gets a separate entry.
                    mecachekey = strSql.ToString() + "|" + seconds;
                    md5key = Utils.MD5(mecachekey);
                    object mecache = DB.Instance.GetMemchche(md5key);
                    if (mecache != null)
                        return mecache.ToString();
                }
                // Convert.ToString turns a null result into an empty string rather than throwing.
                result = Convert.ToString(DB.Instance.TextExecute(strSql.ToString()));
                if (md5key != "")
                    DB.Instance.SetMemchche(md5key, result, "Norritec_Supplier_Verified", 0, mecachekey, seconds);
            }
            catch
            {
                // The catch covers cache and database failures alike, so a caller cannot tell an
                // error apart from an empty value.
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Same as the string version, except that parameter values travel in para.Para and nothing
        /// is caught, so database errors reach the caller.
        /// </summary>
        public string GetValue(string colName, SQLPara para, int seconds = 0)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " + colName + " from " + TableName + "");
            if (para.Where != "") strSql.Append(" where " + para.Where);
            string mecachekey = "";
            string md5key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // para.ValueString goes into the key so that identical where text with different
                // parameter values does not share a cached result.
                mecachekey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                md5key = LB.Tools.Utils.MD5(mecachekey);
                object mecache = DB.Instance.GetMemchche(md5key);
                if (mecache != null)
                    return mecache.ToString();
            }
            string result = "";
            result = Convert.ToString(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (md5key != "")
                DB.Instance.SetMemchche(md5key, result, "Norritec_Supplier_Verified", 0, mecachekey, seconds);
            return result;
        }
        /// <summary>
        /// Counts rows matching strWhere through "select count(1)". The "lbsql{" marker only counts
        /// from index 1 onward; text that starts with it stays on the raw path below.
        /// </summary>
        public int Counts(string strWhere, int seconds = 0)
        {
            // Hands off to the SQLPara overload with empty order and show-field arguments, keeping
            // the same seconds value.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara nwsql = new SQLPara(strWhere, "", "");
                return Counts(nwsql, seconds);
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(1) from " + TableName + "");
                if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);
                string mecachekey = "";
                string md5key = "";
                if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    mecachekey = strSql.ToString() + "|" + seconds;
                    md5key = LB.Tools.Utils.MD5(mecachekey);
                    object mecache = DB.Instance.GetMemchche(md5key);
                    // A cache hit is converted back to an int, so whatever was stored under this
                    // key must be convertible by Convert.ToInt32.
                    if (mecache != null)
                        return Convert.ToInt32(mecache);
                }
                int result = 0;
                // Unlike GetValue there is no try/catch here, so a failed query or a value that
                // cannot be converted throws to the caller.
                result = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString()));
                if (md5key != "")
                    DB.Instance.SetMemchche(md5key, result, "Norritec_Supplier_Verified", 0, mecachekey, seconds);
                return result;
            }
        }
        /// <summary>
        /// Parameterised count; the cache key adds para.ValueString so different parameter values
        /// get separate entries.
        /// </summary>
        public int Counts(SQLPara para, int seconds = 0)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + TableName + "");
            if (para.Where != "") strSql.Append(" where " + para.Where);
            string mecachekey = "";
            string md5key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                mecachekey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                md5key = LB.Tools.Utils.MD5(mecachekey);
                object mecache = DB.Instance.GetMemchche(md5key);
                if (mecache != null)
                    return Convert.ToInt32(mecache);
            }
            int result = 0;
            result = Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (md5key != "")
                DB.Instance.SetMemchche(md5key, result, "Norritec_Supplier_Verified", 0, mecachekey, seconds);
            return result;
        }
        /// <summary>
        /// Returns max(id) of the rows matching strWhere; this method never reads or writes the
        /// cache, so the value is always fresh.
        /// </summary>
        public int GetMaxID(string strWhere)
        {
            // Same "lbsql{" hand-off as in Counts, with a marker at index 0 ignored.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara nwsql = new SQLPara(strWhere, "", "");
                return GetMaxID(nwsql);
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select max(id) from " + TableName + "");
                if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);
                return Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString()));
            }
        }
        /// <summary>
        /// Parameterised version of GetMaxID; an empty para.Where takes the maximum over the whole
        /// table.
        /// </summary>
        public int GetMaxID(SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(id) from " + TableName + "");
            if (para.Where != "") strSql.Append(" where " + para.Where);
            return Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
        }
        #endregion
        #region 插入数据库数据
        /// <summary>
        /// Inserts Name, Sort and Supplier_Group_id; id is not in the column list and is left to
        /// the database. Column names pass through BaseUtils ColName while the values go in as
        /// SqlParameters.
        /// </summary>
        public int Add(Norritec_Supplier_Verified model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + TableName + " (");
            strSql.Append("" + BaseUtils.BaseUtilsInstance.ColName("Name") + "," + BaseUtils.BaseUtilsInstance.ColName("Sort") + "," + BaseUtils.BaseUtilsInstance.ColName("Supplier_Group_id") + ")");
            strSql.Append(" values (");
            // The trailing "select @@identity" makes the batch return the identity value produced
            // by this insert in the current session, and that value becomes the return value.
            strSql.Append("@Name,@Sort,@Supplier_Group_id);select @@identity;");
            SqlParameter[] parameters = {
					new SqlParameter("@Name", model.Name),
					new SqlParameter("@Sort", model.Sort),
					new SqlParameter("@Supplier_Group_id", model.Supplier_Group_id)
					};
            object obj = LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), parameters);
            // A null result is reported as 1 instead of throwing; any other result is converted
            // with Convert.ToInt32.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        #endregion
        #region 修改数据库数据
        /// <summary>
        /// Updates the row whose id equals model.id. model.UpdateCols, a comma list of property
        /// names, picks the columns to set; an empty UpdateCols sets all three.
        /// </summary>
        public void Update(Norritec_Supplier_Verified model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + TableName + " set ");
            List<string> updatecols = new List<string>();
            // Wrapping UpdateCols in commas matches whole names only. For example, "Sort,Name"
            // becomes ",Sort,Name," and contains ",Name,", while "Names" would not match.
            if (("," + model.UpdateCols + ",").IndexOf(",Name,") > -1 || model.UpdateCols == "")
                updatecols.Add("" + BaseUtils.BaseUtilsInstance.ColName("Name") + "= @Name");
            if (("," + model.UpdateCols + ",").IndexOf(",Sort,") > -1 || model.UpdateCols == "")
                updatecols.Add("" + BaseUtils.BaseUtilsInstance.ColName("Sort") + "= @Sort");
            if (("," + model.UpdateCols + ",").IndexOf(",Supplier_Group_id,") > -1 || model.UpdateCols == "")
                updatecols.Add("" + BaseUtils.BaseUtilsInstance.ColName("Supplier_Group_id") + "= @Supplier_Group_id");
            strSql.Append(string.Join(",", updatecols));
            strSql.Append(" where id=@id");
            // All four parameters are always sent, even for columns left out of the SET list.
            SqlParameter[] parameters = {
					new SqlParameter("@id", model.id),
					new SqlParameter("@Name", model.Name),
					new SqlParameter("@Sort", model.Sort),
					new SqlParameter("@Supplier_Group_id", model.Supplier_Group_id)};
            // string.Join puts commas only between the chosen assignments, and " where id=@id" is
            // added after that.
            LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString().Replace(", where id=@id", " where id=@id"), parameters);
        }
        #endregion
        #region 删除数据库数据
        /// <summary>
        /// Deletes a single row by id through a parameter.
        /// </summary>
        public void Delete(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where id=@id");
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)
			};
            LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Deletes the rows matching raw where text, or hands off to the SQLPara overload when
        /// "lbsql{" appears after the first character.
        /// </summary>
        public void Delete(string strWhere)
        {
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara nwsql = new SQLPara(strWhere, "", "");
                this.Delete(nwsql);
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from " + TableName + " ");
                strSql.Append(" where " + strWhere + "");
                LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString());
            }
        }
        /// <summary>
        /// When para.Where is empty no where clause is added, so the delete covers every row in the
        /// table.
        /// </summary>
        public void Delete(SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            if (para.Where != "") strSql.Append(" where " + para.Where + "");
            LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString(), para.Para);
        }
        #endregion
        #region 得到一个对象
        /// <summary>
        /// Reads one row by id and builds it with ReaderBind; it returns null when the reader is
        /// null or has no rows. A cache hit is cast with "as", so a stored value of another type
        /// comes back as null.
        /// </summary>
        public Norritec_Supplier_Verified GetModel(int id, int seconds = 0)
        {
            string tbname = @TableName;
            string showFiled = "*";
            string strWhere = "id=" + id + "";
            string mecachekey = "";
            string md5key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key is its own text and not the executed SQL. For example, id 5 and seconds
                // 60 give "select * Norritec_Supplier_Verified where id=5|60".
                mecachekey = "select * " + TableName + " where id=" + id + "|" + seconds;
                md5key = Utils.MD5(mecachekey);
                object mecache = DB.Instance.GetMemchche(md5key);
                if (mecache != null)
                    return mecache as Norritec_Supplier_Verified;
            }
            Norritec_Supplier_Verified model = null;
            // Only the first row is read: the loop returns on its first pass and stores the object
            // under the id that was passed in.
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReaderOne(tbname, showFiled, strWhere)) { if (dr == null) return null; while ((dr as IDataReader).Read()) { model = ReaderBind((dr as IDataReader)); if (md5key != "") DB.Instance.SetMemchche(md5key, model, "Norritec_Supplier_Verified", id, mecachekey, seconds); return model; } }
            return null;
        }
        /// <summary>
        /// Reads the first row matching raw where text, or hands off to the SQLPara overload when
        /// the "lbsql{" marker appears after index 0.
        /// </summary>
        public Norritec_Supplier_Verified GetModel(string strWhere, int seconds = 0)
        {
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara nwsql = new SQLPara(strWhere, "", "");
                return this.GetModel(nwsql, seconds);
            }
            else
            {
                string tbname = @TableName;
                string showFiled = "*";
                string mecachekey = "";
                string md5key = "";
                if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    mecachekey = "select * " + TableName + " where " + strWhere + "|" + seconds;
                    md5key = Utils.MD5(mecachekey);
                    object mecache = DB.Instance.GetMemchche(md5key);
                    if (mecache != null)
                        return mecache as Norritec_Supplier_Verified;
                }
                Norritec_Supplier_Verified model = null;
                // Here the cache entry is tagged with the id read from the row, because no id is
                // known in advance.
                using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReaderOne(tbname, showFiled, strWhere)) { if (dr == null) return null; while ((dr as IDataReader).Read()) { model = ReaderBind((dr as IDataReader)); if (md5key != "") DB.Instance.SetMemchche(md5key, model, "Norritec_Supplier_Verified", model.id, mecachekey, seconds); return model; } }
                return null;
            }
        }
        /// <summary>
        /// Parameterised single-row read; para.Para goes to TextExecuteReaderOne along with the
        /// where text.
        /// </summary>
        public Norritec_Supplier_Verified GetModel(SQLPara para, int seconds = 0)
        {
            string tbname = @TableName;
            string showFiled = "*";
            string strWhere = para.Where;
            string mecachekey = "";
            string md5key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Adding para.ValueString keeps rows fetched with different parameter values under
                // separate keys.
                mecachekey = "select * " + TableName + " where " + para.Where + "|" + para.ValueString + "|" + seconds;
                md5key = Utils.MD5(mecachekey);
                object mecache = DB.Instance.GetMemchche(md5key);
                if (mecache != null)
                    return mecache as Norritec_Supplier_Verified;
            }
            Norritec_Supplier_Verified model = null;
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReaderOne(tbname, showFiled, strWhere, para.Para)) { if (dr == null) return null; while ((dr as IDataReader).Read()) { model = ReaderBind((dr as IDataReader)); if (md5key != "") DB.Instance.SetMemchche(md5key, model, "Norritec_Supplier_Verified", model.id, mecachekey, seconds); return model; } }
            return null;
        }
        #endregion
        #region  得到一个对象实体
        /// <summary>
        /// Paged read: TextExecuteReader gets "id" as the key column, "*" as the field list, and
        /// the order, where text, page size and page number. The marker hand-off passes
        /// strFieldOrder into the new SQLPara.
        /// </summary>
        public List<Norritec_Supplier_Verified> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara nwsql = new SQLPara(strWhere, strFieldOrder, "");
                return this.GetList(nwsql, PageSize, page, seconds);
            }
            else
            {
                string tbname = @TableName;
                string key = "id";
                string showFiled = "*";
                string mecachekey = "";
                string md5key = "";
                if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // Table, order, where, page size, page and seconds are all part of the key, so
                    // each page is cached on its own.
                    mecachekey = tbname + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
                    md5key = Utils.MD5(mecachekey);
                    object mecache = DB.Instance.GetMemchche(md5key);
                    if (mecache != null)
                        return mecache as List<Norritec_Supplier_Verified>;
                }
                List<Norritec_Supplier_Verified> result = new List<Norritec_Supplier_Verified>();
                // A null reader yields an empty list rather than null.
                using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReader(tbname, key, showFiled, strFieldOrder, strWhere, PageSize, page))
                {
                    if (dr != null)
                    {
                        while ((dr as IDataReader).Read())
                        {
                            result.Add(ReaderBind((dr as IDataReader)));
                        }
                    }
                }
                // An empty list is never written to the cache, so a query with no rows goes to the
                // database on every call.
                if (md5key != "" && result.Count > 0)
                    DB.Instance.SetMemchche(md5key, result, "Norritec_Supplier_Verified", 0, mecachekey, seconds);
                return result;
            }
        }
        /// <summary>
        /// Paged read driven by SQLPara, taking the order and where text from para and the
        /// parameter values from para.Para.
        /// </summary>
        public List<Norritec_Supplier_Verified> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            string tbname = @TableName;
            string key = "id";
            string showFiled = "*";
            string order = para.Order;
            string strWhere = para.Where;
            string mecachekey = "";
            string md5key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key covers the same parts as the string overload plus para.ValueString.
                mecachekey = tbname + "|" + order + "|" + strWhere + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
                md5key = Utils.MD5(mecachekey);
                object mecache = DB.Instance.GetMemchche(md5key);
                if (mecache != null)
                    return mecache as List<Norritec_Supplier_Verified>;
            }
            List<Norritec_Supplier_Verified> result = new List<Norritec_Supplier_Verified>();
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReader(tbname, key, showFiled, order, strWhere, PageSize, page, para.Para))
            {
                if (dr != null)
                {
                    while ((dr as IDataReader).Read())
                    {
                        result.Add(ReaderBind((dr as IDataReader)));
                    }
                }
            }
            if (md5key != "" && result.Count > 0)
                DB.Instance.SetMemchche(md5key, result, "Norritec_Supplier_Verified", 0, mecachekey, seconds);
            return result;
        }
        /// <summary>
        /// Unpaged read that returns every matching row, with an optional order by clause; blank
        /// where or order text leaves that clause out.
        /// </summary>
        public List<Norritec_Supplier_Verified> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara nwsql = new SQLPara(strWhere, strFieldOrder, "");
                return this.GetList(nwsql, seconds);
            }
            else
            {
                // The key below is the finished SQL plus seconds, so two calls with the same text
                // share cache entries with each other.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select * from " + TableName + " ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                if (strFieldOrder.Trim() != "")
                {
                    strSql.Append(" order by " + strFieldOrder);
                }
                string mecachekey = "";
                string md5key = "";
                if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    mecachekey = strSql.ToString() + "|" + seconds;
                    md5key = Utils.MD5(mecachekey);
                    object mecache = DB.Instance.GetMemchche(md5key);
                    if (mecache != null)
                        return mecache as List<Norritec_Supplier_Verified>;
                }
                List<Norritec_Supplier_Verified> result = new List<Norritec_Supplier_Verified>();
                using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReader(strSql.ToString()))
                {
                    if (dr != null)
                    {
                        while ((dr as IDataReader).Read())
                        {
                            result.Add(ReaderBind((dr as IDataReader)));
                        }
                    }
                }
                if (md5key != "" && result.Count > 0)
                    DB.Instance.SetMemchche(md5key, result, "Norritec_Supplier_Verified", 0, mecachekey, seconds);
                return result;
            }
        }
        /// <summary>
        /// Unpaged parameterised read that selects para.ShowField instead of "*". ReaderBind reads
        /// id, Name, Sort and Supplier_Group_id by name, so ShowField needs to include all four.
        /// </summary>
        public List<Norritec_Supplier_Verified> GetList(SQLPara para, int seconds = 0)
        {
            string tbname = @TableName;
            StringBuilder strSql = new StringBuilder();
            // Where and order clauses are added only when the matching SQLPara text is non-empty.
            strSql.Append("select " + para.ShowField + " from " + tbname + "");
            if (para.Where != "") strSql.Append(" where " + para.Where + "");
            if (para.Order != "") strSql.Append(" order by " + para.Order + "");
            string mecachekey = "";
            string md5key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                mecachekey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                md5key = Utils.MD5(mecachekey);
                object mecache = DB.Instance.GetMemchche(md5key);
                if (mecache != null)
                    return mecache as List<Norritec_Supplier_Verified>;
            }
            List<Norritec_Supplier_Verified> result = new List<Norritec_Supplier_Verified>();
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReader(strSql.ToString(), para.Para))
            {
                if (dr != null)
                {
                    while ((dr as IDataReader).Read())
                    {
                        result.Add(ReaderBind((dr as IDataReader)));
                    }
                }
            }
            if (md5key != "" && result.Count > 0)
                DB.Instance.SetMemchche(md5key, result, "Norritec_Supplier_Verified", 0, mecachekey, seconds);
            return result;
        }
        #endregion
        #region 从Form表单获取实体Model
        /// <summary>
        /// Copies request values onto the given object and returns that same object. A field
        /// changes only when its key is present in HttpContext.Current.Request, so absent keys keep
        /// the values the model already had.
        /// </summary>
        public Norritec_Supplier_Verified BindForm(Norritec_Supplier_Verified model)
        {
            // Sort and Supplier_Group_id are read through RequestInt with 0 as its second
            // argument.
            if (HttpContext.Current.Request["Name"] != null)
                model.Name = RequestTool.RequestString("Name");
            if (HttpContext.Current.Request["Sort"] != null)
                model.Sort = RequestTool.RequestInt("Sort", 0);
            if (HttpContext.Current.Request["Supplier_Group_id"] != null)
                model.Supplier_Group_id = RequestTool.RequestInt("Supplier_Group_id", 0);
            return model;
        }
        /// <summary>
        /// Same as BindForm except that Name is read through RequestTool.RequestSafeString; the int
        /// fields are handled the same way.
        /// </summary>
        public Norritec_Supplier_Verified SafeBindForm(Norritec_Supplier_Verified model)
        {
            if (HttpContext.Current.Request["Name"] != null)
                model.Name = RequestTool.RequestSafeString("Name");
            if (HttpContext.Current.Request["Sort"] != null)
                model.Sort = RequestTool.RequestInt("Sort", 0);
            if (HttpContext.Current.Request["Supplier_Group_id"] != null)
                model.Supplier_Group_id = RequestTool.RequestInt("Supplier_Group_id", 0);
            return model;
        }
        #endregion
        #region 从SqlDataReader表单获取实体Model
        /// <summary>
        /// Builds a new object from the reader's current row; the caller must have called Read
        /// first.
        /// </summary>
        public Norritec_Supplier_Verified ReaderBind(IDataReader dataReader)
        {
            Norritec_Supplier_Verified model = new Norritec_Supplier_Verified();
            object ojb;
            // id, Sort and Supplier_Group_id are set only when the column is not DBNull, so a null
            // column leaves the int's default of 0.
            ojb = dataReader["id"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.id = Convert.ToInt32(ojb);
            }
            // DBNull.ToString returns an empty string, so a null Name becomes "" rather than null.
            model.Name = dataReader["Name"].ToString();
            ojb = dataReader["Sort"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.Sort = Convert.ToInt32(ojb);
            }
            ojb = dataReader["Supplier_Group_id"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.Supplier_Group_id = Convert.ToInt32(ojb);
            }
            return model;
        }
        #endregion
    }
}
