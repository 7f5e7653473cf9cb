/*
 * Reads and writes rows of one table through the shared DB.Instance helper, and maps each row to a
 * Norritec_Supplier_Verified_Log model. Counts, GetMaxID, Delete, GetModel and GetList each accept
 * a raw where string; when that string holds an lbsql{ marker after its first character, the
 * method parses it into a SQLPara and hands it to the parameterized overload. The cached reads
 * look up an MD5 hash of the query text and arguments when a memcache instance exists and seconds
 * is positive. On a hit they return the cached value; on a miss they query and then store the
 * fresh result. ReaderBind turns each reader row into a model, and BindForm or SafeBindForm fill a
 * model from the current HTTP request before Add or Update writes it.
 */
using LB.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using LB.Tools;
namespace DB.SyneLor
{
	using DB = LB.DataAccess.DB;
	/// <summary>
	/// One object serves one table name, and all SQL built here targets TableName. Cache entries,
	/// however, are tagged with the fixed name Norritec_Supplier_Verified_Log whatever TableName
	/// holds.
	/// </summary>
	public class D_Norritec_Supplier_Verified_Log
	{
		/// <summary>
		/// Created on the first read of Instance with the default table name. Assigning Instance
		/// replaces the shared object that later callers receive.
		/// </summary>
		private static D_Norritec_Supplier_Verified_Log _Instance;
        public static D_Norritec_Supplier_Verified_Log Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Supplier_Verified_Log("Norritec_Supplier_Verified_Log");
                }
                return _Instance;
            }
            set
            {
                _Instance = value;
            }
        }
		/// <summary>
		/// Every statement built here uses this table. The only constructor overwrites this initial
		/// value, so an instance made with another name works on that table with the same column
		/// layout.
		/// </summary>
		private string TableName = "Norritec_Supplier_Verified_Log";
		public D_Norritec_Supplier_Verified_Log(string tablename)
		{
			this.TableName = tablename;
		}
		/// <summary>
		/// Runs a scalar select of colName and returns it as a string. Any exception inside the
		/// try, whether from the query or the cache, is swallowed and yields an empty string, so
		/// callers cannot tell a failure from an empty value.
		/// </summary>
		public string GetValue(string colName, string strWhere, int seconds = 0)
		{
			string value = "";
			string result;
			try
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("select " + colName + " from " + this.TableName + "");
				if (strWhere.Trim() != "")
				{
					stringBuilder.Append(" where " + strWhere);
				}
				string cacheKey = "";
				string md5Key = "";
				// Caching applies only when a memcache instance exists and seconds is positive;
				// with seconds 0 the query goes to the database on every call.
				if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
				{
					// Example: colName Supplier_id, where id=3 and seconds 60 give the key "select
					// Supplier_id from Norritec_Supplier_Verified_Log where id=3|60", which is
					// then MD5-hashed. Seconds is part of the key, so the same query with a
					// different lifetime gets its own entry.
					cacheKey = stringBuilder.ToString() + "|" + seconds;
					md5Key = Utils.MD5(cacheKey);
					object memchche = DB.Instance.GetMemchche(md5Key);
					if (memchche != null)
					{
						result = memchche.ToString();
						return result;
					}
				}
				// Convert.ToString turns a null scalar into an empty string.
				value = Convert.ToString(DB.Instance.TextExecute(stringBuilder.ToString(), null));
				// A non-empty md5Key means caching was enabled above, so the fresh value is stored
				// only in that case.
				if (md5Key != "")
				{
					DB.Instance.SetMemchche(md5Key, value, "Norritec_Supplier_Verified_Log", 0, cacheKey, seconds);
				}
			}
			catch
			{
				value = "";
			}
			result = value;
			return result;
		}
		/// <summary>
		/// Works like the string overload but has no try/catch, so database errors reach the
		/// caller, and the SQL values travel in para.Para.
		/// </summary>
		public string GetValue(string colName, SQLPara para, int seconds = 0)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("select  " + colName + " from " + this.TableName + "");
			if (para.Where != "")
			{
				stringBuilder.Append(" where " + para.Where);
			}
			string cacheKey = "";
			string md5Key = "";
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				// para.ValueString goes into the key, so the same where text with different
				// parameter values maps to different cache entries.
				cacheKey = string.Concat(new object[]
				{
					stringBuilder.ToString(),
					"|",
					para.ValueString,
					"|",
					seconds
				});
				md5Key = Utils.MD5(cacheKey);
				object memchche = DB.Instance.GetMemchche(md5Key);
				if (memchche != null)
				{
					return memchche.ToString();
				}
			}
			string value = "";
			value = Convert.ToString(DB.Instance.TextExecute(stringBuilder.ToString(), para.Para));
			if (md5Key != "")
			{
				DB.Instance.SetMemchche(md5Key, value, "Norritec_Supplier_Verified_Log", 0, cacheKey, seconds);
			}
			return value;
		}
		/// <summary>
		/// Returns the number of rows matching strWhere. The IndexOf test is &gt; 0, so an lbsql{
		/// at index 0 is not detected, and the whole string is then used as a raw where clause.
		/// </summary>
		public int Counts(string strWhere, int seconds = 0)
		{
            int result;
			if (strWhere.IndexOf("lbsql{") > 0)
			{
				SQLPara para = new SQLPara(strWhere, "", "");
				result = this.Counts(para, seconds);
			}
			else
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("select count(1) from " + this.TableName + "");
				if (strWhere.Trim() != "")
				{
					stringBuilder.Append(" where " + strWhere);
				}
				string cacheKey = "";
				string md5Key = "";
				if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
				{
					cacheKey = stringBuilder.ToString() + "|" + seconds;
					md5Key = Utils.MD5(cacheKey);
					object memchche = DB.Instance.GetMemchche(md5Key);
					if (memchche != null)
					{
						// The cached count is converted back with Convert.ToInt32, matching the
						// int stored below on a miss.
						result = Convert.ToInt32(memchche);
						return result;
					}
				}
				int count = 0;
				count = Convert.ToInt32(DB.Instance.TextExecute(stringBuilder.ToString(), null));
				if (md5Key != "")
				{
					DB.Instance.SetMemchche(md5Key, count, "Norritec_Supplier_Verified_Log", 0, cacheKey, seconds);
				}
				result = count;
			}
			return result;
		}
		/// <summary>
		/// Parameterized count; its cache key adds para.ValueString so that different parameter
		/// values are cached apart.
		/// </summary>
		public int Counts(SQLPara para, int seconds = 0)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("select count(1) from " + this.TableName + "");
			if (para.Where != "")
			{
				stringBuilder.Append(" where " + para.Where);
			}
			string cacheKey = "";
			string md5Key = "";
			int result;
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				cacheKey = string.Concat(new object[]
				{
					stringBuilder.ToString(),
					"|",
					para.ValueString,
					"|",
					seconds
				});
				md5Key = Utils.MD5(cacheKey);
				object memchche = DB.Instance.GetMemchche(md5Key);
				if (memchche != null)
				{
					result = Convert.ToInt32(memchche);
					return result;
				}
			}
			int count = 0;
			count = Convert.ToInt32(DB.Instance.TextExecute(stringBuilder.ToString(), para.Para));
			if (md5Key != "")
			{
				DB.Instance.SetMemchche(md5Key, count, "Norritec_Supplier_Verified_Log", 0, cacheKey, seconds);
			}
			result = count;
			return result;
		}
		/// <summary>
		/// Returns the largest id matching the filter. Unlike the other reads, neither overload
		/// consults or fills the cache.
		/// </summary>
		public int GetMaxID(string strWhere)
		{
            int result;
			if (strWhere.IndexOf("lbsql{") > 0)
			{
				SQLPara para = new SQLPara(strWhere, "", "");
				result = this.GetMaxID(para);
			}
			else
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("select max(id) from " + this.TableName + "");
				if (strWhere.Trim() != "")
				{
					stringBuilder.Append(" where " + strWhere);
				}
				// The raw where text is appended as given, and the single scalar is converted to
				// int.
				result = Convert.ToInt32(DB.Instance.TextExecute(stringBuilder.ToString(), null));
			}
			return result;
		}
		public int GetMaxID(SQLPara para)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("select max(id) from " + this.TableName + "");
			if (para.Where != "")
			{
				stringBuilder.Append(" where " + para.Where);
			}
			return Convert.ToInt32(DB.Instance.TextExecute(stringBuilder.ToString(), para.Para));
		}
		public int Add(Norritec_Supplier_Verified_Log model)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("insert into " + this.TableName + " (");
			// Column names pass through ColName while the parameter names below stay fixed, so
			// both lists must keep the same five columns in the same order.
			stringBuilder.Append(BaseUtils.BaseUtilsInstance.ColName("ImageUrl") + "," + BaseUtils.BaseUtilsInstance.ColName("Supplier_id") + "," + BaseUtils.BaseUtilsInstance.ColName("Time_Add") + "," + BaseUtils.BaseUtilsInstance.ColName("Type_id_SupplierVerifiedStatus") + "," + BaseUtils.BaseUtilsInstance.ColName("Verified_id") + ")");
			stringBuilder.Append(" values (");
			stringBuilder.Append("@ImageUrl,@Supplier_id,@Time_Add,@Type_id_SupplierVerifiedStatus,@Verified_id);select @@identity;");
			SqlParameter[] value = new SqlParameter[]
			{
				new SqlParameter("@ImageUrl", model.ImageUrl),
				new SqlParameter("@Supplier_id", model.Supplier_id),
				new SqlParameter("@Time_Add", model.Time_Add),
				new SqlParameter("@Type_id_SupplierVerifiedStatus", model.Type_id_SupplierVerifiedStatus),
				new SqlParameter("@Verified_id", model.Verified_id)
			};
			object obj = DB.Instance.TextExecute(stringBuilder.ToString(), value);
			int result;
			if (obj == null)
			{
				result = 1;
			}
			else
			{
				result = Convert.ToInt32(obj);
			}
			return result;
		}
		/// <summary>
		/// Updates the row whose id equals model.id. UpdateCols is a comma-separated list of column
		/// names that chooses which assignments are written; an empty string writes all five.
		/// </summary>
		public void Update(Norritec_Supplier_Verified_Log model)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("update " + this.TableName + " set ");
			List<string> list = new List<string>();
			// Wrapping both sides in commas makes the match whole-name. UpdateCols
			// "Time_Add,Verified_id" becomes ",Time_Add,Verified_id,", which contains ",Time_Add,"
			// and ",Verified_id,", so only those two assignments are added. A partial name such as
			// "Verified" matches nothing.
			if (("," + model.UpdateCols + ",").IndexOf(",ImageUrl,") > -1 || model.UpdateCols == "")
			{
				list.Add(BaseUtils.BaseUtilsInstance.ColName("ImageUrl") + "= @ImageUrl");
			}
			if (("," + model.UpdateCols + ",").IndexOf(",Supplier_id,") > -1 || model.UpdateCols == "")
			{
				list.Add(BaseUtils.BaseUtilsInstance.ColName("Supplier_id") + "= @Supplier_id");
			}
			if (("," + model.UpdateCols + ",").IndexOf(",Time_Add,") > -1 || model.UpdateCols == "")
			{
				list.Add(BaseUtils.BaseUtilsInstance.ColName("Time_Add") + "= @Time_Add");
			}
			if (("," + model.UpdateCols + ",").IndexOf(",Type_id_SupplierVerifiedStatus,") > -1 || model.UpdateCols == "")
			{
				list.Add(BaseUtils.BaseUtilsInstance.ColName("Type_id_SupplierVerifiedStatus") + "= @Type_id_SupplierVerifiedStatus");
			}
			if (("," + model.UpdateCols + ",").IndexOf(",Verified_id,") > -1 || model.UpdateCols == "")
			{
				list.Add(BaseUtils.BaseUtilsInstance.ColName("Verified_id") + "= @Verified_id");
			}
			stringBuilder.Append(string.Join(",", list));
			stringBuilder.Append(" where id=@id");
			// All six parameters are sent whichever columns were chosen; the statement simply does
			// not reference those whose assignment was left out.
			SqlParameter[] para = new SqlParameter[]
			{
				new SqlParameter("@id", model.id),
				new SqlParameter("@ImageUrl", model.ImageUrl),
				new SqlParameter("@Supplier_id", model.Supplier_id),
				new SqlParameter("@Time_Add", model.Time_Add),
				new SqlParameter("@Type_id_SupplierVerifiedStatus", model.Type_id_SupplierVerifiedStatus),
				new SqlParameter("@Verified_id", model.Verified_id)
			};
			// The Replace removes a comma sitting directly before the where clause, if the built
			// text has one.
			DB.Instance.TextExecuteNonQuery(stringBuilder.ToString().Replace(", where id=@id", " where id=@id"), para);
		}
		/// <summary>
		/// Deletes one row by id through a parameterized statement.
		/// </summary>
		public void Delete(int id)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("delete from " + this.TableName + " ");
			stringBuilder.Append(" where id=@id");
			SqlParameter[] para = new SqlParameter[]
			{
				new SqlParameter("@id", id)
			};
			DB.Instance.TextExecuteNonQuery(stringBuilder.ToString(), para);
		}
		/// <summary>
		/// The raw string is placed after where as given, with no empty check, so callers must pass
		/// a condition.
		/// </summary>
		public void Delete(string strWhere)
		{
            if (strWhere.IndexOf("lbsql{") > 0)
			{
				SQLPara para = new SQLPara(strWhere, "", "");
				this.Delete(para);
			}
			else
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("delete from " + this.TableName + " ");
				stringBuilder.Append(" where " + strWhere + "");
				DB.Instance.TextExecuteNonQuery(stringBuilder.ToString(), null);
			}
		}
		/// <summary>
		/// With an empty para.Where no where clause is added, and the statement deletes every row
		/// of the table.
		/// </summary>
		public void Delete(SQLPara para)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("delete from " + this.TableName + " ");
			if (para.Where != "")
			{
				stringBuilder.Append(" where " + para.Where + "");
			}
			DB.Instance.TextExecuteNonQuery(stringBuilder.ToString(), para.Para);
		}
		/// <summary>
		/// Loads one row by id. It returns null when the reader is null or no row matches, and such
		/// misses are not cached.
		/// </summary>
		public Norritec_Supplier_Verified_Log GetModel(int id, int seconds = 0)
		{
			string sTableName = this.TableName;
			string sColName = "*";
			string sWhere = "id=" + id;
			string cacheKey = "";
			string md5Key = "";
			Norritec_Supplier_Verified_Log norritec_Supplier_Verified_Log;
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				// Example: id 5 and seconds 60 give "select * Norritec_Supplier_Verified_Log where
				// id=5|60" with the default name. The text serves only as a cache key and is never
				// executed.
				cacheKey = string.Concat(new object[]
				{
					"select * ",
					this.TableName,
					" where id=",
					id,
					"|",
					seconds
				});
				md5Key = Utils.MD5(cacheKey);
				object memchche = DB.Instance.GetMemchche(md5Key);
				if (memchche != null)
				{
					// The as cast yields null if the cached object is of another type, and that
					// null is returned without a database read.
					norritec_Supplier_Verified_Log = (memchche as Norritec_Supplier_Verified_Log);
					return norritec_Supplier_Verified_Log;
				}
			}
            norritec_Supplier_Verified_Log = null;
            // The using disposes the reader even when one of the returns inside it is taken.
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(sTableName, sColName, sWhere, null))
			{
				if (dataReader == null)
				{
                    norritec_Supplier_Verified_Log = null;
					return norritec_Supplier_Verified_Log;
				}
				// The loop body returns on the first row, so only one model is read even if more
				// rows come back, and its cache entry is tagged with the id.
				while (dataReader.Read())
				{
                    norritec_Supplier_Verified_Log = this.ReaderBind(dataReader);
					if (md5Key != "")
					{
						DB.Instance.SetMemchche(md5Key, norritec_Supplier_Verified_Log, "Norritec_Supplier_Verified_Log", id, cacheKey, seconds);
					}
					return norritec_Supplier_Verified_Log;
				}
			}
            norritec_Supplier_Verified_Log = null;
			return norritec_Supplier_Verified_Log;
		}
		/// <summary>
		/// Raw-where variant of GetModel: it returns the first row that TextExecuteReaderOne yields
		/// for strWhere. Here the cache entry is tagged with the loaded model's id rather than a
		/// passed id.
		/// </summary>
		public Norritec_Supplier_Verified_Log GetModel(string strWhere, int seconds = 0)
		{
            Norritec_Supplier_Verified_Log result;
			if (strWhere.IndexOf("lbsql{") > 0)
			{
				SQLPara para = new SQLPara(strWhere, "", "");
				result = this.GetModel(para, seconds);
			}
			else
			{
				string sTableName = this.TableName;
				string sColName = "*";
				string sWhere = strWhere;
				string cacheKey = "";
				string md5Key = "";
				Norritec_Supplier_Verified_Log norritec_Supplier_Verified_Log;
				if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
				{
					cacheKey = string.Concat(new object[]
					{
						"select * ",
						this.TableName,
						" where ",
						strWhere,
						"|",
						seconds
					});
					md5Key = Utils.MD5(cacheKey);
					object memchche = DB.Instance.GetMemchche(md5Key);
					if (memchche != null)
					{
						norritec_Supplier_Verified_Log = (memchche as Norritec_Supplier_Verified_Log);
						result = norritec_Supplier_Verified_Log;
						return result;
					}
				}
                norritec_Supplier_Verified_Log = null;
                using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(sTableName, sColName, sWhere, null))
				{
					if (dataReader == null)
					{
                        norritec_Supplier_Verified_Log = null;
						result = norritec_Supplier_Verified_Log;
						return result;
					}
					while (dataReader.Read())
					{
                        norritec_Supplier_Verified_Log = this.ReaderBind(dataReader);
						if (md5Key != "")
						{
							DB.Instance.SetMemchche(md5Key, norritec_Supplier_Verified_Log, "Norritec_Supplier_Verified_Log", norritec_Supplier_Verified_Log.id, cacheKey, seconds);
						}
						result = norritec_Supplier_Verified_Log;
						return result;
					}
				}
                norritec_Supplier_Verified_Log = null;
				result = norritec_Supplier_Verified_Log;
			}
			return result;
		}
		/// <summary>
		/// Parameterized GetModel. Its cache key places para.ValueString between the where text and
		/// seconds, and the reader receives para.Para.
		/// </summary>
		public Norritec_Supplier_Verified_Log GetModel(SQLPara para, int seconds = 0)
		{
			string sTableName = this.TableName;
			string sColName = "*";
			string sWhere = para.Where;
			string cacheKey = "";
			string md5Key = "";
			Norritec_Supplier_Verified_Log norritec_Supplier_Verified_Log;
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				cacheKey = string.Concat(new object[]
				{
					"select * ",
					this.TableName,
					" where ",
					para.Where,
					"|",
					para.ValueString,
					"|",
					seconds
				});
				md5Key = Utils.MD5(cacheKey);
				object memchche = DB.Instance.GetMemchche(md5Key);
				if (memchche != null)
				{
					norritec_Supplier_Verified_Log = (memchche as Norritec_Supplier_Verified_Log);
					return norritec_Supplier_Verified_Log;
				}
			}
            norritec_Supplier_Verified_Log = null;
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(sTableName, sColName, sWhere, para.Para))
			{
				if (dataReader == null)
				{
                    norritec_Supplier_Verified_Log = null;
					return norritec_Supplier_Verified_Log;
				}
				while (dataReader.Read())
				{
                    norritec_Supplier_Verified_Log = this.ReaderBind(dataReader);
					if (md5Key != "")
					{
						DB.Instance.SetMemchche(md5Key, norritec_Supplier_Verified_Log, "Norritec_Supplier_Verified_Log", norritec_Supplier_Verified_Log.id, cacheKey, seconds);
					}
					return norritec_Supplier_Verified_Log;
				}
			}
            norritec_Supplier_Verified_Log = null;
			return norritec_Supplier_Verified_Log;
		}
		/// <summary>
		/// Returns one page of rows ordered by strFieldOrder. TextExecuteReader does the paging
		/// with id as the key column and PageSize and page passed through. When the marker is
		/// found, strFieldOrder travels into the SQLPara.
		/// </summary>
		public List<Norritec_Supplier_Verified_Log> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
		{
			List<Norritec_Supplier_Verified_Log> result;
            if (strWhere.IndexOf("lbsql{") > 0)
			{
				SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
				result = this.GetList(para, PageSize, page, seconds);
			}
			else
			{
				string sTableName = this.TableName;
				string sKey = "id";
				string sColName = "*";
				string cacheKey = "";
				string md5Key = "";
				List<Norritec_Supplier_Verified_Log> list;
				if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
				{
					// Example: order "id desc", where "Supplier_id=7", PageSize 20, page 2 and
					// seconds 60 give "Norritec_Supplier_Verified_Log|id
					// desc|Supplier_id=7|20|2|60" before hashing, so each page is cached
					// separately.
					cacheKey = string.Concat(new object[]
					{
						sTableName,
						"|",
						strFieldOrder,
						"|",
						strWhere,
						"|",
						PageSize,
						"|",
						page,
						"|",
						seconds
					});
					md5Key = Utils.MD5(cacheKey);
					object memchche = DB.Instance.GetMemchche(md5Key);
					if (memchche != null)
					{
						list = (memchche as List<Norritec_Supplier_Verified_Log>);
						result = list;
						return result;
					}
				}
                list = new List<Norritec_Supplier_Verified_Log>();
                using (IDataReader dataReader = DB.Instance.TextExecuteReader(sTableName, sKey, sColName, strFieldOrder, strWhere, PageSize, page, null))
				{
					if (dataReader != null)
					{
						while (dataReader.Read())
						{
							list.Add(this.ReaderBind(dataReader));
						}
					}
				}
				// Empty results are not cached, so a filter that matches no rows reaches the
				// database on every call. A null reader also yields an empty list rather than
				// null.
				if (md5Key != "" && list.Count > 0)
				{
					DB.Instance.SetMemchche(md5Key, list, "Norritec_Supplier_Verified_Log", 0, cacheKey, seconds);
				}
				result = list;
			}
			return result;
		}
		/// <summary>
		/// Parameterized paged list. The order comes from para.Order, and para.ValueString joins
		/// the key so different values get separate pages in the cache.
		/// </summary>
		public List<Norritec_Supplier_Verified_Log> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
		{
			string sTableName = this.TableName;
			string sKey = "id";
			string sColName = "*";
			string order = para.Order;
			string strWhere = para.Where;
			string cacheKey = "";
			string md5Key = "";
			List<Norritec_Supplier_Verified_Log> list;
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				cacheKey = string.Concat(new object[]
				{
					sTableName,
					"|",
					order,
					"|",
					strWhere,
					"|",
					para.ValueString,
					"|",
					PageSize,
					"|",
					page,
					"|",
					seconds
				});
				md5Key = Utils.MD5(cacheKey);
				object memchche = DB.Instance.GetMemchche(md5Key);
				if (memchche != null)
				{
					list = (memchche as List<Norritec_Supplier_Verified_Log>);
					return list;
				}
			}
            list = new List<Norritec_Supplier_Verified_Log>();
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(sTableName, sKey, sColName, order, strWhere, PageSize, page, para.Para))
			{
				if (dataReader != null)
				{
					while (dataReader.Read())
					{
						list.Add(this.ReaderBind(dataReader));
					}
				}
			}
			if (md5Key != "" && list.Count > 0)
			{
				DB.Instance.SetMemchche(md5Key, list, "Norritec_Supplier_Verified_Log", 0, cacheKey, seconds);
			}
			return list;
		}
		/// <summary>
		/// Returns every matching row without paging. A strWhere or strFieldOrder that is blank
		/// after trimming adds no where or order by clause.
		/// </summary>
		public List<Norritec_Supplier_Verified_Log> GetList(string strWhere, string strFieldOrder, int seconds = 0)
		{
			List<Norritec_Supplier_Verified_Log> result;
            if (strWhere.IndexOf("lbsql{") > 0)
			{
				SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
				result = this.GetList(para, seconds);
			}
			else
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("select * from " + this.TableName + " ");
				if (strWhere.Trim() != "")
				{
					stringBuilder.Append(" where " + strWhere);
				}
				if (strFieldOrder.Trim() != "")
				{
					stringBuilder.Append(" order by " + strFieldOrder);
				}
				string cacheKey = "";
				string md5Key = "";
				List<Norritec_Supplier_Verified_Log> list;
				if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
				{
					cacheKey = stringBuilder.ToString() + "|" + seconds;
					md5Key = Utils.MD5(cacheKey);
					object memchche = DB.Instance.GetMemchche(md5Key);
					if (memchche != null)
					{
						list = (memchche as List<Norritec_Supplier_Verified_Log>);
						result = list;
						return result;
					}
				}
                list = new List<Norritec_Supplier_Verified_Log>();
                using (IDataReader dataReader = DB.Instance.TextExecuteReader(stringBuilder.ToString(), null))
				{
					if (dataReader != null)
					{
						while (dataReader.Read())
						{
							list.Add(this.ReaderBind(dataReader));
						}
					}
				}
				if (md5Key != "" && list.Count > 0)
				{
					DB.Instance.SetMemchche(md5Key, list, "Norritec_Supplier_Verified_Log", 0, cacheKey, seconds);
				}
				result = list;
			}
			return result;
		}
		/// <summary>
		/// Selects para.ShowField instead of *. ReaderBind reads all six columns by name, so
		/// ShowField must include id, ImageUrl, Supplier_id, Time_Add,
		/// Type_id_SupplierVerifiedStatus and Verified_id.
		/// </summary>
		public List<Norritec_Supplier_Verified_Log> GetList(SQLPara para, int seconds = 0)
		{
			string sTableName = this.TableName;
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("select " + para.ShowField + " from " + sTableName + "");
			if (para.Where != "")
			{
				stringBuilder.Append(" where " + para.Where + "");
			}
			if (para.Order != "")
			{
				stringBuilder.Append(" order by " + para.Order + "");
			}
			string cacheKey = "";
			string md5Key = "";
			List<Norritec_Supplier_Verified_Log> list;
			if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
			{
				cacheKey = string.Concat(new object[]
				{
					stringBuilder.ToString(),
					"|",
					para.ValueString,
					"|",
					seconds
				});
				md5Key = Utils.MD5(cacheKey);
				object memchche = DB.Instance.GetMemchche(md5Key);
				if (memchche != null)
				{
					list = (memchche as List<Norritec_Supplier_Verified_Log>);
					return list;
				}
			}
            list = new List<Norritec_Supplier_Verified_Log>();
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(stringBuilder.ToString(), para.Para))
			{
				if (dataReader != null)
				{
					while (dataReader.Read())
					{
						list.Add(this.ReaderBind(dataReader));
					}
				}
			}
			if (md5Key != "" && list.Count > 0)
			{
				DB.Instance.SetMemchche(md5Key, list, "Norritec_Supplier_Verified_Log", 0, cacheKey, seconds);
			}
			return list;
		}
		/// <summary>
		/// Copies request values into model for each field whose key is present in
		/// HttpContext.Current.Request, which searches the query string, form, cookies and server
		/// variables. Absent keys leave the model's value unchanged. It needs a live HTTP request,
		/// since HttpContext.Current is read directly.
		/// </summary>
		public Norritec_Supplier_Verified_Log BindForm(Norritec_Supplier_Verified_Log model)
		{
			if (HttpContext.Current.Request["ImageUrl"] != null)
			{
				model.ImageUrl = RequestTool.RequestString("ImageUrl");
			}
			if (HttpContext.Current.Request["Supplier_id"] != null)
			{
				// 0 for the ints and DateTime.Now for Time_Add are the fallback values handed to
				// RequestTool.
				model.Supplier_id = RequestTool.RequestInt("Supplier_id", 0);
			}
			if (HttpContext.Current.Request["Time_Add"] != null)
			{
				model.Time_Add = RequestTool.RequestTime("Time_Add", DateTime.Now);
			}
			if (HttpContext.Current.Request["Type_id_SupplierVerifiedStatus"] != null)
			{
				model.Type_id_SupplierVerifiedStatus = RequestTool.RequestInt("Type_id_SupplierVerifiedStatus", 0);
			}
			if (HttpContext.Current.Request["Verified_id"] != null)
			{
				model.Verified_id = RequestTool.RequestInt("Verified_id", 0);
			}
			return model;
		}
		/// <summary>
		/// Same as BindForm, except that ImageUrl is read through RequestSafeString instead of
		/// RequestString.
		/// </summary>
		public Norritec_Supplier_Verified_Log SafeBindForm(Norritec_Supplier_Verified_Log model)
		{
			if (HttpContext.Current.Request["ImageUrl"] != null)
			{
				model.ImageUrl = RequestTool.RequestSafeString("ImageUrl");
			}
			if (HttpContext.Current.Request["Supplier_id"] != null)
			{
				model.Supplier_id = RequestTool.RequestInt("Supplier_id", 0);
			}
			if (HttpContext.Current.Request["Time_Add"] != null)
			{
				model.Time_Add = RequestTool.RequestTime("Time_Add", DateTime.Now);
			}
			if (HttpContext.Current.Request["Type_id_SupplierVerifiedStatus"] != null)
			{
				model.Type_id_SupplierVerifiedStatus = RequestTool.RequestInt("Type_id_SupplierVerifiedStatus", 0);
			}
			if (HttpContext.Current.Request["Verified_id"] != null)
			{
				model.Verified_id = RequestTool.RequestInt("Verified_id", 0);
			}
			return model;
		}
		/// <summary>
		/// Builds a fresh model from the reader's current row, so the caller must have called Read
		/// first. Columns that are null or DBNull are skipped, and the model keeps its default
		/// values for them.
		/// </summary>
		public Norritec_Supplier_Verified_Log ReaderBind(IDataReader dataReader)
		{
			Norritec_Supplier_Verified_Log Norritec_Supplier_Verified_Log = new Norritec_Supplier_Verified_Log();
			object obj = dataReader["id"];
			if (obj != null && obj != DBNull.Value)
			{
				Norritec_Supplier_Verified_Log.id = Convert.ToInt32(obj);
			}
			// ImageUrl is converted with ToString and no null check, so a DBNull value becomes an
			// empty string.
			Norritec_Supplier_Verified_Log.ImageUrl = dataReader["ImageUrl"].ToString();
			obj = dataReader["Supplier_id"];
			if (obj != null && obj != DBNull.Value)
			{
				Norritec_Supplier_Verified_Log.Supplier_id = Convert.ToInt32(obj);
			}
			obj = dataReader["Time_Add"];
			if (obj != null && obj != DBNull.Value)
			{
				// Time_Add is unboxed with a direct cast, so the column must come back as a
				// DateTime; any other type throws InvalidCastException.
				Norritec_Supplier_Verified_Log.Time_Add = (DateTime)obj;
			}
			obj = dataReader["Type_id_SupplierVerifiedStatus"];
			if (obj != null && obj != DBNull.Value)
			{
				Norritec_Supplier_Verified_Log.Type_id_SupplierVerifiedStatus = Convert.ToInt32(obj);
			}
			obj = dataReader["Verified_id"];
			if (obj != null && obj != DBNull.Value)
			{
				Norritec_Supplier_Verified_Log.Verified_id = Convert.ToInt32(obj);
			}
			return Norritec_Supplier_Verified_Log;
		}
	}
}
