/*
 * Gives data access to one table of supplier configuration rows with columns id, Name, Supplier_id
 * and Value. It builds SQL text and runs it through the shared DB.Instance. Several methods take a
 * raw where string; when that string carries the lbsql{ marker after its first character, they
 * wrap it in SQLPara and hand it to the parameterised overload. Most reads first look in the
 * memcache under an MD5 of the query text and store the result after a miss. Rows become entities
 * through ReaderBind, and BindForm or SafeBindForm fill an entity from the current HTTP request
 * before Add or Update.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using LB.DataAccess;
using LB.Tools;
namespace DB.SyneLor
{
	using DB = LB.DataAccess.DB;

	public class D_Norritec_Supplier_Config
	{
		
				private static D_Norritec_Supplier_Config _Instance;
		/// <summary>
		/// Created lazily on first read and bound to the table name Norritec_Supplier_Config. The
		/// setter lets callers put in another instance, for example one built over a different
		/// table through the public constructor.
		/// </summary>
		public static D_Norritec_Supplier_Config Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new D_Norritec_Supplier_Config("Norritec_Supplier_Config");
					
				}
				return _Instance;
			}
			set { _Instance = value; }
		}
		#region 自定义SQLPara

/// <summary>
/// Every statement and cache key in this class uses this name. The constructor always overwrites
/// this default, so Instance or the caller decides the table.
/// </summary>
private string TableName = "Norritec_Supplier_Config";
public D_Norritec_Supplier_Config(string tablename)
        {
            this.TableName = tablename;

        }
        #region GetValue获取某列的字段
        /// <summary>
        /// Returns the scalar result of TextExecute as a string. colName goes into the select list
        /// exactly as given. Any exception, whether from the query or the cache, is caught and
        /// turns into an empty string; the SQLPara overload catches nothing.
        /// </summary>
        public string GetValue(string colName, string strWhere, int seconds = 0)
        {
			string result = "";
            try
            {

                StringBuilder strSql = new StringBuilder();
                strSql.Append("select " + colName + " from " + TableName);
                // Trim keeps a where string made only of spaces from adding a bare where keyword.
                // A null strWhere throws here and lands in the catch, so the method returns an
                // empty string.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                
                string cachekey = "";
                string md5 = "";
                // Caching needs both a configured memcache and a positive lifetime. Otherwise md5
                // stays empty, and that also skips the write after the query. The key is the full
                // SQL plus the lifetime, e.g. "select Value from Norritec_Supplier_Config where
                // id=5|60", hashed with MD5 so any query length yields a fixed-size key.
                if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    cachekey = strSql.ToString() + "|" + seconds;
                    md5 = Utils.MD5(cachekey);
                    object cacheValue = DB.Instance.GetMemchche(md5);
                    if (cacheValue != null)
                        return cacheValue.ToString();
                }
                // Convert.ToString turns a null or DBNull scalar into an empty string. That empty
                // string is still cached when md5 is set.
                result = Convert.ToString(DB.Instance.TextExecute(strSql.ToString()));
                if (md5 != "")
                    DB.Instance.SetMemchche(md5, result, "Norritec_Supplier_Config", 0, cachekey, seconds);

            }
            catch
            {

                result = "";
            }
			return result;
        }
        /// <summary>
        /// Same flow as the string overload, but the parameter values travel in para.Para and
        /// exceptions are not caught here.
        /// </summary>
        public string GetValue(string colName, SQLPara para, int seconds=0 )
        {
		    StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " + colName + " from " + TableName);
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
            string cachekey = "";
            string md5 = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // ValueString adds the parameter values to the key, so the same where text with
                // different values gets a separate cache entry.
                cachekey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                md5 = Utils.MD5(cachekey);
                object cacheValue = DB.Instance.GetMemchche(md5);
                if (cacheValue != null)
                    return cacheValue.ToString();
            }
            string result = "";
            result = Convert.ToString(DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if(md5!="")
             DB.Instance.SetMemchche(md5, result, "Norritec_Supplier_Config", 0, cachekey, seconds);
            return result;
        }
    /// <summary>
        /// 计算满足条件的记录数
        /// </summary>
        public int Counts(string strWhere,int seconds=0)
        {
            // IndexOf > 0 requires the marker to sit after the first character. A string that
            // starts with lbsql{ stays on the plain path below.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "", "");
                return Counts(para, seconds);
            }

            StringBuilder strSql=new StringBuilder();
            // count(1) counts the rows matching the filter. A cached count comes back as an object
            // and is converted again with Convert.ToInt32.
            strSql.Append("select count(1) from " + TableName);
            if (strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }

            string cachekey = "";
            string md5 = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                cachekey = strSql.ToString() + "|" + seconds;
                md5 = Utils.MD5(cachekey);
                object cacheValue = DB.Instance.GetMemchche(md5);
                if (cacheValue != null)
                    return Convert.ToInt32(cacheValue);
            }
			// The count is cached even when it is zero, unlike the list methods, which skip empty
			// results.
			int result=0;
			result=Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString()));
            if (md5 != "")
                DB.Instance.SetMemchche(md5, result, "Norritec_Supplier_Config", 0, cachekey, seconds);
			return result;
        }
        /// <summary>
        /// 计算满足条件的记录数 
        /// </summary>
        public int Counts(SQLPara para,int seconds=0)
        {
		    StringBuilder strSql = new StringBuilder();
            // An empty para.Where counts the whole table. The key below includes ValueString, so
            // parameter values separate the cache entries.
            strSql.Append("select count(1) from " + TableName);
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
			string cachekey="";
			string md5="";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance  != null && seconds > 0)
			{
                cachekey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                md5 = Utils.MD5(cachekey);
				object cacheValue=DB.Instance.GetMemchche(md5);
				if (cacheValue!=null)
					return Convert.ToInt32(cacheValue);
			}
			int result=0;
            result = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (md5 != "")
                DB.Instance.SetMemchche(md5, result, "Norritec_Supplier_Config", 0, cachekey, seconds);
			return result;
        }
		/// <summary>
        /// 得到最大值
        /// </summary>
		public int GetMaxID(string strWhere)
        {
			// GetMaxID never touches the cache, so every call reaches the database.
			if (strWhere.IndexOf("lbsql{")>0)
			{
				SQLPara para=new SQLPara(strWhere, "", "");
				return GetMaxID(para);
			}
		    StringBuilder strSql=new StringBuilder();
            // Takes max(id) over the rows matching the filter, or over the whole table when the
            // filter is empty.
            strSql.Append("select max(id) from " + TableName);
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
			return Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString()));
        }
		  /// <summary>
        /// 得到最大值
        /// </summary>
        public int GetMaxID(SQLPara para)
        {
		     StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(id) from " + TableName);
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
			return Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), para.Para));
        }
		#endregion
		#endregion
	#region 公用方法




		/// <summary>
		/// 添加一条数据
		/// </summary>
		public int Add(Norritec_Supplier_Config model)
		{
			// Column names pass through ColName, while the values are bound as parameters. The
			// trailing select @@identity makes TextExecute return the identity of the new row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into " + TableName + " (");
			strSql.Append(BaseUtils.BaseUtilsInstance.ColName(@"Name")+",");
			strSql.Append(BaseUtils.BaseUtilsInstance.ColName(@"Supplier_id")+",");
			strSql.Append(BaseUtils.BaseUtilsInstance.ColName(@"Value")+")");
			strSql.Append(" values (");
			strSql.Append("@Name,@Supplier_id,@Value);select @@identity;");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", model.Name),
					new SqlParameter("@Supplier_id", model.Supplier_id),
					new SqlParameter("@Value", model.Value)};
			
 object result =DB.Instance.TextExecute(strSql.ToString(),parameters);
 // A null result maps to 1 instead of an id. Any other result is converted, so callers normally
 // receive the new row's id.
 if (result == null)
 {
  return 1;
 }
 else
 {
  return Convert.ToInt32(result);
 }
		}



	
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Norritec_Supplier_Config model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update " + TableName + " set ");
			List<String> colSQL=new List<String>();
			
			// UpdateCols is a comma list of column names. Wrapping it in commas makes ",Name,"
			// match only a whole entry, so an entry such as FullName does not count as Name. An
			// empty UpdateCols updates all three columns. Example: UpdateCols "Value" yields a set
			// list with only the Value assignment.
			if ((","+ model.UpdateCols+",").IndexOf(",Name,")>-1 || model.UpdateCols=="")
				colSQL.Add(BaseUtils.BaseUtilsInstance.ColName(@"Name")+"= @Name");
			if ((","+ model.UpdateCols+",").IndexOf(",Supplier_id,")>-1 || model.UpdateCols=="")
				colSQL.Add(BaseUtils.BaseUtilsInstance.ColName(@"Supplier_id")+"= @Supplier_id");
			if ((","+ model.UpdateCols+",").IndexOf(",Value,")>-1 || model.UpdateCols=="")
				colSQL.Add(BaseUtils.BaseUtilsInstance.ColName(@"Value")+"= @Value");
			
			// The assignments are joined with commas in the fixed order Name, Supplier_id, Value.
			strSql.Append(string.Join(",",colSQL));
			
			strSql.Append(" where id=@id");
			// All four parameters are always supplied, even for columns left out of the set list.
			// @id picks the single row to change.
			SqlParameter[] parameters = {
					new SqlParameter("@id", model.id),
					new SqlParameter("@Name", model.Name),
					new SqlParameter("@Supplier_id", model.Supplier_id),
					new SqlParameter("@Value", model.Value)};
			
// The Replace removes a comma that sits directly before the where clause, if one is there.
DB.Instance.TextExecuteNonQuery(strSql.ToString().Replace(", where id=@id"," where id=@id"), parameters);

		}



		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			
			// Removes the row with this id, with the id bound as a parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from " + TableName + " ");
			strSql.Append(" where id=@id");
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
			
			DB.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string strWhere)
        {
			// Same marker routing as the read methods. The return keeps the plain delete below
			// from also running.
			if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "", "");
                Delete(para);
				return;
            }
		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from " + TableName + " ");
			// The where keyword is always appended on this path, so strWhere is expected to hold a
			// condition.
			strSql.Append(" where "+strWhere);
			DB.Instance.TextExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(SQLPara para)
        {
		    StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            // An empty para.Where leaves the statement without a where clause, so it removes every
            // row of the table.
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
            DB.Instance.TextExecuteNonQuery(strSql.ToString(), para.Para);
        }

		
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Norritec_Supplier_Config GetModel(int id,int seconds=0)
		{
			// Fetches one row by id through TextExecuteReaderOne, which receives the table, the
			// column list and the where text as separate arguments.
			string tablename = TableName;
            string colums = "*";
            string strWhere = "id=" + id;
			
			string cachekey="";
			string md5="";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
                // For id 7 and 60 seconds the key is "select * Norritec_Supplier_Config where
                // id=7|60" before hashing. A cached value of another type becomes null through the
                // as cast.
                cachekey = "select * " + TableName + " where id=" + id + "|" + seconds;
                md5 = Utils.MD5(cachekey);
				object cacheValue=DB.Instance.GetMemchche(md5);
				if (cacheValue!=null)
					return cacheValue as Norritec_Supplier_Config;
			}
			
			Norritec_Supplier_Config model=null;
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tablename, colums, strWhere))
            {
                // A null reader is treated as no row, and the method returns null.
                if (dataReader == null)
					return null;
                // The loop returns on the first row, so at most one entity is read. Only a found
                // entity is cached, tagged with the requested id.
                while (dataReader.Read())
                {
					model=ReaderBind(dataReader);
                    if (md5!="")
                  		DB.Instance.SetMemchche(md5, model, "Norritec_Supplier_Config", id, cachekey, seconds);
                    return model;
					
                }
            }
            return null;
		}
		 /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Norritec_Supplier_Config GetModel(string strWhere,int seconds=0)
        {
			// Routes to the SQLPara overload when the marker is present, passing the lifetime
			// along.
			if (strWhere.IndexOf("lbsql{")>0)
			{
				SQLPara para=new SQLPara(strWhere, "", "");
				return GetModel(para,seconds);
			}
			string tablename = TableName;
            string colums = "*";
			
			string cachekey="";
			string md5="";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
                // The key embeds the raw where text, so two filters that differ only in spacing
                // get separate entries.
                cachekey = "select * " + TableName + " where " + strWhere + "|" + seconds;
                md5 = Utils.MD5(cachekey);
				object cacheValue=DB.Instance.GetMemchche(md5);
				if (cacheValue!=null)
					return cacheValue as Norritec_Supplier_Config;
			}
			
			Norritec_Supplier_Config model=null;
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tablename, colums, strWhere))
            {
                if (dataReader == null)
					return null;
                while (dataReader.Read())
                {
					model=ReaderBind(dataReader);
                    if (md5!="")
                  		DB.Instance.SetMemchche(md5, model, "Norritec_Supplier_Config", model.id, cachekey, seconds);
                    return model;
					
                }
            }
            return null;
        }
		 /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Norritec_Supplier_Config GetModel(SQLPara para,int seconds=0)
        {
			string tablename = TableName;
            string colums = "*";
            string strWhere = para.Where;
			
			string cachekey="";
			string md5="";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
                // The key joins the where text, the parameter values and the lifetime, matching
                // the other SQLPara reads.
                cachekey = "select * " + TableName + " where " + para.Where + "|" + para.ValueString + "|" + seconds;
                md5 = Utils.MD5(cachekey);
				object cacheValue=DB.Instance.GetMemchche(md5);
				if (cacheValue!=null)
					return cacheValue as Norritec_Supplier_Config;
			}
			
			Norritec_Supplier_Config model=null;
            // The parameters go with the where text, so values in para.Para fill the placeholders
            // in para.Where.
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tablename, colums, strWhere,para.Para))
            {
                if (dataReader == null)
					return null;
                while (dataReader.Read())
                {
					model=ReaderBind(dataReader);
                    if (md5!="")
                  		DB.Instance.SetMemchche(md5, model, "Norritec_Supplier_Config", model.id, cachekey, seconds);
                    return model;
					
                }
            }
            return null;
        }
        /// <summary>
        /// 得到一个对象列表
        /// </summary>
        public List<Norritec_Supplier_Config> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds=0)
        {
			if (strWhere.IndexOf("lbsql{")>0)
			{
				// strFieldOrder becomes the second SQLPara argument, so the order survives the
				// switch to the parameterised overload.
				SQLPara para=new SQLPara(strWhere, strFieldOrder, "");
				return GetList(para, PageSize, page, seconds);
			}
			
			string tablename = TableName;
            string key = "id";
            string colums = "*";
			string cachekey="";
			string md5="";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance  != null && seconds > 0)
			{
                // Every input that shapes the page is in the key: table, order, filter, page size,
                // page and lifetime.
                cachekey = tablename + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
                md5 = Utils.MD5(cachekey);
				object cacheValue=DB.Instance.GetMemchche(md5);
				if (cacheValue!=null)
					return cacheValue as List<Norritec_Supplier_Config>;
			}
			
			List<Norritec_Supplier_Config> modelList = new List<Norritec_Supplier_Config>();
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(tablename, key, colums, strFieldOrder, strWhere, PageSize, page ))
            {
                // A null reader yields an empty list rather than null.
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        modelList.Add(ReaderBind(dataReader));
                    }
                }
            }
            // Empty lists are not cached, so a filter that matches nothing queries the database
            // again on every call.
            if (md5!="" && modelList.Count>0)
				DB.Instance.SetMemchche(md5, modelList,"Norritec_Supplier_Config",0, cachekey, seconds);	
            return modelList;
        }
		 /// <summary>
        /// 得到一个对象列表
        /// </summary>
        public List<Norritec_Supplier_Config> GetList(SQLPara para,  int PageSize, int page,  int seconds=0)
        {
			
			string tablename = TableName;
            string key = "id";
            string colums = "*";
			// Order and filter come from the SQLPara, and paging follows the same path as the
			// string overload.
			string strFieldOrder = para.Order;
			string strWhere = para.Where;
			string cachekey="";
			string md5="";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance  != null && seconds > 0)
			{
                // ValueString sits between the filter and the paging values, so each set of
                // parameter values caches its own pages.
                cachekey = tablename + "|" + strFieldOrder + "|" + strWhere + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
                md5 = Utils.MD5(cachekey);
				object cacheValue=DB.Instance.GetMemchche(md5);
				if (cacheValue!=null)
					return cacheValue as List<Norritec_Supplier_Config>;
			}
			
			List<Norritec_Supplier_Config> modelList = new List<Norritec_Supplier_Config>();
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(tablename, key, colums, strFieldOrder, strWhere, PageSize, page,para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        modelList.Add(ReaderBind(dataReader));
                    }
                }
            }
            if (md5!="" && modelList.Count>0)
				DB.Instance.SetMemchche(md5, modelList,"Norritec_Supplier_Config",0, cachekey, seconds);	
            return modelList;
        }

        /// <summary>
        /// 得到一个对象列表
        /// </summary>
        public List<Norritec_Supplier_Config> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                return GetList(para, seconds);
            }

            // Builds the whole statement here with no paging, returning every matching row in the
            // given order.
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
            string cachekey = "";
            string md5 = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key is the finished SQL text plus the lifetime. The order clause is part of
                // that text, so differently sorted lists are cached apart.
                cachekey = strSql.ToString() + "|" + seconds;
                md5 = Utils.MD5(cachekey);
                object cacheValue = DB.Instance.GetMemchche(md5);
                if (cacheValue != null)
                    return cacheValue as List<Norritec_Supplier_Config>;
            }
            List<Norritec_Supplier_Config> modelList = new List<Norritec_Supplier_Config>();
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(strSql.ToString()))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        modelList.Add(ReaderBind(dataReader));
                    }
                }
            }
            if (md5 != "" && modelList.Count > 0)
                DB.Instance.SetMemchche(md5, modelList, "Norritec_Supplier_Config", 0, cachekey, seconds);
            return modelList;
        }
		 /// <summary>
        /// 得到一个对象列表
        /// </summary>
        public List<Norritec_Supplier_Config> GetList(SQLPara para,int seconds=0)
        {
			string tablename = TableName;
		    StringBuilder strSql = new StringBuilder();
            // para.ShowField chooses the columns. ReaderBind reads id, Name, Supplier_id and Value
            // by name, so the field list needs all four of them.
            strSql.Append("select " + para.ShowField + " from " + tablename);
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
            if (para.Order != "")
                strSql.Append(" order by " + para.Order);

            string cachekey = "";
            string md5 = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The parameter values join the key, as in the other SQLPara reads.
                cachekey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;

                md5 = Utils.MD5(cachekey);
                object cacheValue = DB.Instance.GetMemchche(md5);
                if (cacheValue != null)
                    return cacheValue as List<Norritec_Supplier_Config>;
            }
			
            List<Norritec_Supplier_Config> modelList = new List<Norritec_Supplier_Config>();
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(strSql.ToString(), para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        modelList.Add(ReaderBind(dataReader));
                    }
                }
            }
            if(md5!="" && modelList.Count > 0)
				DB.Instance.SetMemchche(md5, modelList,"Norritec_Supplier_Config",0, cachekey, seconds);				
            return modelList;
        }
 #region
		 /// <summary>
        /// 客户端数据绑定
        /// </summary>
		public  Norritec_Supplier_Config BindForm(Norritec_Supplier_Config model)
        {

			// Only request fields that are present overwrite the entity; absent fields keep their
			// current values. This lets a form post a subset of fields before Update.
			if (System.Web.HttpContext.Current.Request ["Name"] != null)
				model.Name = RequestTool.RequestString("Name");
			if (System.Web.HttpContext.Current.Request ["Supplier_id"] != null)
				model.Supplier_id = RequestTool.RequestInt("Supplier_id",0);
			if (System.Web.HttpContext.Current.Request ["Value"] != null)
				model.Value = RequestTool.RequestString("Value");
			return model;
        }
		 /// <summary>
        /// 客户端数据安全绑定
        /// </summary>
		public Norritec_Supplier_Config SafeBindForm(Norritec_Supplier_Config model)
        {

			// Same as BindForm, except that the text fields are read with RequestSafeString
			// instead of RequestString. Supplier_id is read the same way in both methods.
			if (System.Web.HttpContext.Current.Request ["Name"] != null)
				model.Name = RequestTool.RequestSafeString("Name");
			if (System.Web.HttpContext.Current.Request ["Supplier_id"] != null)
				model.Supplier_id = RequestTool.RequestInt("Supplier_id",0);
			if (System.Web.HttpContext.Current.Request ["Value"] != null)
				model.Value = RequestTool.RequestSafeString("Value");
			return model;
        }
		/// <summary>
		/// Maps the current reader row to a new entity. id and Supplier_id are converted only when
		/// they are not DBNull and otherwise keep their defaults. Every other read method builds
		/// its entities here.
		/// </summary>
		public  Norritec_Supplier_Config ReaderBind(IDataReader dataReader)
        {
			Norritec_Supplier_Config model=new Norritec_Supplier_Config();
			object ojb; 
			


			ojb = dataReader["id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.id=Convert.ToInt32(ojb);
			}
			// ToString on a DBNull value gives an empty string, so a database NULL in Name or
			// Value becomes "" instead of null.
			model.Name= dataReader["Name"].ToString();
			ojb = dataReader["Supplier_id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Supplier_id=Convert.ToInt32(ojb);
			}
			model.Value= dataReader["Value"].ToString();

			return model;
		}
		#endregion
 #endregion
    }
}
