/*
 * Provides data access for inquiry records. Each query method builds SQL text from the configured
 * table name and passes it to DB.Instance to execute. Any method that takes a positive seconds
 * value first looks in memcache, under an MD5 of the query text, and stores a fresh result there
 * afterwards. String filters containing an "lbsql{" marker are wrapped in SQLPara and passed to
 * the parameterised overload. BindForm, SafeBindForm and ReaderBind fill a Norritec_Inquiry model
 * from the current HTTP request or from a data reader.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using LB.Tools;
using LB.DataAccess;

namespace DB.SyneLor
{
	using DB = LB.DataAccess.DB;

	/// <summary>
	///数据访问D_Norritec_Inquiry
	///</summary>
	public class D_Norritec_Inquiry
	{
		/// <summary>
		/// Table that every query targets. The constructor replaces it, so one class can serve any
		/// table with the same columns.
		/// </summary>
		private string TableName = "Norritec_Inquiry";
		public D_Norritec_Inquiry(string tablename)
		{
			TableName = tablename;
		}
		/// <summary>
		/// Shared default accessor. It is built lazily with the default table name on the first
		/// get, and the setter lets another instance take its place.
		/// </summary>
		private static D_Norritec_Inquiry _Instance;
		public static D_Norritec_Inquiry Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new D_Norritec_Inquiry("Norritec_Inquiry");
				}
				return _Instance;
			}
			set { _Instance = value; }
		}
    /// <summary>
    /// 获取字段值
    /// </summary>
    /// <returns>返回字段值</returns>
    public string GetValue(string colName, string strWhere, int seconds = 0)
    {
           // Starts empty so that any failure in the try block yields "" rather than an exception.
           string v = "";
            try
            {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select "+colName+" from "+ TableName +"");
            // An all-blank filter adds no where clause, so the first row's value from the whole
            // table is returned.
            if (strWhere.Trim() != "")
            {
                    strSql.Append(" where " + strWhere);
            }
            string cachekey = "";
            string md5 = "";
            // Caching is used only when a memcache client exists and seconds is above zero.
            // Otherwise md5 stays "", and that is the flag that skips the store step below.
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key joins the full SQL and the lifetime, so the same query cached with a
                // different lifetime gets a separate entry. For example, "select Email from
                // Norritec_Inquiry where id=5|60" is hashed to form the key.
                cachekey = strSql.ToString() + "|" + seconds;
                md5 = Utils.MD5(cachekey);
                object data = (object)DB.Instance.GetMemchche(md5);
                if (data != null)
                {
                        return data.ToString();
                }
            }
            v = Convert.ToString(DB.Instance.TextExecute(strSql.ToString(), null));
            // The result is stored under the Norritec_Inquiry group with item id 0, using the same
            // lifetime.
            if (md5 != "") DB.Instance.SetMemchche(md5, v, "Norritec_Inquiry", 0, cachekey, seconds);
            }
            catch
            {
                v = "";
            }
            return v;
    }

    /// <summary>
    /// 获取字段值
    /// </summary>
    /// <returns>返回字段值</returns>
    public string GetValue(string colName, SQLPara para, int seconds = 0)
    {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  "+ colName + " from " + TableName + "");
            if (para.Where != "")
                strSql.Append(" where " + para.Where);

            string cachekey = "";
            string md5 = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Parameter values are part of the key, so queries with the same where text but
                // different values are cached separately.
                cachekey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                md5 = Utils.MD5(cachekey);
                object data = (object)DB.Instance.GetMemchche(md5);
                if (data != null)
                {
                    return data.ToString();
                }
            }
            string v = "";
            v = Convert.ToString(DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (md5 != "") DB.Instance.SetMemchche(md5, v, "Norritec_Inquiry", 0, cachekey, seconds);
            return v;
    }

		/// <summary>
		/// 获取记数
		/// </summary>
		/// <returns>返回数量</returns>
		public int Counts(string strWhere, int seconds = 0)
		{
            // The marker must appear after position 0 to take this route. A filter that starts
            // with "lbsql{" is treated as plain SQL. This check is repeated in every string
            // overload below.
            if (strWhere.IndexOf("lbsql{") > 0) 
            {
		    	// Only the where text is given; the order and third SQLPara arguments are empty.
		    	SQLPara para_0 = new SQLPara(strWhere, "", "");
		    	return this.Counts(para_0, seconds);
            }

			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from " + TableName + "");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			string cachekey = "";
			string md5 = "";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				cachekey = strSql.ToString() + "|" + seconds;
				md5 = Utils.MD5(cachekey);
				object data = (object)DB.Instance.GetMemchche(md5);
				if (data != null)
				{
					// Cached counts are converted back with Convert.ToInt32, whatever type the
					// cache returned.
					return Convert.ToInt32(data);
				}
			}
            int j = 0;
            j = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), null));
			// The count is cached even when it is zero.
			if (md5 != "") DB.Instance.SetMemchche(md5, j, "Norritec_Inquiry", 0, cachekey, seconds);
			return j;
		}

		/// <summary>
		/// 获取记数
		/// </summary>
		/// <returns>返回数量</returns>
		public int Counts(SQLPara para, int seconds = 0)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from " + TableName + "");
			if (para.Where != "")
				strSql.Append(" where " + para.Where);

			string cachekey = "";
			string md5 = "";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				cachekey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
				md5 = Utils.MD5(cachekey);
				object data = (object)DB.Instance.GetMemchche(md5);
				if (data != null)
				{
					return Convert.ToInt32(data);
				}
			}
            int j = 0;
            j = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), para.Para));
			if (md5 != "") DB.Instance.SetMemchche(md5, j, "Norritec_Inquiry", 0, cachekey, seconds);
			return j;
		}

		/// <summary>
		/// 获取最大ID
		/// </summary>	
		public int GetMaxID(string strWhere)
		{

            // Same "lbsql{" routing as Counts; no cache is used for the maximum id.
            if (strWhere.IndexOf("lbsql{") > 0) 
            {
		    	SQLPara para_0 = new SQLPara(strWhere, "", "");
		    	return this.GetMaxID(para_0);
            }

			StringBuilder strSql = new StringBuilder();
			strSql.Append("select max(id) from " + TableName + "");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// The single scalar from TextExecute is converted to int.
			int i = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), null));
			return i;
		}
		/// <summary>
		/// 获取最大ID
		/// </summary>	
		public int GetMaxID(SQLPara para)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select max(id) from " + TableName + "");
			// An empty Where returns the maximum id over the whole table.
			if (para.Where != "")
				strSql.Append(" where " + para.Where);

			int i = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), para.Para));
			return i;
		}
		/// <summary>
		///  增加一行数据
		/// </summary>
		public int Add(Norritec_Inquiry model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into " + TableName + " (");
			// Each column name passes through ColName, while the parameter names in the values
			// list stay fixed. The nine columns and the nine @ names must stay in the same order.
			strSql.Append(BaseUtils.BaseUtilsInstance.ColName("Content") + "," +BaseUtils.BaseUtilsInstance.ColName("Email") + "," +BaseUtils.BaseUtilsInstance.ColName("Language") + "," +BaseUtils.BaseUtilsInstance.ColName("Phone") + "," +BaseUtils.BaseUtilsInstance.ColName("Subject") + "," +BaseUtils.BaseUtilsInstance.ColName("Time_Add") + "," +BaseUtils.BaseUtilsInstance.ColName("Time_Update") + "," +BaseUtils.BaseUtilsInstance.ColName("Type_id_InquiryStatus") + "," +BaseUtils.BaseUtilsInstance.ColName("UserName") + ")");
            strSql.Append(" values (");
            // The trailing select @@identity makes the scalar result the id generated by this
            // insert.
            strSql.Append("@Content,@Email,@Language,@Phone,@Subject,@Time_Add,@Time_Update,@Type_id_InquiryStatus,@UserName);select @@identity;");

            SqlParameter[] parameters = {
					new SqlParameter("@Content", model.Content),
					new SqlParameter("@Email", model.Email),
					new SqlParameter("@Language", model.Language),
					new SqlParameter("@Phone", model.Phone),
					new SqlParameter("@Subject", model.Subject),
					new SqlParameter("@Time_Add", model.Time_Add),
					new SqlParameter("@Time_Update", model.Time_Update),
					new SqlParameter("@Type_id_InquiryStatus", model.Type_id_InquiryStatus),
					new SqlParameter("@UserName", model.UserName)};


			object obj = DB.Instance.TextExecute(strSql.ToString(), parameters);
			if (obj == null)
			{
				// With no scalar returned, 1 is given back in place of an id.
				return 1;
			}
			else
			{
				return Convert.ToInt32(obj);
			}

		}
		///// <summary>
		///// 更新一行数据
		///// </summary>
		public void Update(Norritec_Inquiry model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update " + TableName + " set ");
            List<string> field = new List<string>();
            // UpdateCols is treated as a comma list. Wrapping it in commas makes the test match
            // whole names only. For example, "Email,Phone" becomes ",Email,Phone,", which contains
            // ",Email," but would not match a column named "Mail". An empty UpdateCols selects all
            // nine columns.
            if (("," + model.UpdateCols + ",").IndexOf(",Content,") > -1||model.UpdateCols=="")
                field.Add(BaseUtils.BaseUtilsInstance.ColName("Content") + "= @Content");
            if (("," + model.UpdateCols + ",").IndexOf(",Email,") > -1||model.UpdateCols=="")
                field.Add(BaseUtils.BaseUtilsInstance.ColName("Email") + "= @Email");
            if (("," + model.UpdateCols + ",").IndexOf(",Language,") > -1||model.UpdateCols=="")
                field.Add(BaseUtils.BaseUtilsInstance.ColName("Language") + "= @Language");
            if (("," + model.UpdateCols + ",").IndexOf(",Phone,") > -1||model.UpdateCols=="")
                field.Add(BaseUtils.BaseUtilsInstance.ColName("Phone") + "= @Phone");
            if (("," + model.UpdateCols + ",").IndexOf(",Subject,") > -1||model.UpdateCols=="")
                field.Add(BaseUtils.BaseUtilsInstance.ColName("Subject") + "= @Subject");
            if (("," + model.UpdateCols + ",").IndexOf(",Time_Add,") > -1||model.UpdateCols=="")
                field.Add(BaseUtils.BaseUtilsInstance.ColName("Time_Add") + "= @Time_Add");
            if (("," + model.UpdateCols + ",").IndexOf(",Time_Update,") > -1||model.UpdateCols=="")
                field.Add(BaseUtils.BaseUtilsInstance.ColName("Time_Update") + "= @Time_Update");
            if (("," + model.UpdateCols + ",").IndexOf(",Type_id_InquiryStatus,") > -1||model.UpdateCols=="")
                field.Add(BaseUtils.BaseUtilsInstance.ColName("Type_id_InquiryStatus") + "= @Type_id_InquiryStatus");
            if (("," + model.UpdateCols + ",").IndexOf(",UserName,") > -1||model.UpdateCols=="")
                field.Add(BaseUtils.BaseUtilsInstance.ColName("UserName") + "= @UserName");
			// The selected assignments are joined with commas, in the fixed column order above.
			strSql.Append(string.Join(",",field));
			strSql.Append(" where id=@id");

			// All ten parameters are always supplied, even for columns left out of the set list.
			// The id parameter drives the where clause.
			SqlParameter[] parameters = {
					new SqlParameter("@id", model.id),
					new SqlParameter("@Content", model.Content),
					new SqlParameter("@Email", model.Email),
					new SqlParameter("@Language", model.Language),
					new SqlParameter("@Phone", model.Phone),
					new SqlParameter("@Subject", model.Subject),
					new SqlParameter("@Time_Add", model.Time_Add),
					new SqlParameter("@Time_Update", model.Time_Update),
					new SqlParameter("@Type_id_InquiryStatus", model.Type_id_InquiryStatus),
					new SqlParameter("@UserName", model.UserName)};

		    DB.Instance.TextExecuteNonQuery(strSql.ToString().Replace(", where id=@id", " where id=@id"), parameters);
		}
		/// <summary>
		/// Removes the single row whose id matches, passing the id as a parameter.
		/// </summary>
		public void Delete(int id)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from ");
			strSql.Append(TableName+" ");
			strSql.Append(" where id=@id");
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)};
		    DB.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
		}
		public void Delete(string strWhere)
		{

            if (strWhere.IndexOf("lbsql{") > 0) 
            {
		    	SQLPara para_0 = new SQLPara(strWhere, "", "");
		    	this.Delete(para_0);
                return;
            }

			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from ");
			strSql.Append(TableName + " ");
			// The filter is appended as given, with no blank check, unlike the other overloads.
			strSql.Append(" where " + strWhere + "");
		    DB.Instance.TextExecuteNonQuery(strSql.ToString(), null);
		}
		public void Delete(SQLPara para)
		{
			
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from ");
			strSql.Append(TableName + " ");
			// With an empty Where no filter is added, so every row in the table is deleted.
			if (para.Where != "")
				strSql.Append(" where " + para.Where + "");
			
		    DB.Instance.TextExecuteNonQuery(strSql.ToString(), para.Para);
		}
		public Norritec_Inquiry GetModel(int id, int seconds = 0)
		{
			string TableName1 = TableName;
			string strFieldShow = "*";
			// Built from the int id directly; the query passes no parameters.
			string strWhere = "id=" + id;
			string cachekey = "";
			string md5 = "";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				// The cache entry is tagged with the requested id, so it can be tied to that
				// record.
				cachekey = "select * " + TableName + " where id=" + id + "|" + seconds;
				md5 = Utils.MD5(cachekey);
				object data = (object)DB.Instance.GetMemchche(md5);
				if (data != null)
				{
					// The "as" cast returns null if the cached object is not a Norritec_Inquiry.
					return data as Norritec_Inquiry;
				}
			}
			using (IDataReader rdr = DB.Instance.TextExecuteReaderOne(TableName1, strFieldShow, strWhere, null))
			{
				// A null reader means no result, so null is returned.
				if (rdr == null)return null;
				// Only the first row is read; it is bound, cached if enabled, and returned at
				// once.
				while (rdr.Read())
				{
					Norritec_Inquiry model = ReaderBind(rdr);
					if (md5 != "") DB.Instance.SetMemchche(md5, model, "Norritec_Inquiry", id, cachekey, seconds);
					return model;
				}
			}
			return null;
		}
		public Norritec_Inquiry GetModel(string strWhere, int seconds = 0)
		{

            if (strWhere.IndexOf("lbsql{") > 0) 
            {
		    	SQLPara para_0 = new SQLPara(strWhere, "", "");
		    	return this.GetModel(para_0, seconds);
            }
			string TableName1 = TableName;
			string strFieldShow = "*";
			string cachekey = "";
			string md5 = "";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				// The key holds the raw filter, so filters that differ only in spacing are cached
				// separately.
				cachekey = "select * " + TableName + " where " + strWhere + "|" + seconds;
				md5 = Utils.MD5(cachekey);
				object data = (object)DB.Instance.GetMemchche(md5);
				if (data != null)
				{
					return data as Norritec_Inquiry;
				}
			}
			using (IDataReader rdr = DB.Instance.TextExecuteReaderOne(TableName1, strFieldShow, strWhere, null))
			{
				if (rdr == null)return null;
				while (rdr.Read())
				{
					Norritec_Inquiry model = ReaderBind(rdr);
					// Here the entry is tagged with the id of the loaded row, not with the filter.
					if (md5 != "") DB.Instance.SetMemchche(md5, model, "Norritec_Inquiry", model.id, cachekey, seconds);
					return model;
				}
			}
			return null;
		}
		public Norritec_Inquiry GetModel(SQLPara para, int seconds = 0)
		{
			string TableName1 = TableName;
			string strFieldShow = "*";
			string strWhere = para.Where;
			string cachekey = "";
			string md5 = "";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				// This key combines the where text, the parameter values and the lifetime.
				cachekey = "select * " + TableName + " where " + para.Where + "|" + para.ValueString + "|" + seconds;
				md5 = Utils.MD5(cachekey);
				object data = (object)DB.Instance.GetMemchche(md5);
				if (data != null)
				{
					return data as Norritec_Inquiry;
				}
			}
			using (IDataReader rdr = DB.Instance.TextExecuteReaderOne(TableName1, strFieldShow, strWhere, para.Para))
			{
				if (rdr == null)return null;
				while (rdr.Read())
				{
					Norritec_Inquiry model = ReaderBind(rdr);
					if (md5 != "") DB.Instance.SetMemchche(md5, model, "Norritec_Inquiry", model.id, cachekey, seconds);
					return model;
				}
			}
			return null;
		}
		public List<Norritec_Inquiry> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{

            // The sort order goes into SQLPara too, so the paged parameterised overload keeps it.
            if (strWhere.IndexOf("lbsql{") > 0) 
            {
		    	SQLPara para_0 = new SQLPara(strWhere, strFieldOrder, "");
		    	return this.GetList(para_0, PageSize, page, seconds);
            }

			string TableName1 = TableName;
			// id is passed to the paging reader as the index field, alongside the order, page size
			// and page number.
			string strFieldIndex = "id";
			string strFieldShow = "*";
			string cachekey = "";
			string md5 = "";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				// Page size and page number are part of the key, so each page is cached
				// separately.
				cachekey = TableName + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
				md5 = Utils.MD5(cachekey);
				object data = (object)DB.Instance.GetMemchche(md5);
				if (data != null)
				{
					return data as List<Norritec_Inquiry>;
				}
			}
			List<Norritec_Inquiry> li = new List<Norritec_Inquiry>();
			using (IDataReader rdr = DB.Instance.TextExecuteReader(TableName1, strFieldIndex, strFieldShow, strFieldOrder, strWhere, PageSize, page, null))
			{
				if (rdr != null)
				{
					while (rdr.Read())
					{
						li.Add(ReaderBind(rdr));
					}
				}
			}
			// Empty lists are never cached, so a query with no rows goes to the database on every
			// call.
			if (md5 != "" && li.Count > 0) DB.Instance.SetMemchche(md5, li, "Norritec_Inquiry", 0, cachekey, seconds);
			return li;
		}
		public List<Norritec_Inquiry> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
		{
			string TableName1 = TableName;
			string strFieldIndex = "id";
			string strFieldShow = "*";
			// Order and filter come from the SQLPara, and its parameter values are added to the
			// cache key.
			string strFieldOrder = para.Order;
			string strWhere = para.Where;
			string cachekey = "";
			string md5 = "";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				cachekey = TableName + "|" + para.Order + "|" + strWhere + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
				md5 = Utils.MD5(cachekey);
				object data = (object)DB.Instance.GetMemchche(md5);
				if (data != null)
				{
					return data as List<Norritec_Inquiry>;
				}
			}
			List<Norritec_Inquiry> li = new List<Norritec_Inquiry>();
			using (IDataReader rdr = DB.Instance.TextExecuteReader(TableName1, strFieldIndex, strFieldShow, strFieldOrder, strWhere, PageSize, page, para.Para))
			{
				if (rdr != null)
				{
					while (rdr.Read())
					{
						li.Add(ReaderBind(rdr));
					}
				}
			}
			if (md5 != "" && li.Count > 0) DB.Instance.SetMemchche(md5, li, "Norritec_Inquiry", 0, cachekey, seconds);
			return li;
		}
		/// <summary>
		/// This version returns every matching row, without paging. It builds the full select with
		/// an optional where and order by.
		/// </summary>
		public List<Norritec_Inquiry> GetList(string strWhere, string strFieldOrder,int seconds = 0)
		{

            if (strWhere.IndexOf("lbsql{") > 0) 
            {
		    	SQLPara para_0 = new SQLPara(strWhere, strFieldOrder, "");
		    	return this.GetList(para_0, seconds);
            }

			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from " + TableName + " ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// A blank order adds no order by clause, leaving row order to the database.
			if (strFieldOrder.Trim() != "")
			{
				strSql.Append(" order by " + strFieldOrder);
			}
			string cachekey = "";
			string md5 = "";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				// The key is the complete SQL text, including the order by clause.
				cachekey = strSql.ToString() + "|" + seconds;
				md5 = Utils.MD5(cachekey);
				object data = (object)DB.Instance.GetMemchche(md5);
				if (data != null)
				{
					return data as List<Norritec_Inquiry>;
				}
			}
			List<Norritec_Inquiry> li = new List<Norritec_Inquiry>();
			using (IDataReader rdr = DB.Instance.TextExecuteReader(strSql.ToString(), null))
			{
				if (rdr != null)
				{
					while (rdr.Read())
					{
						li.Add(ReaderBind(rdr));
					}
				}
			}
			if (md5 != "" && li.Count > 0) DB.Instance.SetMemchche(md5, li, "Norritec_Inquiry", 0, cachekey, seconds);
			return li;
		}

		public List<Norritec_Inquiry> GetList(SQLPara para, int seconds = 0)
		{
            string TableName1 = TableName;
            StringBuilder strSql = new StringBuilder();
            // The column list comes from para.ShowField. ReaderBind reads every column by name, so
            // the list is expected to include all of them.
            strSql.Append("select " + para.ShowField + " from " + TableName1 + "");
            if (para.Where != "")
                strSql.Append(" where " + para.Where + "");
            if (para.Order != "")
                strSql.Append(" order by " + para.Order + "");

            string cachekey = "";
            string md5 = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The parameter values are part of the key, as in the other SQLPara overloads.
                cachekey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                md5 = Utils.MD5(cachekey);
                object data = (object)DB.Instance.GetMemchche(md5);
                if (data != null)
                {
                    return data as List<Norritec_Inquiry>;
                }
            }
            List<Norritec_Inquiry> li = new List<Norritec_Inquiry>();
            using (IDataReader rdr = DB.Instance.TextExecuteReader(strSql.ToString(), para.Para))
            {
                if (rdr != null)
                {
                    while (rdr.Read())
                    {
                        li.Add(ReaderBind(rdr));
                    }
                }
            }
			// As with the other list methods, only non-empty results are stored.
			if (md5 != "" && li.Count > 0) DB.Instance.SetMemchche(md5, li, "Norritec_Inquiry", 0, cachekey, seconds);
            return li;
		}

		/// <summary>
		/// Copies form or query values from the current request into the given model. Only keys
		/// present in the request are copied, so fields missing from the request keep their
		/// existing values.
		/// </summary>
		public Norritec_Inquiry BindForm(Norritec_Inquiry model)
		{

			if (HttpContext.Current.Request["Content"] != null) model.Content = RequestTool.RequestString("Content");
			if (HttpContext.Current.Request["Email"] != null) model.Email = RequestTool.RequestString("Email");
			if (HttpContext.Current.Request["Language"] != null) model.Language = RequestTool.RequestString("Language");
			if (HttpContext.Current.Request["Phone"] != null) model.Phone = RequestTool.RequestString("Phone");
			if (HttpContext.Current.Request["Subject"] != null) model.Subject = RequestTool.RequestString("Subject");
			// The time fields pass DateTime.Now to RequestTool as their default, and the status
			// uses 0.
			if (HttpContext.Current.Request["Time_Add"] != null) model.Time_Add = RequestTool.RequestTime("Time_Add", DateTime.Now);
			if (HttpContext.Current.Request["Time_Update"] != null) model.Time_Update = RequestTool.RequestTime("Time_Update", DateTime.Now);
			if (HttpContext.Current.Request["Type_id_InquiryStatus"] != null) model.Type_id_InquiryStatus = RequestTool.RequestInt("Type_id_InquiryStatus", 0);
			if (HttpContext.Current.Request["UserName"] != null) model.UserName = RequestTool.RequestString("UserName");

			return model;
		}
		/// <summary>
		/// Same binding as BindForm, but text fields are read through RequestSafeString rather than
		/// RequestString. The time and int fields are read exactly as in BindForm.
		/// </summary>
		public Norritec_Inquiry SafeBindForm(Norritec_Inquiry model)
		{

			if (HttpContext.Current.Request["Content"] != null) model.Content = RequestTool.RequestSafeString("Content");
			if (HttpContext.Current.Request["Email"] != null) model.Email = RequestTool.RequestSafeString("Email");
			if (HttpContext.Current.Request["Language"] != null) model.Language = RequestTool.RequestSafeString("Language");
			if (HttpContext.Current.Request["Phone"] != null) model.Phone = RequestTool.RequestSafeString("Phone");
			if (HttpContext.Current.Request["Subject"] != null) model.Subject = RequestTool.RequestSafeString("Subject");
			if (HttpContext.Current.Request["Time_Add"] != null) model.Time_Add = RequestTool.RequestTime("Time_Add", DateTime.Now);
			if (HttpContext.Current.Request["Time_Update"] != null) model.Time_Update = RequestTool.RequestTime("Time_Update", DateTime.Now);
			if (HttpContext.Current.Request["Type_id_InquiryStatus"] != null) model.Type_id_InquiryStatus = RequestTool.RequestInt("Type_id_InquiryStatus", 0);
			if (HttpContext.Current.Request["UserName"] != null) model.UserName = RequestTool.RequestSafeString("UserName");

			return model;
		}
		/// <summary>
		///  从IDataReader获取值
		/// </summary>
		public Norritec_Inquiry ReaderBind(IDataReader dataReader)
		{
			// A new model is built for each row, so the loops above never share instances.
			Norritec_Inquiry model = new Norritec_Inquiry();
			object ojb; 	 		
			// id, the two times and the status are tested for DBNull first, so a null column
			// leaves the model's default value in place.
			ojb = dataReader["id"];
			if (ojb != null && ojb != DBNull.Value)
			{
				model.id = Convert.ToInt32(ojb);
			}		
			// Text columns go through ToString, so a database null becomes an empty string.
			model.Content = dataReader["Content"].ToString();		
			model.Email = dataReader["Email"].ToString();		
			model.Language = dataReader["Language"].ToString();		
			model.Phone = dataReader["Phone"].ToString();		
			model.Subject = dataReader["Subject"].ToString();		
			ojb = dataReader["Time_Add"];
			if (ojb != null && ojb != DBNull.Value)
			{
				model.Time_Add = Convert.ToDateTime(ojb);
			}		
			ojb = dataReader["Time_Update"];
			if (ojb != null && ojb != DBNull.Value)
			{
				model.Time_Update = Convert.ToDateTime(ojb);
			}		
			ojb = dataReader["Type_id_InquiryStatus"];
			if (ojb != null && ojb != DBNull.Value)
			{
				model.Type_id_InquiryStatus = Convert.ToInt32(ojb);
			}		
			model.UserName = dataReader["UserName"].ToString();			return model;
		}
	}
}
