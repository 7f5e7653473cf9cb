/*
 * Reads and writes rows of the Norritec_DT_Config table, each with an id, a DT_id, a Name and a
 * Value. Callers use either a shared singleton or an instance bound to another table name. Every
 * query builds its SQL text here and runs it through DB.Instance, either as raw condition text or,
 * through the SQLPara overloads, as a WHERE string plus bound parameters. Most string overloads
 * hand off to their SQLPara twin when the condition contains the marker "lbsql{" after its first
 * character. Read methods can cache results under an MD5 of the query text, and ReaderBind turns
 * each result row into a model object.
 */
namespace DB.SyneLor
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;
	using LB.Tools;
	using LB.DataAccess;
	
	/// <summary>
	/// 商品类型自定义字段数据访问类D_Norritec_DT_Config
	/// </summary>
	public  class D_Norritec_DT_Config
	{
		/// <summary>
		/// Backing field for Instance; it stays null until the getter is first read or the setter
		/// assigns it.
		/// </summary>
		private static D_Norritec_DT_Config _Instance;		
		
		/// <summary>
		/// 返回D_Norritec_DT_Config实例 
		/// </summary>
		public static D_Norritec_DT_Config Instance {
			get {
				// Lazy creation: the first read builds an instance bound to the default table, and
				// later reads return that same object.
				if (_Instance == null) {
					_Instance=new D_Norritec_DT_Config("Norritec_DT_Config");
				}
				return _Instance;
			}
			// Assigning replaces the shared instance for every later caller. Assigning null makes
			// the next read create a fresh default instance.
			set { _Instance=value; }
		}
		
		
		/// <summary>
		/// Every generated statement names this table; the constructor argument always replaces
		/// this initial value.
		/// </summary>
		private string TableName="Norritec_DT_Config";
		
		
		/// <summary>
		/// 设置当前表名
		/// </summary>
		public D_Norritec_DT_Config(string tablename){
			TableName =tablename;
		}




		
		#region GetValue 读取指定栏目的值
		
		/// <summary>
		/// 读取指定栏目的值
		/// </summary>
		public string GetValue(string colName,string strWhere,int seconds=0)
		{
			// Starts empty so that a failure caught below still yields "" rather than null.
			string Value="";
			try
			{

                StringBuilder strSql = new StringBuilder();
                // colName goes in as raw SQL text, so it may be a column or an expression;
                // whatever TextExecute returns is converted to one string.
                strSql.Append("select " + colName + " from " + TableName + "");
                // A blank or whitespace-only condition leaves the statement without a WHERE
                // clause, so the value comes from the whole table.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }


                string key = "";
                string MD5 = "";

                // The cache is used only when a memcache instance is configured and seconds is
                // positive. Otherwise MD5 stays "" and the store step below is skipped too.
                if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // The key is the full SQL text plus the lifetime, for example "select Value
                    // from Norritec_DT_Config where id=3|60". The same query with 60 and with 120
                    // seconds therefore uses two separate cache entries.
                    key = strSql.ToString() + "|" + seconds;
                    MD5 = Utils.MD5(key);
                    object obj = DB.Instance.GetMemchche(MD5);
                    if (obj != null)
                    {
                        // A cache hit returns at once without touching the database.
                        return obj.ToString();
                    }
                }

                // Convert.ToString turns a null result into "", so a query that finds no row reads
                // the same as a stored empty string.
                Value = Convert.ToString(DB.Instance.TextExecute(strSql.ToString())); ;
                // Stores the fresh value only when a cache key was made above, passing the table
                // name, 0, the readable key and the lifetime alongside it.
                if (MD5 != "") DB.Instance.SetMemchche(MD5, Value, "Norritec_DT_Config", 0, key, seconds);
            }
			catch
			{
				// Any exception, whether from building the SQL, the cache or the query, is
				// swallowed and reported as "".
				Value="";
			}
			return Value;
		}



        /// <summary>
        /// Parameterized twin of GetValue: para.Where supplies the condition text and para.Para the
        /// values bound to it. Unlike the string overload it has no try/catch, so errors reach the
        /// caller.
        /// </summary>
        public string GetValue(string colName, SQLPara para, int seconds = 0)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " + colName + " from " + TableName + "");
            if (para.Where != "") strSql.Append(" where " + para.Where);

            string key = "";
            string MD5 = "";

            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // para.ValueString joins the key so that the same WHERE text with different bound
                // values gets separate cache entries.
                key = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                MD5 = Utils.MD5(key);
                object obj = DB.Instance.GetMemchche(MD5);
                if (obj != null)
                {
                    return obj.ToString();
                }
            }

            string Value = "";


            Value = Convert.ToString(DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (MD5 != "") DB.Instance.SetMemchche(MD5, Value, "Norritec_DT_Config", 0, key, seconds);
            return Value;

        }
		#endregion
		

		
		#region Exists 判断指定mID是否存在数据库中
		
		/// <summary>
		/// 记录总数
		/// </summary>
		/// <param name="strWhere">查询条件</param>
		/// <returns>int</returns>
		public int Counts(string strWhere,int seconds=0)
		{
            // A condition containing "lbsql{" beyond its first character is wrapped in SQLPara and
            // counted by the parameterized overload instead.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "", "");
                return this.Counts(para, seconds);
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                // count(1) yields a single number, 0 when nothing matches, which Convert.ToInt32
                // reads as an int.
                strSql.Append("select count(1) from " + TableName + "");
                if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);

                string key = "";
                string MD5 = "";

                if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    key = strSql.ToString() + "|" + seconds;
                    MD5 = Utils.MD5(key);
                    object obj = DB.Instance.GetMemchche(MD5);
                    if (obj != null)
                    {
                        // Cached counts come back as objects, so they are converted again on a
                        // hit.
                        return Convert.ToInt32(obj);
                    }
                }
                int total = 0;


                total = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString()));
                // The count is cached even when it is 0, unlike the list methods below, which skip
                // empty results.
                if (MD5 != "") DB.Instance.SetMemchche(MD5, total, "Norritec_DT_Config", 0, key, seconds);
                return total;
            }
		}
		
		/// <summary>
		/// 记录总数
		/// </summary>
		/// <param name="para">查询条件</param>
		/// <returns>int</returns>
		public int Counts(SQLPara para,int seconds=0)
		{
            // Same flow as the string overload, but the WHERE text comes from para.Where and its
            // values are bound from para.Para.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + TableName + "");
            if (para.Where != "") strSql.Append(" where " + para.Where);

            string key = "";
            string MD5 = "";

            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key combines SQL text, bound values and lifetime, the same layout
                // GetValue(SQLPara) uses.
                key = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                MD5 = Utils.MD5(key);
                object obj = DB.Instance.GetMemchche(MD5);
                if (obj != null)
                {
                    return Convert.ToInt32(obj);
                }
            }
            int total = 0;


            total = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (MD5 != "") DB.Instance.SetMemchche(MD5, total, "Norritec_DT_Config", 0, key, seconds);
            return total;
		}
		#endregion
		
		#region 获取最大ID
		/// <summary>
		/// 获取当前表最大ID
		/// </summary>
		/// <param name="strWhere">SQL条件语句，如果条件为空，将返回所有记录</param>
		/// <returns>最大ID</returns>
		public  int GetMaxID(string strWhere)
		{
            // Routes marked conditions to GetMaxID(SQLPara). Neither branch caches, so every call
            // queries the database.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "", "");
                return this.GetMaxID(para);
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                // Returns the largest id among the matching rows; the id column name is fixed here
                // rather than taken from the model.
                strSql.Append("select max(id) from " + TableName + "");
                if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);
                return Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString()));
            }
		}
        public int GetMaxID(SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(id) from " + TableName + "");
            if (para.Where != "") strSql.Append(" where " + para.Where);
            return Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), para.Para));
        }
		#endregion
		#region 通用的CURD(增删改查)函数

        #region ADD 增加一条数据
        /// <summary>
        /// 增加一条数据
        /// </summary>
		public int Add(Norritec_DT_Config model)
		{
			// Inserts one row and returns the new identity: the batch ends with select @@identity,
			// and its value is what TextExecute passes back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into "+TableName+" (");            		
            // Column names go through ColName, while the values travel as the @DT_id, @Name and
            // @Value parameters. The id column is left out so the database assigns it.
            strSql.Append( LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("DT_id")+"," + LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Name")+"," + LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Value")+")");
			strSql.Append(" values (");            
            strSql.Append("@DT_id,@Name,@Value);select @@identity;");

			SqlParameter[] parameters = {					
					new SqlParameter("@DT_id", model.DT_id),
					new SqlParameter("@Name", model.Name),
					new SqlParameter("@Value", model.Value)};

			object id = DB.Instance.TextExecute(strSql.ToString(),parameters);
            // A null result yields 1 rather than an id; otherwise an identity of 42, for example,
            // comes back as 42.
            if (id == null)
            {
                return 1;
            }
            else
            {
                return Convert.ToInt32(id);
            }
		}
        #endregion
        #region Update 更新一条数据
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Norritec_DT_Config model)
		{
			// Writes the model's fields back to the row whose id equals model.id; UpdateCols picks
			// which columns are set.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update "+TableName+" set ");
            System.Collections.Generic.List<string> filelist = new System.Collections.Generic.List<string>();
            // Wrapping UpdateCols in commas makes each match whole-name only. UpdateCols
            // "Name,Value" becomes ",Name,Value,", which contains ",Name," and ",Value," but not
            // ",DT_id,", giving SET Name= @Name,Value= @Value. An empty UpdateCols sets all three
            // columns.
            if (("," + model.UpdateCols + ",").IndexOf(",DT_id,") > -1 || model.UpdateCols == "") filelist.Add(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("DT_id")+"= @DT_id");
            if (("," + model.UpdateCols + ",").IndexOf(",Name,") > -1 || model.UpdateCols == "") filelist.Add(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Name")+"= @Name");
            if (("," + model.UpdateCols + ",").IndexOf(",Value,") > -1 || model.UpdateCols == "") filelist.Add(LB.DataAccess.BaseUtils.BaseUtilsInstance.ColName("Value")+"= @Value");
            strSql.Append(string.Join(",", filelist));
			strSql.Append(" where id=@id");
						// All four parameters are supplied whichever columns were chosen, so @id
						// is always bound for the WHERE clause.
						SqlParameter[] parameters = {
					new SqlParameter("@id", model.id),
					new SqlParameter("@DT_id", model.DT_id),
					new SqlParameter("@Name", model.Name),
					new SqlParameter("@Value", model.Value)};
			// The Replace removes a comma left directly before the WHERE clause, if one is
			// present, before the statement runs.
			DB.Instance.TextExecuteNonQuery(strSql.ToString().Replace(", where id=@id", " where id=@id"), parameters);
		}
		#endregion
		
		#region Delete 删除一条/多条数据
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
            //删除配置信息
			StringBuilder strSql=new StringBuilder();
            // Removes the single row with the given id, bound as a parameter; an id that does not
            // exist affects no rows.
            strSql.Append("delete from " + TableName + " ");
			strSql.Append(" where id=@id");
						SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
			DB.Instance.TextExecuteNonQuery(strSql.ToString(),parameters);	
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void Delete(string strWhere)
        {
            // Marked conditions go to Delete(SQLPara). Other text is appended after WHERE as it
            // stands and can remove many rows at once.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "", "");
                this.Delete(para);
            }
            else
            {
                //删除配置信息
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from " + TableName + " ");
                strSql.Append(" where " + strWhere);
                DB.Instance.TextExecuteNonQuery(strSql.ToString());
            }
		}

        public void Delete(SQLPara para)
        {
            //删除配置信息
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            // An empty para.Where leaves no WHERE clause, so every row of the table is deleted.
            if (para.Where != "") strSql.Append(" where " + para.Where);
            DB.Instance.TextExecuteNonQuery(strSql.ToString(), para.Para);
        }
		#endregion
		
		#region GetModel 获取一个实体
		
		/// <summary>
		/// 得到一个实体
		/// </summary>
		public Norritec_DT_Config GetModel(int id,int seconds=0)
		{
            // Looks up one row by id. Because the id is an int, the condition is plain text such
            // as "id=7".
            string tbName = TableName;
            string FieldList = "*";
            string strWhere = "id=" + id;
            string key = "";
            string MD5 = "";
            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The cache key text is built separately from the query condition. For id 7, 30
                // seconds and the default table it reads "select * Norritec_DT_Config where
                // id=7|30".
                key = "select * " + TableName + " where id=" + id + "|" + seconds;
                MD5 = Utils.MD5(key);
                object obj = DB.Instance.GetMemchche(MD5);
                if (obj != null)
                {
                    // The as cast yields null if the cached entry is not a Norritec_DT_Config.
                    return obj as Norritec_DT_Config;
                }
            }


            Norritec_DT_Config model = null;


            // TextExecuteReaderOne receives the table, field list and condition separately and
            // builds the query itself. The using block disposes the reader on every return path.
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tbName, FieldList, strWhere))
            {
                if (dataReader == null) return null;
                // Only the first row is bound, because the return inside the loop stops reading.
                // An empty result falls through to return null.
                while (dataReader.Read())
                {
                    model = ReaderBind(dataReader);
                    // Passes id as the fourth argument here, where the other GetModel overloads
                    // pass model.id; for a row found by id both are the same value.
                    if (MD5 != "") DB.Instance.SetMemchche(MD5, model, "Norritec_DT_Config", id, key, seconds);
                    return model;
                }
            }
            return null;
		}
		/// <summary>
		/// 得到一个实体
		/// </summary>
		public Norritec_DT_Config GetModel(string strWhere,int seconds=0)
		{
            // Marked conditions go to GetModel(SQLPara), with seconds kept.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "", "");
                return this.GetModel(para, seconds);
            }
            else
            {
                string tbName = TableName;
                string FieldList = "*";
                string key = "";
                string MD5 = "";
                if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    key = "select * " + TableName + " where " + strWhere + "|" + seconds;
                    MD5 = Utils.MD5(key);
                    object obj = DB.Instance.GetMemchche(MD5);
                    if (obj != null)
                    {
                        return obj as Norritec_DT_Config;
                    }
                }

                Norritec_DT_Config model = null;


                using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tbName, FieldList, strWhere))
                {
                    if (dataReader == null) return null;
                    // When several rows match, only the first one the reader yields is returned
                    // and the rest are ignored.
                    while (dataReader.Read())
                    {
                        model = ReaderBind(dataReader);
                        // Nothing is cached when no row matches, so a lookup that misses goes to
                        // the database on every call.
                        if (MD5 != "") DB.Instance.SetMemchche(MD5, model, "Norritec_DT_Config", model.id, key, seconds);
                        return model;
                    }
                }
                return null;
            }
		}
        /// <summary>
        /// Parameterized GetModel: para.Where is the condition and para.Para its bound values, and
        /// both are handed to TextExecuteReaderOne.
        /// </summary>
        public Norritec_DT_Config GetModel(SQLPara para, int seconds = 0)
        {
            string tbName = TableName;
            string FieldList = "*";
            string strWhere = para.Where;
            string key = "";
            string MD5 = "";
            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Adding para.ValueString keeps lookups that share the same WHERE text but use
                // different values apart in the cache.
                key = "select * " + TableName + " where " + para.Where + "|" + para.ValueString + "|" + seconds;
                MD5 = Utils.MD5(key);
                object obj = DB.Instance.GetMemchche(MD5);
                if (obj != null)
                {
                    return obj as Norritec_DT_Config;
                }
            }

            Norritec_DT_Config model = null;


            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tbName, FieldList, strWhere, para.Para))
            {
                if (dataReader == null) return null;
                while (dataReader.Read())
                {
                    model = ReaderBind(dataReader);
                    if (MD5 != "") DB.Instance.SetMemchche(MD5, model, "Norritec_DT_Config", model.id, key, seconds);
                    return model;
                }
            }
            return null;
        }
		#endregion
		
		#region GetList 获得数据列表
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Norritec_DT_Config> GetList(string strWhere,string strFieldOrder,int PageSize,int page,int seconds=0)
		{
            // Paged list: marked conditions are routed to the SQLPara overload, with strFieldOrder
            // becoming the SQLPara order.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                return this.GetList(para, PageSize, page, seconds);
            }
            else
            {
                string TbName = TableName;
                string ID = "id";
                string FieldList = "*";
                string key = "";
                string MD5 = "";

                if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // The key lists table, order, condition, page size, page and lifetime, so each
                    // page of each ordering is cached on its own.
                    key = TableName + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
                    MD5 = Utils.MD5(key);
                    object obj = DB.Instance.GetMemchche(MD5);
                    if (obj != null)
                    {
                        return obj as List<Norritec_DT_Config>;
                    }
                }

                List<Norritec_DT_Config> lists = new List<Norritec_DT_Config>();

                // TextExecuteReader does the paging from the table, the key column id, the field
                // list, the order and the condition; this method only binds the rows it returns.
                using (IDataReader dataReader = DB.Instance.TextExecuteReader(TbName, ID, FieldList, strFieldOrder, strWhere, PageSize, page))
                {
                    if (dataReader != null)
                    {
                        while (dataReader.Read())
                        {
                            lists.Add(ReaderBind(dataReader));
                        }
                    }
                }
                // Empty pages are not cached, so a query that matches nothing reaches the database
                // on every call.
                if (MD5 != "" && lists.Count > 0) DB.Instance.SetMemchche(MD5, lists, "Norritec_DT_Config", 0, key, seconds);
                return lists;
            }
		}



        /// <summary>
        /// Same paging as the string overload, with order and condition taken from para and values
        /// bound from para.Para.
        /// </summary>
        public List<Norritec_DT_Config> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            string TbName = TableName;
            string ID = "id";
            string FieldList = "*";
            string strFieldOrder = para.Order;
            string strWhere = para.Where;
            string key = "";
            string MD5 = "";

            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                key = TableName + "|" + strFieldOrder + "|" + strWhere + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
                MD5 = Utils.MD5(key);
                object obj = DB.Instance.GetMemchche(MD5);
                if (obj != null)
                {
                    return obj as List<Norritec_DT_Config>;
                }
            }

            List<Norritec_DT_Config> lists = new List<Norritec_DT_Config>();

            using (IDataReader dataReader = DB.Instance.TextExecuteReader(TbName, ID, FieldList, strFieldOrder, strWhere, PageSize, page, para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        lists.Add(ReaderBind(dataReader));
                    }
                }
            }
            if (MD5 != "" && lists.Count > 0) DB.Instance.SetMemchche(MD5, lists, "Norritec_DT_Config", 0, key, seconds);
            return lists;
        }
		#endregion

        #region GetList 获得数据列表
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Norritec_DT_Config> GetList(string strWhere,string strFieldOrder,int seconds=0)
		{
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                return this.GetList(para, seconds);
            }
            else
            {
                // Unpaged list: returns every matching row, ordered by strFieldOrder when it is
                // not blank.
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

                string key = "";
                string MD5 = "";
                if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    key = strSql.ToString() + "|" + seconds;
                    MD5 = Utils.MD5(key);
                    object obj = DB.Instance.GetMemchche(MD5);
                    if (obj != null)
                    {
                        return obj as List<Norritec_DT_Config>;
                    }
                }

                List<Norritec_DT_Config> lists = new List<Norritec_DT_Config>();


                // A null reader gives an empty list rather than an exception.
                using (IDataReader dataReader = DB.Instance.TextExecuteReader(strSql.ToString()))
                {
                    if (dataReader != null)
                    {
                        while (dataReader.Read())
                        {
                            lists.Add(ReaderBind(dataReader));
                        }
                    }
                }
                if (MD5 != "" && lists.Count > 0) DB.Instance.SetMemchche(MD5, lists, "Norritec_DT_Config", 0, key, seconds);
                return lists;
            }
		}

        /// <summary>
        /// Unlike the other list methods, the selected columns come from para.ShowField. ReaderBind
        /// reads id, DT_id, Name and Value by name, so ShowField must include all four.
        /// </summary>
        public List<Norritec_DT_Config> GetList(SQLPara para,int seconds=0)
        {
            string TbName = TableName;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + para.ShowField + " from " + TbName + "");
            if (para.Where != "") strSql.Append(" where " + para.Where + "");
            if (para.Order != "") strSql.Append(" order by " + para.Order);

            string key = "";
            string MD5 = "";
            if (LB.DataAccess.BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                key = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                MD5 = Utils.MD5(key);
                object obj = DB.Instance.GetMemchche(MD5);
                if (obj != null)
                {
                    return obj as List<Norritec_DT_Config>;
                }
            }


            List<Norritec_DT_Config> lists = new List<Norritec_DT_Config>();
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(strSql.ToString(), para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        lists.Add(ReaderBind(dataReader));
                    }
                }
            }
            if (MD5 != "" && lists.Count > 0) DB.Instance.SetMemchche(MD5, lists, "Norritec_DT_Config", 0, key, seconds);
            return lists;
        }
		#endregion

		#region BindForm 从HTTP提交绑定对象

		/// <summary>
		/// 从HTTP提交绑定对象
		/// </summary>
		public Norritec_DT_Config BindForm(Norritec_DT_Config model)
		{
            // Only fields present in the current request overwrite the model; absent ones keep
            // their values, and id is never read from the request. HttpContext.Current must hold a
            // request when this runs.
            if (HttpContext.Current.Request["DT_id"] != null) model.DT_id = RequestTool.RequestInt("DT_id", 0);
            if (HttpContext.Current.Request["Name"] != null) model.Name = RequestTool.RequestString("Name");
            if (HttpContext.Current.Request["Value"] != null) model.Value = RequestTool.RequestString("Value");


			return model;
		}



        /// <summary>
        /// 从HTTP提交绑定对象
        /// </summary>
        public Norritec_DT_Config SafeBindForm(Norritec_DT_Config model)
        {
            // Same binding as BindForm, except that Name and Value are read with RequestSafeString
            // instead of RequestString.
            if (HttpContext.Current.Request["DT_id"] != null) model.DT_id = RequestTool.RequestInt("DT_id", 0);
            if (HttpContext.Current.Request["Name"] != null) model.Name = RequestTool.RequestSafeString("Name");
            if (HttpContext.Current.Request["Value"] != null) model.Value = RequestTool.RequestSafeString("Value");


            return model;
        }
		#endregion 
		#region ReaderBind
		/// <summary>
		/// 从数据读取器的当前行中获取一个实体
		/// </summary>
		/// <returns>Norritec_DT_Config</returns>
		public Norritec_DT_Config ReaderBind(IDataReader dataReader)
		{
			// Builds a model from the reader's current row, so the caller must already have called
			// Read and had it return true.
			Norritec_DT_Config model=new Norritec_DT_Config();			
			object ojb; 
			
			ojb = dataReader["id"];
			// A NULL id or DT_id leaves that property at whatever the parameterless constructor
			// set.
			if(ojb != null && ojb != DBNull.Value)
			{
				model.id=Convert.ToInt32(ojb);
			}
			
			ojb = dataReader["DT_id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.DT_id=Convert.ToInt32(ojb);
			}			
			// DBNull.ToString() gives "", so a NULL Name or Value becomes an empty string rather
			// than null.
			model.Name=dataReader["Name"].ToString();			
			model.Value=dataReader["Value"].ToString();			
			return model;
		}	



		#endregion

		#endregion
	}
}
