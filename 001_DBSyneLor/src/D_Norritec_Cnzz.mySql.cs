/*
 * Reads and writes rows of a table with the columns id, Ccontent and state. The table is
 * Norritec_Cnzz unless another name is passed to the constructor. Each method builds SQL text from
 * the table name and caller-supplied where, order or field fragments, runs it through
 * LB.DataAccess.DB.Instance, and maps each returned row with ReaderBind. A string-filter overload
 * switches to its SQLPara twin when the filter contains the "lbsql{" marker after its first
 * character. Read methods use the memcache only when seconds is above zero and BaseUtils reports a
 * memcache instance, keying entries by an MD5 of the query text, parameter values and lifetime.
 * Add, Update and Delete never call the cache, so cached reads can stay stale until they expire.
 */
using System;
using System.Data;
using System.Text;
using LB.DataAccess;
using LB.Tools;
using System.Collections.Generic;
using System.Data.SqlClient;
namespace DB.SyneLor
{
	/// <summary>
	/// 数据访问类:Norritec_Cnzz
	/// </summary>
	public class D_Norritec_Cnzz
	{
        /// <summary>
        /// Lazily creates one shared accessor bound to the Norritec_Cnzz table on first read; the
        /// public setter lets callers swap in another instance, for example one built with a
        /// different table name.
        /// </summary>
        public static D_Norritec_Cnzz Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Cnzz("Norritec_Cnzz");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }
        private static D_Norritec_Cnzz _Instance;
        /// <summary>
        /// The initializer is always overwritten by the constructor, so the effective table is
        /// whatever name was passed in.
        /// </summary>
        private string TableName = "Norritec_Cnzz";
        /// <summary>
        /// The table name is concatenated straight into every statement, so any table with the same
        /// id, Ccontent and state columns can be served by a separate instance.
        /// </summary>
        public D_Norritec_Cnzz(string tablename)
        {
            this.TableName = tablename;
        }
        #region Common
        /// <summary>
        /// Returns the first column of the first row as a string, using Convert.ToString on the
        /// scalar from TextExecute, so a null result becomes an empty string.
        /// </summary>
        public string GetValue(string colName, string strWhere,int seconds=0)
        {
            string result = "";
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select " + colName + " from " + TableName ?? "");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }               
                string key = "";
                string memcacheKey = "";
                // Both conditions must hold to touch the cache; with the default seconds of 0
                // every call goes to the database.
                if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // For example, colName "Ccontent", strWhere "state=1" and seconds 60 give the
                    // key "select Ccontent from Norritec_Cnzz where state=1|60", which is hashed
                    // with MD5 to form the memcache key.
                    key = strSql.ToString()+"|"+seconds;
                    memcacheKey = Utils.MD5(key);

                    object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                    // A hit returns the stored object's ToString without querying, so the cached
                    // type does not have to be string.
                    if (memobj != null) return memobj.ToString();
                }
                result = Convert.ToString(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), null));
                // Empty results are cached too, because the only condition is that a key was
                // built.
                if (memcacheKey != "") LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, result, "Norritec_Cnzz", 0, key, seconds);
            }
            catch
            {
                // Any exception, whether from the cache or the query, is swallowed and turns into
                // an empty string.
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Unlike the string overload there is no try block, so database or cache exceptions reach
        /// the caller.
        /// </summary>
        public string GetValue(string colName, SQLPara para,int seconds=0)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " + colName + " from " + TableName ?? "");
            if(para.Where != "") strSql.Append(" where " + para.Where);
             
           
            string key = "";
            string memcacheKey = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0)
            {
                // para.ValueString is part of the key, so the same parameterised where clause with
                // different values gets separate cache entries.
                key = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                memcacheKey = Utils.MD5(key);

                object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                if (memobj != null) return memobj.ToString(); 
            }
            string result = "";
            result = Convert.ToString(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (memcacheKey != "") LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, result, "Norritec_Cnzz", 0, key, seconds);
            return result;
        }
        /// <summary>
        /// Counts the rows matching strWhere via select count(1); an empty or whitespace strWhere
        /// counts the whole table.
        /// </summary>
        public int Counts(string strWhere,int seconds=0)
        {
            // IndexOf returns the marker's position, so only a string holding "lbsql{" after its
            // first character is rebuilt as an SQLPara with empty order and field arguments.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "","");
                return Counts(para, seconds);
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + TableName ?? "");
            if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);
             
            string key = "";
            string memcacheKey = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                key = strSql.ToString() + "|" + seconds;
                memcacheKey = Utils.MD5(key);

                object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                if (memobj != null) return Convert.ToInt32(memobj);
            }
            int result = 0;
            // Convert.ToInt32 turns a null scalar into 0.
            result = Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), null));
            if (memcacheKey != "") LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, result, "Norritec_Cnzz", 0, key, seconds);
            return result;
        }
        /// <summary>
        /// The parameter values in para.Para are bound to the placeholders in para.Where, and an
        /// empty Where counts every row.
        /// </summary>
        public int Counts(SQLPara para, int seconds=0)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + TableName ?? "");
            if(para.Where != "") strSql.Append(" where " + para.Where); 

            string key = "";
            string memcacheKey = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                key = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                memcacheKey = Utils.MD5(key);

                object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                if (memobj != null) return Convert.ToInt32(memobj);
            }
            int result = 0;
            result = Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (memcacheKey != "") LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, result, "Norritec_Cnzz", 0, key, seconds);
            return result;
        }


        /// <summary>
        /// Returns the largest id under the filter; this overload and its SQLPara twin never read
        /// or write the cache, so the value is always fresh.
        /// </summary>
        public int GetMaxID(string strWhere)
        {
		    if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "","");
                return GetMaxID(para);
            }
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select max(id) from " + TableName ?? "");
            if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);
             
			return Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), null));
		}
        /// <summary>
        /// Same query as the string overload, but para.Where is used as given and its values are
        /// bound from para.Para.
        /// </summary>
        public int GetMaxID(SQLPara para)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select max(id) from " + TableName ?? "");
            if(para.Where != "") strSql.Append(" where " + para.Where);
            return Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(),para.Para));
        }

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(DB.SyneLor.Norritec_Cnzz model)
		{			
                      
			// Inserts Ccontent and state only; id is left for the database to assign and is read
			// back by the trailing select @@identity in the same batch.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into "+TableName+" (");
			// Column names pass through BaseUtils ColName while the table name is used raw.
			strSql.Append(BaseUtils.BaseUtilsInstance.ColName("Ccontent")+","+BaseUtils.BaseUtilsInstance.ColName("state")+")");
			strSql.Append(" values (");
            strSql.Append("@Ccontent,@state);select @@identity;");
            
			SqlParameter[] parameters = {
					new SqlParameter("@Ccontent", model.Ccontent),
					new SqlParameter("@state", model.state)
   
   };
           // TextExecute returns the scalar from the last statement, which is the new identity;
           // the conversion below turns it into the returned int.
           object obj = LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), parameters);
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
		/// 更新一条数据
		/// </summary>
		public void Update(DB.SyneLor.Norritec_Cnzz model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update "+TableName+" set ");
            // UpdateCols is a comma list of column names to write; an empty value writes both
            // columns. For example UpdateCols "state" becomes ",state,", matches ",state," and so
            // sets only state.
            List<string> L = new List<string>();
            if (("," + model.UpdateCols + ",").IndexOf(",Ccontent,") > -1 || model.UpdateCols == "") L.Add(BaseUtils.BaseUtilsInstance.ColName("Ccontent") + "= @Ccontent");
            if (("," + model.UpdateCols + ",").IndexOf(",state,") > -1 || model.UpdateCols == "") L.Add(BaseUtils.BaseUtilsInstance.ColName("state") + "= @state");
			strSql.Append(string.Join(",",L));
			strSql.Append(" where id=@id");
                           
			// All three parameters are always supplied, even for columns left out of the set list.
			SqlParameter[] parameters = {
					new SqlParameter("@id", model.id),
					new SqlParameter("@Ccontent", model.Ccontent),
					new SqlParameter("@state", model.state)};
			// The row is chosen only by model.id, so the model must carry the id of an existing
			// row.
			LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString().Replace(", where id=@id", " where id=@id"), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			
			// Deletes the single row whose id matches, passed as a parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from "+TableName+" ");
			strSql.Append(" where id=@id");
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
			LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
			return ;
		}
		/// <summary>
		/// Removes every row matching the raw strWhere text; a string with the "lbsql{" marker is
		/// handed to the SQLPara overload instead.
		/// </summary>
		public void Delete(string strWhere)
		{
			if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "","");
                 Delete(para);
                return;
            }
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from "+TableName+" ");
            strSql.Append(" where " + strWhere ?? "");
			LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString(), null);
			return ;
		}
        public void Delete(SQLPara para)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from "+TableName+" ");
            // With an empty Where no where clause is added, so the statement removes every row in
            // the table.
            if(para.Where != "") strSql.Append(" where " + para.Where ?? "");
            LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString(),para.Para);
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DB.SyneLor.Norritec_Cnzz GetModel(int id,int seconds=0)
		{
		     
			// The where text is built from the int id directly, so no parameters are passed to the
			// reader.
			string tableName = TableName;
            string showField = "*";
            string where = "id=" + id;

            string key = "";
            string memcacheKey = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key joins the table name, id and lifetime, so each id has its own entry per
                // seconds value.
                key = "select * " + TableName + " where id=" + id + "|" + seconds;
                memcacheKey = Utils.MD5(key);

                object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                // The as cast yields null if the cached object is not a Norritec_Cnzz, and that
                // null is returned without a database query.
                if (memobj != null) return memobj as DB.SyneLor.Norritec_Cnzz;

            }
            DB.SyneLor.Norritec_Cnzz model = null;
            // TextExecuteReaderOne takes table, field list and where separately; a null reader
            // means no result and returns null.
            using (IDataReader dataReader = LB.DataAccess.DB.Instance.TextExecuteReaderOne(tableName, showField, where, null))
            {
                if (dataReader == null)
                {
                    return null;
                }
                // Only the first row is mapped; the loop returns on its first pass, so any further
                // rows are ignored.
                while (dataReader.Read())
                {
                    model = ReaderBind(dataReader);
                    // A model is cached only when a row was found, passing its id where list and
                    // scalar calls pass 0.
                    if (memcacheKey != "") LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, model, "Norritec_Cnzz", id, key, seconds);
                    return model;
                  
                }
             }
            return null;
		}


		/// <summary>
		/// Loads the first row matching a raw where string, with the same caching and single-row
		/// rules as the id overload.
		/// </summary>
		public DB.SyneLor.Norritec_Cnzz GetModel(string strWhere, int seconds = 0)
		{
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "","");
                return GetModel(para,seconds);
            }
		     
			string tableName = TableName;
            string showField = "*"; 




            string key = "";
            string memcacheKey = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                key = "select * " + TableName + " where " + strWhere + "|" + seconds;
                memcacheKey = Utils.MD5(key);

                object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                if (memobj != null) return memobj as DB.SyneLor.Norritec_Cnzz;

            }


            DB.SyneLor.Norritec_Cnzz model = null;
            using (IDataReader dataReader = LB.DataAccess.DB.Instance.TextExecuteReaderOne(tableName, showField, strWhere, null))
            {
                if (dataReader == null)
                {
                    return null;
                }
                while (dataReader.Read())
                {
                    model = ReaderBind(dataReader);
                    // The cache entry records the loaded row's id, taken from the mapped model
                    // rather than from the filter.
                    if (memcacheKey != "") LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, model, "Norritec_Cnzz", model.id, key, seconds);

                    return model;
                }
             }
			return null;
		}
        /// <summary>
        /// Parameterised single-row lookup; para.Where is passed to the reader with para.Para as
        /// its values.
        /// </summary>
        public DB.SyneLor.Norritec_Cnzz GetModel(SQLPara para, int seconds = 0)
        {

            string tableName = TableName;
            string showField = "*";
            string where = para.Where;



            string key = "";
            string memcacheKey = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Including para.ValueString keeps lookups with the same where text but different
                // values apart in the cache.
                key = "select * " + TableName + " where " + para.Where + "|" + para.ValueString + "|" + seconds;
                memcacheKey = Utils.MD5(key);

                object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                if (memobj != null) return memobj as DB.SyneLor.Norritec_Cnzz;

            }

            DB.SyneLor.Norritec_Cnzz model = null;
            using (IDataReader dataReader = LB.DataAccess.DB.Instance.TextExecuteReaderOne(tableName, showField, where, para.Para))
            {
                if (dataReader == null)
                {
                    return null;
                }
                while (dataReader.Read())
                {
                    model = ReaderBind(dataReader);
                    if (memcacheKey != "") LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, model, "Norritec_Cnzz", model.id, key, seconds);

                    return model;
                }
            }
            return null;
        }


        /// <summary>
        /// Returns one page of rows with all columns, ordered by strFieldOrder; an input with the
        /// "lbsql{" marker is rebuilt as an SQLPara carrying that order.
        /// </summary>
        public List<DB.SyneLor.Norritec_Cnzz> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, strFieldOrder,"");
                return GetList(para,PageSize, page, seconds);
            }
            string tableName = TableName;
            string keyField = "id";
            string showField = "*";



            string key = "";
            string memcacheKey = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Page size and page number are in the key, so each page of the same query is
                // cached on its own.
                key = TableName + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
                memcacheKey = Utils.MD5(key);

                object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                if (memobj != null) return memobj as List<DB.SyneLor.Norritec_Cnzz>;

            }
            List<DB.SyneLor.Norritec_Cnzz> list = new List<DB.SyneLor.Norritec_Cnzz>();
            // Paging is delegated to TextExecuteReader, which receives id as the key field, the
            // order, the filter, PageSize and page.
            using (IDataReader dataReader =LB.DataAccess.DB.Instance.TextExecuteReader(tableName, keyField, showField, strFieldOrder, strWhere, PageSize, page, null))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        list.Add(ReaderBind(dataReader));
                    }
                }
             }
            // Empty pages are never cached, so a query that returns nothing goes to the database
            // on every call.
            if (memcacheKey != "" && list.Count > 0) LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, list, "Norritec_Cnzz", 0, key, seconds);

            return list;
        }
        /// <summary>
        /// Paged list driven by an SQLPara, taking order and where from it; the values in para.Para
        /// are bound when the page is read.
        /// </summary>
        public List<DB.SyneLor.Norritec_Cnzz> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            string tableName = TableName;
            string keyField = "id";
            string showField = "*";
            string strFieldOrder = para.Order;
            string strWhere = para.Where;



            string key = "";
            string memcacheKey = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key adds para.ValueString to the order, filter and paging values so
                // differently bound queries do not share an entry.
                key = TableName + "|" + strFieldOrder + "|" + strWhere + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
                memcacheKey = Utils.MD5(key);

                object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                if (memobj != null) return memobj as List<DB.SyneLor.Norritec_Cnzz>;

            }
            List<DB.SyneLor.Norritec_Cnzz> list = new List<DB.SyneLor.Norritec_Cnzz>();
            using (IDataReader dataReader =LB.DataAccess.DB.Instance.TextExecuteReader(tableName, keyField, showField, strFieldOrder, strWhere, PageSize, page, para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        list.Add(ReaderBind(dataReader));
                    }
                }
             }
            if (memcacheKey != "" && list.Count > 0) LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, list, "Norritec_Cnzz", 0, key, seconds);

            return list;
        }
		/// <summary>
		/// Returns every matching row without paging; empty where or order strings drop their
		/// clause.
		/// </summary>
		public List<DB.SyneLor.Norritec_Cnzz> GetList(string strWhere, string strFieldOrder,int seconds=0)
		{
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                return GetList(para,seconds);
            }
			// The whole statement text, order clause included, becomes the cache key, so a
			// different order gets its own entry.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from "+TableName+" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (strFieldOrder.Trim() != "")
            {
                strSql.Append(" order by " + strFieldOrder);
            }
            string key = "";
            string memcacheKey = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                key = strSql.ToString() + "|" + seconds;
                memcacheKey = Utils.MD5(key);

                object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                if (memobj != null) return memobj as List<DB.SyneLor.Norritec_Cnzz>;

            }
            List<DB.SyneLor.Norritec_Cnzz> list = new List<DB.SyneLor.Norritec_Cnzz>();
			using (IDataReader dataReader =LB.DataAccess.DB.Instance.TextExecuteReader(strSql.ToString(), null))
			{
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        list.Add(ReaderBind(dataReader));
                    }
                }
			 }
            if (memcacheKey != "" && list.Count > 0) LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, list, "Norritec_Cnzz", 0, key, seconds);
			return list;
		}
        /// <summary>
        /// Selects para.ShowField instead of *, but ReaderBind reads id, Ccontent and state by
        /// name, so the field list must return those three columns.
        /// </summary>
        public List<DB.SyneLor.Norritec_Cnzz> GetList(SQLPara para,int seconds=0)
        {
            string tableName=TableName;
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select " + para.ShowField + " from " + tableName ?? "");
            // Where and order clauses are added only when their SQLPara values are non-empty.
            if(para.Where != "") strSql.Append(" where " + para.Where ?? "");
            if(para.Order != "") strSql.Append(" order by " + para.Order ?? "");
            string key = "";
            string memcacheKey = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                key = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                memcacheKey = Utils.MD5(key);

                object memobj = LB.DataAccess.DB.Instance.GetMemchche(memcacheKey);
                if (memobj != null) return memobj as List<DB.SyneLor.Norritec_Cnzz>;

            }
            List<DB.SyneLor.Norritec_Cnzz> list = new List<DB.SyneLor.Norritec_Cnzz>();
            using (IDataReader dataReader =LB.DataAccess.DB.Instance.TextExecuteReader(strSql.ToString(),para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        list.Add(ReaderBind(dataReader));
                    }
                }
            }
            // As in the other list methods, only non-empty lists are stored in the cache.
            if (memcacheKey != "" && list.Count > 0) LB.DataAccess.DB.Instance.SetMemchche(memcacheKey, list, "Norritec_Cnzz", 0, key, seconds);
            return list;

        }
		/// <summary>
		/// Copies posted form values onto an existing model using the current HTTP request, so it
		/// only works while a request is being handled.
		/// </summary>
		public DB.SyneLor.Norritec_Cnzz BindForm(DB.SyneLor.Norritec_Cnzz model)
		{
			// A field is overwritten only when its key is present in the request; missing keys
			// keep the model's current value.
			if (System.Web.HttpContext.Current.Request["Ccontent"] != null) model.Ccontent = LB.Tools.RequestTool.RequestString("Ccontent");
			// RequestInt is given 0 as its fallback, so a present but unreadable state value can
			// become 0.
			if (System.Web.HttpContext.Current.Request["state"] != null) model.state = LB.Tools.RequestTool.RequestInt("state", 0);
			return model;
		}
		/// <summary>
		/// Same binding as BindForm, except that Ccontent is read through RequestSafeString instead
		/// of RequestString.
		/// </summary>
		public DB.SyneLor.Norritec_Cnzz SafeBindForm(DB.SyneLor.Norritec_Cnzz model)
		{
			if (System.Web.HttpContext.Current.Request["Ccontent"] != null) model.Ccontent = LB.Tools.RequestTool.RequestSafeString("Ccontent");
			if (System.Web.HttpContext.Current.Request["state"] != null) model.state = LB.Tools.RequestTool.RequestInt("state", 0);
			return model;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DB.SyneLor.Norritec_Cnzz ReaderBind(IDataReader dataReader)
		{
			// Builds a new model from the reader's current row, so the caller must already have
			// called Read and got true.
			DB.SyneLor.Norritec_Cnzz model=new DB.SyneLor.Norritec_Cnzz();
			object ojb; 
			ojb = dataReader["id"];
			// id and state are assigned only when the column holds a value; on DBNull they keep
			// the model's defaults.
			if(ojb != null && ojb != DBNull.Value)
			{
				model.id=Convert.ToInt32(ojb);
			}
			// Ccontent uses ToString directly, and DBNull's ToString gives an empty string, so a
			// null column becomes "".
			model.Ccontent=dataReader["Ccontent"].ToString();
			ojb = dataReader["state"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.state=Convert.ToInt32(ojb);
			}
			return model;
		}
		#endregion  ExtensionMethod
	}
}
