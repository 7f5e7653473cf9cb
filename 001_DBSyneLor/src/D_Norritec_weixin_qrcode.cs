/*
 * Reads and writes rows of the Norritec_weixin_qrcode table (id, DT_id, Time_add, User_id) through
 * the shared DB.Instance helper: counts, single column values, max id, insert, update, delete,
 * single-row reads and list reads. Most query methods come as a pair, one taking a raw where
 * string and one taking an SQLPara; the string form hands off to the SQLPara form when the text
 * carries the "lbsql{" marker. Read methods take an optional seconds argument. When a memcache
 * instance exists and seconds is above zero, an MD5 of the query text (plus parameter values and
 * paging) becomes a cache key; a hit returns early, and on a miss the query runs and its result is
 * stored. Every row read is turned into a model by ReaderBind, and every statement uses the
 * instance's TableName.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Data.SqlClient;
using System.Collections.Generic;
using LB.DataAccess;
using LB.Tools;
namespace DB.SyneLor
{
	using DB = LB.DataAccess.DB;
	 	//Norritec_weixin_qrcode
		public partial class D_Norritec_weixin_qrcode
	{   	    
		
		
		
		
		
		
		
		#region  BasicMethod

        
        /// <summary>
        /// Backing field for Instance; it is created on the first get, and a caller can replace it
        /// through the setter with an instance built for another table name.
        /// </summary>
        private static D_Norritec_weixin_qrcode _Instance;
        public static D_Norritec_weixin_qrcode Instance
        {
            get
            {
                if (_Instance == null)
                {
                    // The first access builds the instance bound to the default table name, and
                    // later gets return that same object until the setter replaces it.
                    _Instance = new D_Norritec_weixin_qrcode("Norritec_weixin_qrcode");
                }
                return _Instance;
            }
            set
            {
                _Instance = value;
            }
        }
		
		/// <summary>
		/// The table name is spliced straight into every SQL string and cache key below; the
		/// constructor overwrites this default.
		/// </summary>
		private string TableName = "Norritec_weixin_qrcode";
        /// <summary>
        /// A table name given here replaces the default for every query this instance runs.
        /// </summary>
        public D_Norritec_weixin_qrcode(string tablename)
        {
            TableName = tablename;
        }
        
        #region old method
        
        
        /// <summary>
        /// 根据条件获取列值 
        /// </summary>
        public string GetValue(string colName,string strWhere,int seconds=0)
        {
        
             // An empty string is the result both when the scalar is null (Convert.ToString maps
             // null to "") and when any exception is caught below.
             string rtValue="";
	            try {
					StringBuilder strSql=new StringBuilder();
					// colName and strWhere are concatenated into the SQL as they are, so callers
					// must pass fragments that are already valid SQL for this table.
					strSql.Append("select "+colName+" from "+TableName);
					if (strWhere.Trim()!="")
						strSql.Append(" where "+strWhere);
          		    // An empty memcachekey means caching is off for this call; the store step
          		    // after the query tests the key instead of re-checking the memcache instance
          		    // and seconds.
          		    string memcachekey="";
					string memcachestr="";
					 
			        // 使用memcache缓存
			        if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
					{
			            // The key text is the full SQL plus the lifetime, e.g. "select DT_id from
			            // Norritec_weixin_qrcode where id=5|60" hashed with MD5, so the same query
			            // with a different seconds value gets its own entry.
			            memcachestr = strSql.ToString() + "|" + seconds;
			            memcachekey = LB.Tools.Utils.MD5(memcachestr);
			            object memstr = DB.Instance.GetMemchche(memcachekey);
			            if (memstr != null) return memstr.ToString();
			        }
			
				rtValue =  Convert.ToString(DB.Instance.TextExecute(strSql.ToString(),null));
				
				// 使用memcache缓存
				if (memcachekey!="") DB.Instance.SetMemchche(memcachekey, rtValue,"Norritec_weixin_qrcode",0,memcachestr,seconds);
			}
			catch
	        {
	            // A bad column, a bad where clause or a connection error all yield "" instead of
	            // an exception, so callers cannot tell an error from an empty value.
	            rtValue = "";
	        }
			
			return rtValue;
        }
		
		/// <summary>
        /// 根据条件获取列值 
        /// </summary>
        public string GetValue(string colName,SQLPara para,int seconds=0)
        {
        
			// Unlike the string overload, this one has no try/catch, so database errors reach the
			// caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  "+colName+" from "+TableName );
			if (para.Where!="")
				strSql.Append(" where "+para.Where);
			
			string memcachekey="";
			string memcachestr="";
			 
			// 使用memcache缓存
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
			{
			    // para.ValueString goes into the key, so the same where text with different
			    // parameter values maps to different cache entries.
			    memcachestr = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
			    memcachekey = LB.Tools.Utils.MD5(memcachestr);
			    object memstr = DB.Instance.GetMemchche(memcachekey);
			    if (memstr != null) return memstr.ToString();
			}
			
            string rtValue="";
			rtValue = Convert.ToString(DB.Instance.TextExecute(strSql.ToString(),para.Para));
			
			// 使用memcache缓存
			if (memcachekey!="") DB.Instance.SetMemchche(memcachekey, rtValue,"Norritec_weixin_qrcode",0,memcachestr,seconds);
			return rtValue;

        }
		
		
		
		
		/// <summary>
        /// 统计数量
        /// </summary>
		public int Counts(string strWhere,int seconds=0)
		{
		    // IndexOf(...) > 0 requires the marker to appear after position 0; such strings are
		    // parsed into an SQLPara and counted by the parameterised overload with the same cache
		    // lifetime.
		    if (strWhere.IndexOf("lbsql{")>0)
			{
				LB.DataAccess.SQLPara para=new LB.DataAccess.SQLPara(strWhere);
				return Counts(para,seconds);
			}
		
			StringBuilder strSql=new StringBuilder();
			// count(1) counts every matching row; with an empty where clause it counts the whole
			// table.
			strSql.Append("select count(1) from "+TableName);
			if (strWhere.Trim()!="")
				strSql.Append(" where "+strWhere);
			
			string memcachekey="";
			string memcachestr="";
			 
			// 使用memcache缓存
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
			{
			    memcachestr = strSql.ToString() + "|" + seconds;
			    memcachekey = LB.Tools.Utils.MD5(memcachestr);
			    object memstr = DB.Instance.GetMemchche(memcachekey);
			    // A cached count comes back as an object and is converted with Convert.ToInt32
			    // before returning.
			    if (memstr != null) return Convert.ToInt32(memstr);
			}
			
int rtValue=0;
 		    rtValue = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(),null));
 			
			// 使用memcache缓存
			if (memcachekey!="") DB.Instance.SetMemchche(memcachekey, rtValue,"Norritec_weixin_qrcode",0,memcachestr,seconds); 
			return rtValue;
		}
		
		/// <summary>
        /// 统计数量
        /// </summary>
		public int Counts(LB.DataAccess.SQLPara para,int seconds=0)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from "+TableName);
			if (para.Where!="")
				strSql.Append(" where "+para.Where);
			
			string memcachekey="";
			string memcachestr="";
			 
			// 使用memcache缓存
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
			{
			    // The parameter values join the key, so equal where text with different values is
			    // counted and cached separately.
			    memcachestr = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
			    memcachekey = LB.Tools.Utils.MD5(memcachestr);
			    object memstr = DB.Instance.GetMemchche(memcachekey);
			    if (memstr != null) return Convert.ToInt32(memstr);
			}
			
int rtValue=0;
		    rtValue = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(),para.Para));
			
			// 使用memcache缓存
			if (memcachekey!="") DB.Instance.SetMemchche(memcachekey, rtValue,"Norritec_weixin_qrcode",0,memcachestr,seconds);
			return rtValue;
		}
		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxID(string strWhere)
		{
		    // This uses the same marker hand-off as Counts; max id is never cached.
		    if (strWhere.IndexOf("lbsql{")>0)
			{
				LB.DataAccess.SQLPara para=new LB.DataAccess.SQLPara(strWhere);
				return GetMaxID(para);
			}
            StringBuilder strSql=new StringBuilder();
			// The largest id among the matching rows comes back as a scalar and is read with
			// Convert.ToInt32.
			strSql.Append("select max(id) from "+TableName);
			if (strWhere.Trim()!="")
				strSql.Append(" where "+strWhere);
            return Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(),null));
            
        }
		public int GetMaxID(LB.DataAccess.SQLPara para)
		{
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select max(id) from "+TableName);
			if (para.Where!="")
				strSql.Append(" where "+para.Where);
            return Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(),para.Para));
        }		
		        #endregion  old method
		
        #region  ExtensionMethod
        
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Norritec_weixin_qrcode model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into "+TableName+" (");
			// Each column name passes through BaseUtils ColName before it goes into the column
			// list; the values go in as @-parameters, and id is not inserted.
			strSql.Append(BaseUtils.BaseUtilsInstance.ColName("DT_id")+","+BaseUtils.BaseUtilsInstance.ColName("Time_add")+","+BaseUtils.BaseUtilsInstance.ColName("User_id")+")");
			strSql.Append(" values (");
			// The trailing select @@identity makes the scalar result the identity value produced
			// by this insert, and that value becomes the return value.
			strSql.Append("@DT_id,@Time_add,@User_id);select @@identity;");
			SqlParameter[] parameters = {
					new SqlParameter("@DT_id",model.DT_id),
					new SqlParameter("@Time_add",model.Time_add),
					new SqlParameter("@User_id",model.User_id)};
			
			object obj = DB.Instance.TextExecute(strSql.ToString(),parameters);
			// When the scalar comes back null, the method returns 1 instead of an id.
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
		public void Update(Norritec_weixin_qrcode model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update "+TableName+" set ");
			List<string> li=new List<string>();
			// Wrapping UpdateCols in commas makes the test match whole names only. With UpdateCols
			// "Time_add,User_id", the text ",Time_add,User_id," contains ",Time_add," and
			// ",User_id," but not ",DT_id,", so DT_id keeps its stored value. An empty UpdateCols
			// sets all three columns.
			if ((","+model.UpdateCols+",").IndexOf(",DT_id,")>-1 || model.UpdateCols=="")
			li.Add(BaseUtils.BaseUtilsInstance.ColName("DT_id")+"= @DT_id");
			if ((","+model.UpdateCols+",").IndexOf(",Time_add,")>-1 || model.UpdateCols=="")
			li.Add(BaseUtils.BaseUtilsInstance.ColName("Time_add")+"= @Time_add");
			if ((","+model.UpdateCols+",").IndexOf(",User_id,")>-1 || model.UpdateCols=="")
			li.Add(BaseUtils.BaseUtilsInstance.ColName("User_id")+"= @User_id");
			// Join puts commas only between the chosen assignments, e.g. "DT_id= @DT_id,User_id=
			// @User_id" (with names as returned by ColName).
			strSql.Append(string.Join(",",li));
			strSql.Append(" where id=@id");
			
			// All four parameters are always supplied, even for columns left out of the SET list;
			// SQL Server accepts parameters the statement does not reference.
			SqlParameter[] parameters = {
					new SqlParameter("@id", model.id),
					new SqlParameter("@DT_id",model.DT_id),
					new SqlParameter("@Time_add",model.Time_add),
					new SqlParameter("@User_id",model.User_id)};
			// The row is picked by model.id, and nothing is returned, so callers get no count of
			// affected rows.
			DB.Instance.TextExecuteNonQuery(strSql.ToString().Replace(", where id=@id", " where id=@id"),parameters);
		}
		
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
            StringBuilder strSql=new StringBuilder();
			// Deletes only the row whose id equals the argument, which is passed as a parameter.
			strSql.Append("delete from "+TableName+" ");
			strSql.Append(" where id=@id");
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
			DB.Instance.TextExecuteNonQuery(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 删除一条或批量数据
        /// </summary>
        public void Delete(string strWhere)
        {
            // Strings with the marker go to the SQLPara overload; any other strWhere is appended
            // after " where " as raw SQL.
            if (strWhere.IndexOf("lbsql{")>0)
			{
				LB.DataAccess.SQLPara para=new LB.DataAccess.SQLPara(strWhere);
				Delete(para);
			}
			else
			{
				StringBuilder strSql=new StringBuilder();
			    strSql.Append("delete from "+TableName+" ");
			    strSql.Append(" where "+strWhere);
			    DB.Instance.TextExecuteNonQuery(strSql.ToString(),null);
			}
        }
        /// <summary>
        /// 删除
        /// </summary>
        public void Delete(LB.DataAccess.SQLPara para)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from "+TableName+" ");
			// With an empty para.Where, no where clause is added and every row in the table is
			// deleted.
			if (para.Where!="")
				strSql.Append(" where "+para.Where);
            DB.Instance.TextExecuteNonQuery(strSql.ToString(),para.Para);
        }
        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Norritec_weixin_qrcode GetModel(int id,int seconds=0)
		{
			
			 // The reader call takes the table, the field list and the where text as separate
			 // pieces rather than a finished SQL string.
			 string tablename=TableName;
			 string showField="*";
			 string where="id="+id;
			  		    string memcachekey="";
					string memcachestr="";
					 
			        // 使用memcache缓存
			        if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
					{
			            // The cache key text is built from the id and the lifetime, e.g. id 7 with
			            // seconds 30 hashes "select * Norritec_weixin_qrcode where id=7|30".
			            memcachestr = "select * "+TableName+" where id=" + id + "|" + seconds;
			            memcachekey = LB.Tools.Utils.MD5(memcachestr);
			            object memstr = DB.Instance.GetMemchche(memcachekey);
			            // "as" yields null when the cached object is not a Norritec_weixin_qrcode.
			            if (memstr != null) return memstr as Norritec_weixin_qrcode;
			        }
			
		  	Norritec_weixin_qrcode model=null;
			using(IDataReader dataReader =DB.Instance.TextExecuteReaderOne(tablename,showField,where,null))
			{	
				// A null reader is treated as no matching row.
				if (dataReader == null) {return null;}
				// The loop body returns on the first row, so at most one model is built; with no
				// row the code falls through to return null, and nothing is cached for that miss.
				while (dataReader.Read())
				{
				     // ReaderBind maps the row, and the model is cached with the requested id only
				     // when caching is on for this call.
				     model= ReaderBind(dataReader);
				     
			        // 使用memcache缓存
				    if (memcachekey!="") DB.Instance.SetMemchche(memcachekey, model,"Norritec_weixin_qrcode",id,memcachestr,seconds);
					
				     return model;
				}
                return null;
			}
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Norritec_weixin_qrcode GetModel(string strWhere,int seconds=0)
		{
		    // Marker strings become an SQLPara and are read by the parameterised overload with the
		    // same lifetime.
		    if (strWhere.IndexOf("lbsql{")>0)
			{
				LB.DataAccess.SQLPara para=new LB.DataAccess.SQLPara(strWhere);
				return GetModel(para,seconds);
			}
			
			 string tablename=TableName;
			 string showField="*";
			 // strWhere is passed on as the raw where text for the single-row reader.
			 string where=strWhere;
			 
			  		    string memcachekey="";
					string memcachestr="";
					 
			        // 使用memcache缓存
			        if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
					{
			            memcachestr = "select * "+TableName+" where " + strWhere + "|" + seconds;
			            memcachekey = LB.Tools.Utils.MD5(memcachestr);
			            object memstr = DB.Instance.GetMemchche(memcachekey);
			            if (memstr != null) return memstr as Norritec_weixin_qrcode;
			        }
			
		  	Norritec_weixin_qrcode model=null;
			using(IDataReader dataReader =DB.Instance.TextExecuteReaderOne(tablename,showField,where,null))
			{	
				if (dataReader == null) {return null;}
				while (dataReader.Read())
				{
				     // The cache entry is stored with the loaded row's own id as its numeric
				     // argument.
				     model= ReaderBind(dataReader);
				     
			        // 使用memcache缓存
				    if (memcachekey!="") DB.Instance.SetMemchche(memcachekey, model,"Norritec_weixin_qrcode",model.id,memcachestr,seconds);
					
				     return model;
				}
                return null;
			}
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Norritec_weixin_qrcode GetModel(LB.DataAccess.SQLPara para,int seconds=0)
		{
			 string tablename=TableName;
			 string showField="*";
			 // para.Where and para.Para go to the reader together, so the placeholders in the
			 // where text bind to the parameter values.
			 string where=para.Where;
			 
			  		    string memcachekey="";
					string memcachestr="";
					 
			        // 使用memcache缓存
			        if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
					{
			            // The key combines the where text, the parameter values and the lifetime,
			            // so equal text with different values is cached apart.
			            memcachestr = "select * "+TableName+" where " + para.Where + "|" + para.ValueString + "|" + seconds;
			            memcachekey = LB.Tools.Utils.MD5(memcachestr);
			            object memstr = DB.Instance.GetMemchche(memcachekey);
			            if (memstr != null) return memstr as Norritec_weixin_qrcode;
			        }
			
		  	Norritec_weixin_qrcode model=null;
			using(IDataReader dataReader =DB.Instance.TextExecuteReaderOne(tablename,showField,where,para.Para))
			{
				if (dataReader == null) {return null;}
				while (dataReader.Read())
				{
				     model= ReaderBind(dataReader);
				     
			        // 使用memcache缓存
				    if (memcachekey!="") DB.Instance.SetMemchche(memcachekey, model,"Norritec_weixin_qrcode",model.id,memcachestr,seconds);
					
				     return model;
				}
                return null;
			}
		}

		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Norritec_weixin_qrcode> GetList(string strWhere,string strFieldOrder,int PageSize,int page,int seconds=0)
		{
		    // Marker strings build an SQLPara from both the where and the order text and go to the
		    // paged SQLPara overload.
		    if (strWhere.IndexOf("lbsql{")>0)
			{
				LB.DataAccess.SQLPara para=new LB.DataAccess.SQLPara(strWhere,strFieldOrder);
				return GetList(para,PageSize,page,seconds);
			}
		    string tablename=TableName;
		    // The identity column "id", the field list "*", the order, the where text, PageSize
		    // and page are passed to TextExecuteReader as separate pieces.
		    string identity="id"; string where=strWhere;
		    string fldName="*";
		    string memcachekey="";
					string memcachestr="";
					 
			        // 使用memcache缓存
			        if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
					{
			            // The key covers table, order, where, page size, page and lifetime, e.g.
			            // "Norritec_weixin_qrcode|id desc|User_id=3|20|2|60", so each page is
			            // cached on its own.
			            memcachestr =TableName+"|"+ strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
			            memcachekey = LB.Tools.Utils.MD5(memcachestr);
			            object memstr = DB.Instance.GetMemchche(memcachekey);
			            if (memstr != null) return memstr as List<Norritec_weixin_qrcode>;
			        }
			// The list starts empty and is returned empty when nothing matches or the reader is
			// null; only a non-empty list is written to the cache, so empty results are queried
			// again on each call.
			List<Norritec_weixin_qrcode> li=new List<Norritec_weixin_qrcode>();
			using(IDataReader dataReader = DB.Instance.TextExecuteReader(tablename,identity,fldName,strFieldOrder,strWhere,PageSize,page,null))
			{
				if (dataReader != null)
				{
					while(dataReader.Read())
					{
						li.Add(ReaderBind(dataReader));
					}
				}
			}
						// 使用memcache缓存
				if (memcachekey!="" && li.Count>0) DB.Instance.SetMemchche(memcachekey, li,"Norritec_weixin_qrcode",0,memcachestr,seconds);
			
			return li;
		}
		
		
		#region Norritec_weixin_qrcode获取带分页参数的数据列表
		/// <summary>
		/// Norritec_weixin_qrcode获取带分页参数的数据列表
		/// </summary>
		public List<Norritec_weixin_qrcode> GetList(LB.DataAccess.SQLPara para,int PageSize,int page,int seconds=0)
		{
		    string identity="id";
		    string fldName="*";
		    string tablename=TableName;
		    // Order and where come from the SQLPara, and para.ValueString joins the cache key, so
		    // different parameter values give separate cached pages.
		    string strFieldOrder=para.Order;
		    string strWhere=para.Where;
		    
		    string memcachekey="";
					string memcachestr="";
					 
			        // 使用memcache缓存
			        if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
					{
			            memcachestr = TableName + "|" + strFieldOrder + "|" + strWhere + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
			            memcachekey = LB.Tools.Utils.MD5(memcachestr);
			            object memstr = DB.Instance.GetMemchche(memcachekey);
			            if (memstr != null) return memstr as List<Norritec_weixin_qrcode>;
			        }
			List<Norritec_weixin_qrcode> li=new List<Norritec_weixin_qrcode>();
			using(IDataReader dataReader = DB.Instance.TextExecuteReader(tablename,identity,fldName,strFieldOrder,strWhere,PageSize,page,para.Para))
			{
				if (dataReader != null)
				{
					while(dataReader.Read())
					{
						li.Add(ReaderBind(dataReader));
					}
				}
			}
						// 使用memcache缓存
				if (memcachekey!="" && li.Count>0) DB.Instance.SetMemchche(memcachekey, li,"Norritec_weixin_qrcode",0,memcachestr,seconds);
			
			return li;
		}
		#endregion
		#endregion  ExtensionMethod
		
		/// <summary>
		/// Returns all matching rows without paging, building the whole select with an optional
		/// where clause and an optional order by.
		/// </summary>
		public List<Norritec_weixin_qrcode> GetList(string strWhere,string strFieldOrder,int seconds=0)
		{
            // The marker hand-off passes the order text into the SQLPara as well, then uses the
            // unpaged SQLPara overload.
            if (strWhere.IndexOf("lbsql{")>0)
			{
				LB.DataAccess.SQLPara para=new LB.DataAccess.SQLPara(strWhere,strFieldOrder);
				return GetList(para,seconds);
			}

			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from "+TableName+" ");
			if (strWhere.Trim()!="")
				strSql.Append(" where "+strWhere);
			if (strFieldOrder.Trim()!="")
			    strSql.Append(" order by "+strFieldOrder);
			    
			string memcachekey="";
					string memcachestr="";
					 
			        // 使用memcache缓存
			        if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
					{
			            // The key hashes the finished SQL, so different where or order text gets
			            // separate entries.
			            memcachestr = strSql.ToString() + "|" + seconds;
			            memcachekey = LB.Tools.Utils.MD5(memcachestr);
			            object memstr = DB.Instance.GetMemchche(memcachekey);
			            if (memstr != null) return memstr as List<Norritec_weixin_qrcode>;
			        }
			List<Norritec_weixin_qrcode> li=new List<Norritec_weixin_qrcode>();
			using(IDataReader dataReader =DB.Instance.TextExecuteReader(strSql.ToString(),null))
			{
				if (dataReader != null)
				{
					while(dataReader.Read())
					{
						li.Add(ReaderBind(dataReader));
					}
				}
			}
			// 使用memcache缓存
				if (memcachekey!="" && li.Count>0) DB.Instance.SetMemchche(memcachekey, li,"Norritec_weixin_qrcode",0,memcachestr,seconds);
			return li;
		}
		

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Norritec_weixin_qrcode> GetList(LB.DataAccess.SQLPara para,int seconds=0)
        {
            
			string tablename=TableName;
			StringBuilder strSql=new StringBuilder();
			// para.ShowField chooses the selected columns, but ReaderBind reads id, DT_id,
			// Time_add and User_id by name; leaving one out makes that name lookup fail on
			// standard data readers.
			strSql.Append("select "+para.ShowField+" from "+tablename+" ");
			if (para.Where != "") strSql.Append(" where "+para.Where);
			if (para.Order!="")
			    strSql.Append(" order by "+para.Order);
				
			string memcachekey="";
			string memcachestr="";
					 
			// 使用memcache缓存
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds>0) 
			{
			    memcachestr = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
			    memcachekey = LB.Tools.Utils.MD5(memcachestr);
			    object memstr = DB.Instance.GetMemchche(memcachekey);
			    if (memstr != null) return memstr as List<Norritec_weixin_qrcode>;
			}
			List<Norritec_weixin_qrcode> li=new List<Norritec_weixin_qrcode>();
			// Placeholders in para.Where and para.Order bind to para.Para here.
			using(IDataReader dataReader =DB.Instance.TextExecuteReader(strSql.ToString(),para.Para))
			{
				if (dataReader != null)
				{
					while(dataReader.Read())
					{
						li.Add(ReaderBind(dataReader));
					}
				}
			}
			// 使用memcache缓存
			if (memcachekey!="" && li.Count>0) DB.Instance.SetMemchche(memcachekey, li,"Norritec_weixin_qrcode",0,memcachestr,seconds);
			return li;
        }


        #region 辅助方法
		        /// <summary>
		        /// Copies request values onto the given model and returns that same object. A field
		        /// changes only when its name is present in the current request, with 0 or
		        /// DateTime.Now given to RequestTool as the fallback. HttpContext.Current must be
		        /// non-null.
		        /// </summary>
		        public Norritec_weixin_qrcode BindForm(Norritec_weixin_qrcode model)
        {
            if (System.Web.HttpContext.Current.Request["DT_id"] != null) model.DT_id = RequestTool.RequestInt("DT_id",0);
            if (System.Web.HttpContext.Current.Request["Time_add"] != null) model.Time_add = RequestTool.RequestTime("Time_add",DateTime.Now);
            if (System.Web.HttpContext.Current.Request["User_id"] != null) model.User_id = RequestTool.RequestInt("User_id",0);
            return model;
        }
        
        /// <summary>
        /// Same body as BindForm, field for field.
        /// </summary>
        public Norritec_weixin_qrcode SafeBindForm(Norritec_weixin_qrcode model)
        {
            if (System.Web.HttpContext.Current.Request["DT_id"] != null) model.DT_id = RequestTool.RequestInt("DT_id",0);
            if (System.Web.HttpContext.Current.Request["Time_add"] != null) model.Time_add = RequestTool.RequestTime("Time_add",DateTime.Now);
            if (System.Web.HttpContext.Current.Request["User_id"] != null) model.User_id = RequestTool.RequestInt("User_id",0);
            return model;
        }
		
		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public Norritec_weixin_qrcode ReaderBind(IDataReader dataReader)
		{
			// Starts from a fresh model, so any column that is null or DBNull keeps the type's
			// default value.
			Norritec_weixin_qrcode model=new Norritec_weixin_qrcode();
			object ojb; 
			// Columns are read by name, so the reader's result set must contain id, DT_id,
			// Time_add and User_id.
			ojb = dataReader["id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.id=Convert.ToInt32(ojb);
			}
			ojb = dataReader["DT_id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.DT_id=Convert.ToInt32(ojb);
			}
			ojb = dataReader["Time_add"];
			if(ojb != null && ojb != DBNull.Value)
			{
				// Time_add is cast directly, so the column must hold a DateTime; the int columns
				// go through Convert.ToInt32 instead, which also accepts other numeric types.
				model.Time_add=(DateTime)ojb;
			}
			ojb = dataReader["User_id"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.User_id=Convert.ToInt32(ojb);
			}
			return model;
		}
		
        #endregion 辅助方法
		
		
	#endregion  BasicMethod
				

	}
}
