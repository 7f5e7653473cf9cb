/*
 * Reads and writes rows of a supplier-bank table with id, Code, Name, Supplier_id and UserName
 * columns, and maps each row to a Norritec_Supplier_Bank object. Most reads come in pairs. One
 * overload builds SQL by joining the caller's where and order text into the statement. The other
 * takes an SQLPara and sends its parameter values with the text. Raw strings that contain the
 * marker "lbsql{" after the first character are wrapped in an SQLPara and forwarded to that
 * overload. When seconds is positive and a memcache client exists, a read first looks up an entry
 * keyed by the MD5 of the query text and stores the database result on a miss; every row becomes
 * an object through ReaderBind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using LB.DataAccess;
using static LB.DataAccess.BaseUtils;

namespace DB.SyneLor
{
	/// <summary>
	/// 数据访问类:Norritec_Supplier_Bank
	/// </summary>
    public class D_Norritec_Supplier_Bank
    {
        #region 构造函数
        /// <summary>
        /// Shared instance behind Instance. It starts null and is created on the first read.
        /// </summary>
        private static D_Norritec_Supplier_Bank _Instance ;
        /// <summary>
        /// Lazily built default accessor bound to the table Norritec_Supplier_Bank. The setter can
        /// replace it, and assigning null makes the next read build a fresh one.
        /// </summary>
        public static D_Norritec_Supplier_Bank Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Supplier_Bank("Norritec_Supplier_Bank");
                }
                return D_Norritec_Supplier_Bank._Instance;
            }
            set
            {
               D_Norritec_Supplier_Bank._Instance=value;
            }
        }

        /// <summary>
        /// Table name spliced into every statement this class builds, and the constructor always
        /// overwrites this initial value. The cache writes below pass the fixed text
        /// Norritec_Supplier_Bank instead, so an instance built for another table still files its
        /// entries under that name.
        /// </summary>
        private string TableName = "Norritec_Supplier_Bank";

        /// <summary>
        /// Only TableName changes, so the same code can run against another table that has the same
        /// five columns.
        /// </summary>
        public D_Norritec_Supplier_Bank(string tablename)
        {
            TableName = tablename;
        }
        #endregion
        #region 方法
        /// <summary>
        /// 获得指定列的值
        /// </summary>
        /// <param name="colName">要获取值得字段名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public string GetValue(string colName, string strWhere, int seconds = 0)
        {
            string strValue = "";
            // Returns the scalar result as text. Any exception while building, caching or running
            // the query is caught here and yields an empty string, so failures look the same as an
            // empty value.
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select " + colName + " from " + TableName + "");
                // An empty or whitespace-only where string leaves the query without a filter, so
                // it runs over the whole table.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                string memkey = "";
                string memkeymd = "";
                // Caching applies only when a memcache client exists and seconds is positive.
                // Otherwise memkeymd stays empty, and the store step below checks exactly that to
                // skip writing.
                if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // The TTL is part of the key, so the same query with 60 and with 120 seconds
                    // uses two separate entries. For example, GetValue("Name", "id=3", 60) hashes
                    // "select Name from Norritec_Supplier_Bank where id=3|60".
                    memkey = strSql.ToString() + "|" + seconds;
                    memkeymd = LB.Tools.Utils.MD5(memkey);
                    object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                    if (memvalue != null)
                    {
                        // A hit returns the cached object's text without touching the database.
                        return memvalue.ToString();
                    }
                }


                // Convert.ToString turns a null scalar into an empty string.
                strValue = Convert.ToString(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString()));
                // The result is stored only when a key was computed above, under that same key and
                // seconds value.
                if (memkeymd != "")
                    LB.DataAccess.DB.Instance.SetMemchche(memkeymd, strValue, "Norritec_Supplier_Bank", 0, memkey, seconds);

            }
            catch
            {

                strValue = "";
            }
            return strValue;
        }
        /// <summary>
        /// 获得指定列的值
        /// </summary>
        /// <param name="colName">要获取值的列名 多个列是用 逗号分割  例如：Name,Sex</param>
        /// <param name="para">参数</param>
        /// <returns></returns>
        public string GetValue(string colName, SQLPara para, int seconds = 0)
        {

            // This overload has no try/catch, unlike the string overload, so database and cache
            // exceptions reach the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " + colName + " from " + TableName + "");
            if (para.Where != "")
                strSql.Append(" where " + para.Where);


            string memkey = "";
            string memkeymd = "";
            if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // para.ValueString sits in the key next to the where text, so the same
                // parameterized clause with different values maps to different cache entries.
                memkey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                memkeymd = LB.Tools.Utils.MD5(memkey);
                object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                if (memvalue != null)
                {
                    return memvalue.ToString();
                }
            }



           
            string strValue = "";
            // The parameter collection from para is sent together with the statement text.
            strValue = Convert.ToString(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (memkeymd != "")
                LB.DataAccess.DB.Instance.SetMemchche(memkeymd, strValue, "Norritec_Supplier_Bank", 0, memkey, seconds);
            
            return strValue;
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int Counts(string strWhere, int seconds = 0)
        {
            // Where text holding "lbsql{" after its first character is parsed into an SQLPara and
            // handled by the parameterized overload. A marker at index 0 gives IndexOf 0, so that
            // text stays on this path.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere);
                return Counts(para, seconds);
            }
            StringBuilder strSql = new StringBuilder();
            // count(1) yields one integer. Convert.ToInt32 turns it into the return value, and a
            // cached count is converted the same way on a hit.
            strSql.Append("select count(1) from " + TableName + "");
            if (strWhere.Trim() != "")
                strSql.Append(" where " + strWhere);


            string memkey = "";
            string memkeymd = "";
            if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Same key scheme as GetValue: the full SQL text, a bar, then seconds, hashed with
                // MD5.
                memkey = strSql.ToString() + "|" + seconds;
                memkeymd = LB.Tools.Utils.MD5(memkey);
                object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                if (memvalue != null)
                {
                    return Convert.ToInt32(memvalue);
                }
            }



            int counts = 0;
            counts = Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString()));
            // The count is cached even when it is 0, unlike the list methods below, which skip
            // empty results.
            if (memkeymd != "")
                LB.DataAccess.DB.Instance.SetMemchche(memkeymd, counts, "Norritec_Supplier_Bank", 0, memkey, seconds);

            return counts;
        }
       
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int Counts(SQLPara para, int seconds = 0)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + TableName + "");
            if (para.Where != "")
                strSql.Append(" where " + para.Where);


            string memkey = "";
            string memkeymd = "";
            if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The parameter values join the key, so two counts with the same clause but
                // different values are cached apart.
                memkey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                memkeymd = LB.Tools.Utils.MD5(memkey);
                object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                if (memvalue != null)
                {
                    return Convert.ToInt32(memvalue);
                }
            }


            int counts = 0;
            counts = Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (memkeymd != "")
                LB.DataAccess.DB.Instance.SetMemchche(memkeymd, counts, "Norritec_Supplier_Bank", 0, memkey, seconds);
            
            return counts;
        }
        




        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxID(string strWhere)
        {
            // No cache is used here, so every call queries max(id) directly, limited only by the
            // optional where text.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere);
                return GetMaxID(para);
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(id) from " + TableName + "");
            if (strWhere.Trim() != "")
                strSql.Append(" where " + strWhere);
            return Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString()));
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxID(SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(id) from " + TableName + "");
            // An empty para.Where computes the maximum over the whole table.
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
            return Convert.ToInt32(LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), para.Para));
        }
		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Norritec_Supplier_Bank model)
        {
            StringBuilder strSql = new StringBuilder();
            // Column names pass through ColName and values go in as SqlParameters. id is left out
            // so the database assigns it, and the trailing select @@identity returns that new
            // value as the scalar.
            strSql.Append("insert into " + TableName + " (");
            strSql.Append(BaseUtilsInstance.ColName("Code") + "," + BaseUtilsInstance.ColName("Name") + "," + BaseUtilsInstance.ColName("Supplier_id") + "," + BaseUtilsInstance.ColName("UserName") + ")");
            strSql.Append(" values (");
            strSql.Append("@Code,@Name,@Supplier_id,@UserName);select @@identity;");
            SqlParameter[] parameters = {
					new SqlParameter("@Code", model.Code),
					new SqlParameter("@Name", model.Name),
					new SqlParameter("@Supplier_id", model.Supplier_id),
					new SqlParameter("@UserName", model.UserName)};
            object obj = LB.DataAccess.DB.Instance.TextExecute(strSql.ToString(), parameters);
            // A null scalar makes Add return 1 rather than an id. Otherwise the identity value is
            // converted to int.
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
        public void Update(Norritec_Supplier_Bank model)
        {
            // Builds the SET list from model.UpdateCols. An empty UpdateCols updates all four data
            // columns; otherwise only the named ones are updated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + TableName + " set ");
            List<string> colarr = new List<string>();
            // Wrapping UpdateCols in commas makes each test a whole-name match. With UpdateCols
            // "Name,UserName", the text ",Name,UserName," contains ",Name," and ",UserName," but
            // not ",Code,", so only Name and UserName are set. A name with surrounding spaces,
            // such as " Name", would not match.
            if (("," + model.UpdateCols + ",").IndexOf(",Code,")>-1 || model.UpdateCols == "")
                colarr.Add( BaseUtilsInstance.ColName("Code") + "= @Code");
            if (("," + model.UpdateCols + ",").IndexOf(",Name,")>-1 || model.UpdateCols == "")
                colarr.Add( BaseUtilsInstance.ColName("Name") + "= @Name");
            if (("," + model.UpdateCols + ",").IndexOf(",Supplier_id,")>-1 || model.UpdateCols == "")
                colarr.Add( BaseUtilsInstance.ColName("Supplier_id") + "= @Supplier_id");
            if (("," + model.UpdateCols + ",").IndexOf(",UserName,")>-1 || model.UpdateCols == "")
                colarr.Add( BaseUtilsInstance.ColName("UserName") + "= @UserName");
			
            // string.Join puts commas only between the chosen assignments.
            strSql.Append(string.Join(",",colarr));
            strSql.Append(" where id=@id");
            // All five parameters are sent whichever columns appear in the SET list. @id picks the
            // row whose id equals model.id.
            SqlParameter[] parameters = {
					new SqlParameter("@id", model.id),
					new SqlParameter("@Code", model.Code),
					new SqlParameter("@Name", model.Name),
					new SqlParameter("@Supplier_id", model.Supplier_id),
					new SqlParameter("@UserName", model.UserName)};
            // Nothing is returned, so a caller cannot tell from this method how many rows changed.
            LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString().Replace(", where id=@id", " where id=@id"), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int id)
        {

            // Removes the single row whose id matches, with the id passed as a parameter rather
            // than spliced into the text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where id=@id");
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
            LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void Delete(string strWhere)
        {
            // Text with the "lbsql{" marker after its first character goes to the parameterized
            // overload, which returns nothing either.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere);
                Delete(para);
                return;
            }
            // Unlike Delete(SQLPara), this path always adds the where keyword, so strWhere must
            // hold a condition. The delete covers every row that condition matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where " + strWhere);
            LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public void Delete(SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            // With an empty para.Where no where clause is added, and the statement applies to
            // every row in the table.
            if (para.Where != "")
                strSql.Append(" where " + para.Where);

            LB.DataAccess.DB.Instance.TextExecuteNonQuery(strSql.ToString(), para.Para);
        }
        /// <summary>
        /// 获得数据实体类
        /// </summary>
        public Norritec_Supplier_Bank GetModel(int id, int seconds=0)
        {

            // The where text is built from the integer id. The cache key is a fixed text pattern
            // plus the id and seconds; for example, id 7 with 30 seconds hashes "select *
            // Norritec_Supplier_Bank where id=7|30".
            string strTable = TableName;
            string strField = @"*";
            string strWhere = "id=" + id;
            string memkey = "";
            string memkeymd = "";
            if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                memkey = "select * " + TableName + " where id=" + id + "|" + seconds;
                memkeymd = LB.Tools.Utils.MD5(memkey);
                object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                if (memvalue != null)
                {
                    // The cached object is cast with as, so an entry of any other type comes back
                    // as null instead of throwing.
                    return (memvalue as Norritec_Supplier_Bank);
                }
            }



            Norritec_Supplier_Bank  model = null;
            // TextExecuteReaderOne takes the table, field list and where text separately. The
            // using block disposes the reader on every return path inside it.
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReaderOne(strTable, strField, strWhere))
            {
                // A null reader means no object, and nothing is cached.
                if (dr == null)
                {
                    return null;
                }
                // The loop body returns on the first row, so at most one record is read and any
                // further matching rows are ignored. With no row, the method falls through to
                // return null and nothing is cached.
                while (dr.Read())
                {
                    model = ReaderBind(dr);
                    if (memkeymd != "")
                        LB.DataAccess.DB.Instance.SetMemchche(memkeymd, model, "Norritec_Supplier_Bank", id, memkey, seconds);
                    return model;
                }
            }

            
            return null;
        }

        /// <summary>
        /// 获得数据实体类
        /// </summary>
        public Norritec_Supplier_Bank GetModel(string strWhere, int seconds = 0)
        {
            // Same marker test as Counts. The parsed SQLPara keeps the caller's seconds.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara wp = new SQLPara(strWhere);
                return GetModel(wp, seconds);
            }
            string strTable = TableName;
            string strField = @"*";
            string memkey = "";
            string memkeymd = "";
            if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The where text goes into the key unchanged, so "id=3" and "id = 3" are cached as
                // different entries.
                memkey = "select * " + TableName + " where " + strWhere + "|" + seconds;
                memkeymd = LB.Tools.Utils.MD5(memkey);
                object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                if (memvalue != null)
                {
                    return (memvalue as Norritec_Supplier_Bank);
                }
            }




            Norritec_Supplier_Bank  model = null;
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReaderOne(strTable, strField, strWhere))
            {
                if (dr == null)
                {
                    return null;
                }
                while (dr.Read())
                {
                    model = ReaderBind(dr);
                    if (memkeymd != "")
                        LB.DataAccess.DB.Instance.SetMemchche(memkeymd, model, "Norritec_Supplier_Bank", model.id, memkey, seconds);
                    return model;
                }
            }

            
            return null;
        }

        /// <summary>
        /// 获得数据实体类
        /// </summary>
        public Norritec_Supplier_Bank  GetModel(SQLPara wp, int seconds = 0)
        {
            string strTable = TableName;
            string strField = @"*";
            string strWhere = wp.Where;
            string memkey = "";
            string memkeymd = "";
            if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key adds wp.ValueString to the where text, so the same placeholders with
                // other values do not share an entry.
                memkey = "select * " + TableName + " where " + wp.Where + "|" + wp.ValueString + "|" + seconds;
                memkeymd = LB.Tools.Utils.MD5(memkey);
                object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                if (memvalue != null)
                {
                    return (memvalue as Norritec_Supplier_Bank);
                }
            }




            Norritec_Supplier_Bank  model = null;
            // wp.Para goes to the reader together with the where text that refers to it.
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReaderOne(strTable, strField, strWhere, wp.Para))
            {
                if (dr == null)
                {
                    return null;
                }
                while (dr.Read())
                {
                    model = ReaderBind(dr);
                    if (memkeymd != "")
                        LB.DataAccess.DB.Instance.SetMemchche(memkeymd, model, "Norritec_Supplier_Bank", model.id, memkey, seconds);
                    return model;
                }
            }

            
            return null;
        }




        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Norritec_Supplier_Bank > GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // Both the where and the order text are handed to SQLPara here, and paging and seconds
            // carry over to the parameterized overload.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara wp = new SQLPara(strWhere, strFieldOrder);
                return GetList(wp, PageSize, page,seconds);
            }
            string strTable = TableName;
            // strKey names id as the key column the paged reader receives, together with order,
            // where, PageSize and page. How the page is cut out is decided inside
            // TextExecuteReader.
            string strKey = @"id";
            string strField = @"*";
            string strOrder = strFieldOrder;
            string memkey = "";
            string memkeymd = "";
            if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key joins table, order, where, page size, page number and seconds with bars.
                // For example, page 2 of 20 rows ordered by "id desc" with no filter and 60
                // seconds gives "Norritec_Supplier_Bank|id desc||20|2|60" before hashing.
                memkey = strTable + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
                memkeymd = LB.Tools.Utils.MD5(memkey);
                object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                if (memvalue != null)
                {
                    return (memvalue as List<Norritec_Supplier_Bank >);
                }
            }



            List<Norritec_Supplier_Bank > ls = new List<Norritec_Supplier_Bank >();
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReader(strTable, strKey, strField, strOrder, strWhere, PageSize, page))
            {
                // A null reader leaves the list empty, so callers get an empty list rather than
                // null.
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        ls.Add(ReaderBind(dr));
                    }
                }
            }
            // Only non-empty lists are stored, so a query that finds no rows goes to the database
            // on every call.
            if (memkeymd != "" && ls.Count > 0)
                LB.DataAccess.DB.Instance.SetMemchche(memkeymd, ls, "Norritec_Supplier_Bank", 0, memkey, seconds);
            return ls;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Norritec_Supplier_Bank> GetList(SQLPara wp, int PageSize, int page, int seconds = 0)
        {
            string strTable = TableName;
            string strKey = @"id";
            string strField = @"*";
            // Order and where both come from wp, so a caller sets sorting on the SQLPara rather
            // than as a separate argument.
            string strOrder = wp.Order;
            string strWhere = wp.Where;
            string memkey = "";
            string memkeymd = "";
            if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Same layout as the string overload with wp.ValueString added after the where
                // text.
                memkey = strTable + "|" + strOrder + "|" + strWhere + "|" + wp.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
                memkeymd = LB.Tools.Utils.MD5(memkey);
                object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                if (memvalue != null)
                {
                    return (memvalue as List<Norritec_Supplier_Bank>);
                }
            }



            List<Norritec_Supplier_Bank> ls = new List<Norritec_Supplier_Bank>();
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReader(strTable, strKey, strField, strOrder, strWhere, PageSize, page, wp.Para))
            {
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        ls.Add(ReaderBind(dr));
                    }
                }
            }
            if (memkeymd != "" && ls.Count>0)
                LB.DataAccess.DB.Instance.SetMemchche(memkeymd, ls, "Norritec_Supplier_Bank", 0, memkey, seconds);
            return ls;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Norritec_Supplier_Bank> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Unpaged variant. The marker path again passes both the where and the order text into
            // SQLPara.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara wp = new SQLPara(strWhere, strFieldOrder);
                return GetList(wp, seconds);
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("from " + TableName + " ");
            // Blank where or order text skips that clause, while non-blank text is appended
            // exactly as given, untrimmed.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (strFieldOrder.Trim() != "")
            {
                strSql.Append(" order by " + strFieldOrder);
            }
            string memkey = "";
            string memkeymd = "";
            if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The complete statement text plus seconds forms the key, so any change in spacing
                // or order text makes a new entry.
                memkey = strSql.ToString() + "|" + seconds;
                memkeymd = LB.Tools.Utils.MD5(memkey);
                object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                if (memvalue != null)
                {
                    return (memvalue as List<Norritec_Supplier_Bank>);
                }
            }



            List<Norritec_Supplier_Bank> ls = new List<Norritec_Supplier_Bank>();
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReader(strSql.ToString()))
            {
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        ls.Add(ReaderBind(dr));
                    }
                }
            }
            // As in the paged list, empty results are not cached.
            if (memkeymd != "" && ls.Count>0)
                LB.DataAccess.DB.Instance.SetMemchche(memkeymd, ls, "Norritec_Supplier_Bank", 0, memkey, seconds);
            return ls;
        }
        /// <summary>
        /// 获得一列表列表
        /// </summary>
        public List<Norritec_Supplier_Bank> GetList(SQLPara para, int seconds = 0)
        {
            string strTable = TableName;
            StringBuilder strSql = new StringBuilder();
            // para.ShowField decides the selected columns. ReaderBind reads id, Code, Name,
            // Supplier_id and UserName by name, so the field list has to include all five.
            strSql.Append("select " + para.ShowField + " from " + strTable + "");
            if (para.Where != "")
                strSql.Append(" where " + para.Where + "");
            // Order is appended only when para.Order is non-empty, so without it the database
            // returns rows in its own order.
            if (para.Order != "")
                strSql.Append(" order by " + para.Order + "");

            string memkey = "";
            string memkeymd = "";
            if (BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The statement text plus the parameter values and seconds form the key.
                memkey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                memkeymd = LB.Tools.Utils.MD5(memkey);
                object memvalue = LB.DataAccess.DB.Instance.GetMemchche(memkeymd);
                if (memvalue != null)
                {
                    return (memvalue as List<Norritec_Supplier_Bank>);
                }
            }



            List<Norritec_Supplier_Bank> ls = new List<Norritec_Supplier_Bank>();
            using (IDataReader dr = LB.DataAccess.DB.Instance.TextExecuteReader(strSql.ToString(), para.Para))
            {
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        ls.Add(ReaderBind(dr));
                    }
                }
            }
            // Only lists with at least one row are written to the cache.
            if (memkeymd != "" && ls.Count>0)
                LB.DataAccess.DB.Instance.SetMemchche(memkeymd, ls, "Norritec_Supplier_Bank", 0, memkey, seconds);
            return ls;
        }

        /// <summary>
        /// 根据请求表单构造实体
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns></returns>
        public Norritec_Supplier_Bank BindForm(Norritec_Supplier_Bank model)
        {

            // Each property changes only when the current request carries that key, and absent
            // keys keep the model's existing value. A model already loaded with GetModel can
            // therefore take only the posted fields before Update.
            if (System.Web.HttpContext.Current.Request["Code"] != null)
            {
                model.Code = LB.Tools.RequestTool.RequestString("Code");
            }
            if (System.Web.HttpContext.Current.Request["Name"] != null)
            {
                model.Name = LB.Tools.RequestTool.RequestString("Name");
            }
            if (System.Web.HttpContext.Current.Request["Supplier_id"] != null)
            {
                // Supplier_id is read through RequestInt with a default of 0.
                model.Supplier_id = LB.Tools.RequestTool.RequestInt("Supplier_id", 0);
            }
            if (System.Web.HttpContext.Current.Request["UserName"] != null)
            {
                model.UserName = LB.Tools.RequestTool.RequestString("UserName");
            }


            return model;
        }
        /// <summary>
        /// 根据请求表单构造实体
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns></returns>
        public Norritec_Supplier_Bank SafeBindForm(Norritec_Supplier_Bank model)
        {

            // Same key checks as BindForm, but the text fields are read through RequestSafeString;
            // Supplier_id is read the same way as there.
            if (System.Web.HttpContext.Current.Request["Code"] != null)
            {
                model.Code = LB.Tools.RequestTool.RequestSafeString("Code");
            }
            if (System.Web.HttpContext.Current.Request["Name"] != null)
            {
                model.Name = LB.Tools.RequestTool.RequestSafeString("Name");
            }
            if (System.Web.HttpContext.Current.Request["Supplier_id"] != null)
            {
                model.Supplier_id = LB.Tools.RequestTool.RequestInt("Supplier_id", 0);
            }
            if (System.Web.HttpContext.Current.Request["UserName"] != null)
            {
                model.UserName = LB.Tools.RequestTool.RequestSafeString("UserName");
            }


            return model;
        }

		#endregion  ExtensionMethod


        /// <summary>
        /// Maps the reader's current row to a new object, so callers must have called Read and got
        /// true first.
        /// </summary>
        public  Norritec_Supplier_Bank ReaderBind(IDataReader dataReader)
        {
            Norritec_Supplier_Bank model = new Norritec_Supplier_Bank ();
            object ojb;
            ojb = dataReader["id"];
            // id is assigned only when the column is not DBNull, so a NULL leaves the object's
            // default value.
            if (ojb != null && ojb != DBNull.Value)
            {
                model.id = Convert.ToInt32(ojb);
            }
            // String columns use ToString, which turns DBNull into an empty string.
            model.Code = dataReader["Code"].ToString();
            model.Name = dataReader["Name"].ToString();
            ojb = dataReader["Supplier_id"];
            // Supplier_id follows the same DBNull rule as id.
            if (ojb != null && ojb != DBNull.Value)
            {
                model.Supplier_id = Convert.ToInt32(ojb);
            }
            model.UserName = dataReader["UserName"].ToString();
            return model;
        }
      
        
    }
}
