/*
 * Reads and writes rows of one supplier-delivery table (four data columns plus an integer id)
 * through the shared DB.Instance helper, mapping each row to a Norritec_Supplier_Delivery model.
 * Most read methods come in pairs: one takes a raw WHERE string and, if it holds an "lbsql{"
 * marker, wraps it in an SQLPara and forwards to the SQLPara overload, which sends the condition's
 * values as parameters. When a memcache instance exists and seconds is positive, reads hash a key
 * built from the query text, parameter values and seconds with MD5, return any cached object, and
 * otherwise query the database and store the result. ReaderBind turns reader rows into models, and
 * BindForm or SafeBindForm fill a model from the current HTTP request before Add or Update write
 * it.
 */
using LB.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using LB.Tools;
using System.Web;

namespace DB.SyneLor
{
    using DB = LB.DataAccess.DB;
    public class D_Norritec_Supplier_Delivery
    {
        /// <summary>
        /// Backing field for the lazily created shared instance; the setter below can replace it,
        /// for example with one bound to another table.
        /// </summary>
        private static D_Norritec_Supplier_Delivery _Instance;
        public static D_Norritec_Supplier_Delivery Instance
        {
            get
            {
                // Created on first read with the default table name, so every caller of Instance
                // shares one object and one TableName.
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Supplier_Delivery("Norritec_Supplier_Delivery");
                }
                return _Instance;
            }
            set
            {
                _Instance = value;
            }
        }

        /// <summary>
        /// Table name spliced into every SQL statement the class builds; the constructor overwrites
        /// the default.
        /// </summary>
        private string TableName = "Norritec_Supplier_Delivery";
        /// <summary>
        /// Lets the same column mapping be used against another table of the same shape, though
        /// cache calls still pass the fixed group name "Norritec_Supplier_Delivery".
        /// </summary>
        public D_Norritec_Supplier_Delivery(string tablename)
        {
            TableName = tablename;
        }


        /// <summary>
        /// 根据给定条件，得到单个值
        /// </summary>
        /// <param name="colName">数据列名</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="seconds">时间</param>
        /// <returns></returns>
        public string GetValue(string colName, string strWhere, int seconds = 0)
        {
            // Starts as "" so that the catch block and a null database result both end with an
            // empty string.
            string reVal = "";
            try
            {
                //开始组织SQL，最终应该类似这样select id from pay_log where isover=0 and id=1
                StringBuilder tmpSql = new StringBuilder();
                tmpSql.Append("select " + colName + " from " + TableName + "");
                // A blank or whitespace-only condition leaves the query unfiltered, so the first
                // value of the column in whatever row order the database returns comes back.
                if (strWhere.Trim() != "")
                {
                    tmpSql.Append(" where " + strWhere);
                }

                string mkey = "";
                string mkeyMD5 = "";
                //Memcache
                if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // The key is the full SQL text plus the lifetime, so the same query cached for
                    // 60 and for 120 seconds gives two separate entries; MD5 keeps the key short.
                    mkey = tmpSql.ToString() + "|" + seconds;
                    mkeyMD5 = Utils.MD5(mkey);
                    object tmpObject = DB.Instance.GetMemchche(mkeyMD5);
                    if (tmpObject != null)   //此内容已经被缓存 还是缓存来的快 sql执行次数少
                    {
                        return tmpObject.ToString();
                    }

                }

                // Convert.ToString turns a null result into "", so a missing row and an empty
                // column value look the same to the caller.
                reVal = System.Convert.ToString(DB.Instance.TextExecute(tmpSql.ToString(), null));

                // mkeyMD5 is only non-empty when the cache branch ran, so this stores the value
                // only when caching was asked for and available.
                if (mkeyMD5 != "") DB.Instance.SetMemchche(mkeyMD5, reVal, "Norritec_Supplier_Delivery", 0, mkey, seconds);

            }
            catch
            {
                // Any failure while building, reading the cache or querying is swallowed and
                // reported as "", unlike the SQLPara overload below, which has no try block.
                reVal = "";
            }

            return reVal;
        }

        /// <summary>
        /// 根据给定条件，得到单个值
        /// </summary>
        /// <param name="colName">数据列名</param>
        /// <returns></returns>
        public string GetValue(string colName, SQLPara para, int seconds = 0)
        {
            StringBuilder tmpSql = new StringBuilder();
            tmpSql.Append("select  " + colName + " from " + TableName + "");
            // Para.Where holds the condition text with placeholders; the values travel separately
            // in para.Para.
            if (para.Where != "")
                tmpSql.Append(" where " + para.Where);
            string mkey = "";
            string mkeyMD5 = "";
            //Memcache
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // ValueString is added to the key because the SQL text alone is the same for every
                // set of parameter values; without it, id=1 and id=2 would share one cache entry.
                mkey = tmpSql.ToString() + "|" + para.ValueString + "|" + seconds;
                mkeyMD5 = Utils.MD5(mkey);
                object tmpObject = DB.Instance.GetMemchche(mkeyMD5);
                if (tmpObject != null)   //此内容已经被缓存 还是缓存来的快 sql执行次数少
                {
                    return tmpObject.ToString();
                }
            }
            string reVal = "";
            // Passes para.Para so the placeholders in Where are bound; any exception from the
            // database call reaches the caller.
            reVal = System.Convert.ToString(DB.Instance.TextExecute(tmpSql.ToString(), para.Para));
            if (mkeyMD5 != "") DB.Instance.SetMemchche(mkeyMD5, reVal, "Norritec_Supplier_Delivery", 0, mkey, seconds);
            return reVal;
        }

        /// <summary>
        /// 获得数据行数
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="seconds">时间</param>
        /// <returns></returns>
        public int Counts(string strWhere, int seconds = 0)
        {
            // IndexOf must be greater than 0, so the marker is only recognised when it follows at
            // least one character; such strings are handed to SQLPara with empty order and
            // show-field arguments.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                LB.DataAccess.SQLPara tmpPara = new SQLPara(strWhere, "", "");
                return Counts(tmpPara, seconds);
            }
            StringBuilder strSql = new StringBuilder();
            // count(1) counts rows regardless of NULLs, so the result is the number of rows
            // matching the condition.
            strSql.Append("select count(1) from " + TableName + "");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            string mkey = "";
            string mkeyMD5 = "";
            //Memcache
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Same key scheme as GetValue: SQL text, a bar, then seconds, hashed with MD5.
                mkey = strSql.ToString() + "|" + seconds;
                mkeyMD5 = Utils.MD5(mkey);
                object tmpObject = DB.Instance.GetMemchche(mkeyMD5);
                if (tmpObject != null) //此内容已经被缓存 还是缓存来的快 sql执行次数少
                {
                    return System.Convert.ToInt32(tmpObject);
                }
            }
            int reVal = 0;
            // The scalar count is converted to int; the int is what gets cached, and a cache hit
            // converts it back with Convert.ToInt32.
            reVal = System.Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), null));
            // Counts are cached even when zero, unlike the list methods, which skip caching empty
            // results.
            if (mkeyMD5 != "") DB.Instance.SetMemchche(mkeyMD5, reVal, "Norritec_Supplier_Delivery", 0, mkey, seconds);
            return reVal;
        }


        /// <summary>
        /// 获得数据行数
        /// </summary>
        /// <returns></returns>
        public int Counts(LB.DataAccess.SQLPara para, int seconds = 0)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + TableName + "");
            // An empty Where counts the whole table.
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
            string mkey = "";
            string mkeyMD5 = "";
            //Memcache
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Includes the parameter values so counts for different bound values do not
                // collide.
                mkey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                mkeyMD5 = Utils.MD5(mkey);
                object tmpObject = DB.Instance.GetMemchche(mkeyMD5);
                if (tmpObject != null) //此内容已经被缓存 还是缓存来的快 sql执行次数少
                {
                    return System.Convert.ToInt32(tmpObject);
                }

            }
            int reVal = 0;
            // Runs the count with bound parameters; the result is cast to int before caching.
            reVal = System.Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (mkeyMD5 != "") DB.Instance.SetMemchche(mkeyMD5, reVal, "Norritec_Supplier_Delivery", 0, mkey, seconds);
            return reVal;
        }

        /// <summary>
        /// 获得最大值
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public int GetMaxID(string strWhere)
        {
            // Same marker test as Counts; GetMaxID has no caching in either overload.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                LB.DataAccess.SQLPara tmpPara = new SQLPara(strWhere, "", "");
                return GetMaxID(tmpPara);
            }
            StringBuilder strSql = new StringBuilder();
            // Takes the largest id among matching rows; with strWhere "Supplier_id=3" the SQL
            // becomes "select max(id) from Norritec_Supplier_Delivery where Supplier_id=3".
            strSql.Append("select max(id) from " + TableName + "");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The scalar from TextExecute goes straight to Convert.ToInt32; a null object converts
            // to 0.
            return System.Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), null));
        }

        /// <summary>
        /// 获得最大值
        /// </summary>
        /// <returns></returns>
        public int GetMaxID(LB.DataAccess.SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(id) from " + TableName + "");
            // An empty Where gives the largest id in the whole table.
            if (para.Where != "")
                strSql.Append(" where " + para.Where);
            return System.Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), para.Para));
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Norritec_Supplier_Delivery model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + TableName + " (");
            // Each column name goes through ColName, so whatever quoting or mapping that helper
            // applies is used for the INSERT column list; id is not listed, so the database
            // supplies it.
            strSql.Append("" + BaseUtils.BaseUtilsInstance.ColName("Name") + "," + BaseUtils.BaseUtilsInstance.ColName("Remark") + "," + BaseUtils.BaseUtilsInstance.ColName("Sort") + "," + BaseUtils.BaseUtilsInstance.ColName("Supplier_id") + "");
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append("@Name,@Remark,@Sort,@Supplier_id");
            strSql.Append(");");
            // Appends a second statement in the same batch so the single value returned is the
            // identity of the row just inserted.
            strSql.Append("select @@identity;");//如果没有自增列就去掉这段自动获取 返回最后插入行自增列的值，标准写法
            SqlParameter[] parameters = {
					new SqlParameter("@Name", model.Name),
					new SqlParameter("@Remark", model.Remark),
					new SqlParameter("@Sort", model.Sort),
					new SqlParameter("@Supplier_id", model.Supplier_id)
};
            // All four model values are sent as parameters; the order in the array does not matter
            // because they are matched by name.
            object obj = DB.Instance.TextExecute(strSql.ToString(), parameters);
            // When the batch returns nothing, 1 is returned instead of an id; otherwise the
            // identity value is converted to int.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                return System.Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Norritec_Supplier_Delivery model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + TableName + " set ");

            List<string> updateSqlList = new List<string>();
            // UpdateCols is a comma list of property names; wrapping it in commas and searching
            // for ",Name," matches whole names only, so "Name,Sort" selects Name and Sort but
            // "Names" would not select Name. An empty UpdateCols selects every column.
            if (("," + model.UpdateCols + ",").IndexOf(",Name,") > -1 || model.UpdateCols == "")
                updateSqlList.Add("" + BaseUtils.BaseUtilsInstance.ColName("Name") + "= @Name");
            if (("," + model.UpdateCols + ",").IndexOf(",Remark,") > -1 || model.UpdateCols == "")
                updateSqlList.Add("" + BaseUtils.BaseUtilsInstance.ColName("Remark") + "= @Remark");
            if (("," + model.UpdateCols + ",").IndexOf(",Sort,") > -1 || model.UpdateCols == "")
                updateSqlList.Add("" + BaseUtils.BaseUtilsInstance.ColName("Sort") + "= @Sort");
            if (("," + model.UpdateCols + ",").IndexOf(",Supplier_id,") > -1 || model.UpdateCols == "")
                updateSqlList.Add("" + BaseUtils.BaseUtilsInstance.ColName("Supplier_id") + "= @Supplier_id");
            // The chosen assignments are joined with commas, e.g. "Name= @Name,Sort= @Sort" for
            // UpdateCols "Name,Sort".
            strSql.Append(String.Join(",", updateSqlList));
            strSql.Append(" where id=@id");

            // All parameters are always supplied, even for columns not in the SET list; unused
            // ones are simply not referenced by the statement.
            SqlParameter[] parameters = {
					new SqlParameter("@id", model.id),
					new SqlParameter("@Name", model.Name),
					new SqlParameter("@Remark", model.Remark),
					new SqlParameter("@Sort", model.Sort),
					new SqlParameter("@Supplier_id", model.Supplier_id)};

            // The Replace removes a comma left directly before the WHERE clause so the statement
            // parses; the row is chosen by model.id alone.
            DB.Instance.TextExecuteNonQuery(strSql.ToString().Replace(", where id=@id", " where id=@id"), parameters);//防止出错
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int id)
        {
            // Deletes at most the single row whose id matches, with the id passed as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            strSql.Append(" where id=@id");
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)
			};

            DB.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string strWhere)
        {
            // Marker strings are forwarded to the SQLPara overload, which binds their values as
            // parameters.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                LB.DataAccess.SQLPara tmpPara = new SQLPara(strWhere, "", "");
                Delete(tmpPara);
                return;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            // The condition is appended as given; the empty-string concatenations add nothing to
            // it.
            strSql.Append(" where " + "" + strWhere + "" + "");
            DB.Instance.TextExecuteNonQuery(strSql.ToString(), null);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(LB.DataAccess.SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + TableName + " ");
            // With an empty Where no filter is appended, so the statement covers the whole table.
            if (para.Where != "")
                strSql.Append(" where " + "" + para.Where + "" + "");
            DB.Instance.TextExecuteNonQuery(strSql.ToString(), para.Para);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Norritec_Supplier_Delivery GetModel(int id, int seconds = 0)
        {
            string tablename = TableName;
            string showColName = "*";
            // The id is an int, so the condition text is always a plain number such as "id=42".
            string strWhere = "id=" + id;
            string mkey = "";
            string mkeyMD5 = "";
            //Memcache
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Cache key built from the table, id and lifetime; a hit is cast with as, so an
                // entry of another type would come back as null.
                mkey = "select * " + TableName + " where id=" + id + "|" + seconds;
                mkeyMD5 = Utils.MD5(mkey);
                object m = DB.Instance.GetMemchche(mkeyMD5);
                if (m != null)
                    return m as Norritec_Supplier_Delivery;
            }

            Norritec_Supplier_Delivery tmpModel = null;
            // TextExecuteReaderOne gets the table, column list and condition separately and builds
            // the query itself; a null reader means no result and returns null.
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tablename, showColName, strWhere, null))
            {
                if (dataReader == null) return null;
                // Only the first row is read: the model is built, cached with the id as its item
                // key, and returned at once.
                while (dataReader.Read())
                {
                    tmpModel = ReaderBind(dataReader);
                    if (mkeyMD5 != "") DB.Instance.SetMemchche(mkeyMD5, tmpModel, "Norritec_Supplier_Delivery", id, mkey, seconds);
                    return tmpModel;
                }

            }
            return null;
        }



        /// <summary>
        /// 根据传入的条件查询返回一个对象
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public Norritec_Supplier_Delivery GetModel(string strWhere, int seconds = 0)
        {
            // Marker strings go to the SQLPara overload with the same cache lifetime.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                LB.DataAccess.SQLPara tmpPara = new SQLPara(strWhere, "", "");
                return GetModel(tmpPara, seconds);
            }
            string tablename = TableName;
            string showColName = "*";
            string mkey = "";
            string mkeyMD5 = "";
            //Memcache
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The raw condition is part of the key, so two conditions that differ only in
                // spacing are cached separately.
                mkey = "select * " + TableName + " where " + strWhere + "|" + seconds;
                mkeyMD5 = Utils.MD5(mkey);
                object m = DB.Instance.GetMemchche(mkeyMD5);
                if (m != null)
                    return m as Norritec_Supplier_Delivery;
            }
            Norritec_Supplier_Delivery tmpModel = null;
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tablename, showColName, strWhere, null))
            {
                if (dataReader == null) return null;
                // Returns the first matching row only; if the condition matches several rows the
                // rest are ignored.
                while (dataReader.Read())
                {
                    tmpModel = ReaderBind(dataReader);
                    // The cached entry is tagged with the id of the row actually read, not with
                    // anything from the condition.
                    if (mkeyMD5 != "") DB.Instance.SetMemchche(mkeyMD5, tmpModel, "Norritec_Supplier_Delivery", tmpModel.id, mkey, seconds);
                    return tmpModel;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据传入的条件查询返回一个对象
        /// </summary>
        public Norritec_Supplier_Delivery GetModel(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            string tablename = TableName;
            string showColName = "*";
            // The parameterised condition text; its values are passed to the reader call as
            // para.Para.
            string strWhere = para.Where;
            string mkey = "";
            string mkeyMD5 = "";
            //Memcache
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Adds ValueString so different parameter values map to different cache entries.
                mkey = "select * " + TableName + " where " + para.Where + "|" + para.ValueString + "|" + seconds;
                mkeyMD5 = Utils.MD5(mkey);
                object m = DB.Instance.GetMemchche(mkeyMD5);
                if (m != null)
                    return m as Norritec_Supplier_Delivery;
            }
            Norritec_Supplier_Delivery tmpModel = null;
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tablename, showColName, strWhere, para.Para))
            {
                if (dataReader == null) return null;
                while (dataReader.Read())
                {
                    tmpModel = ReaderBind(dataReader);
                    if (mkeyMD5 != "") DB.Instance.SetMemchche(mkeyMD5, tmpModel, "Norritec_Supplier_Delivery", tmpModel.id, mkey, seconds);
                    return tmpModel;
                }
            }
            return null;
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="strFieldOrder">排序</param>
        /// <param name="PageSize">行数</param>
        /// <param name="page">页码</param>
        /// <param name="seconds">缓存时间</param>
        public List<Norritec_Supplier_Delivery> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // Marker strings become an SQLPara carrying both the condition and strFieldOrder, then
            // take the paged SQLPara path with the same page size and page.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                LB.DataAccess.SQLPara tmpPara = new SQLPara(strWhere, strFieldOrder, "");
                return GetList(tmpPara, PageSize, page, seconds);
            }
            //转换参数
            string tablename = TableName;
            // "id" is handed to the paging reader as the key column; the column list is all
            // columns.
            string key = "id";
            string showColName = "*";
            string mkey = "";
            string mkeyMD5 = "";

            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Paged key joins table, order, condition, page size, page number and lifetime, so
                // each page of each query is cached on its own; e.g. page 2 of 20 rows differs
                // from page 3.
                mkey = tablename + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
                mkeyMD5 = Utils.MD5(mkey);
                object m = DB.Instance.GetMemchche(mkeyMD5);
                if (m != null)
                    return m as List<Norritec_Supplier_Delivery>;
            }

            //取得数据

            List<Norritec_Supplier_Delivery> tmpList = new List<Norritec_Supplier_Delivery>();

            // DB.Instance.TextExecuteReader builds the paged query from these pieces; a null
            // reader yields an empty list rather than null.
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(tablename, key, showColName, strFieldOrder, strWhere, PageSize, page, null))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        tmpList.Add(ReaderBind(dataReader));
                    }
                }
            }
            // Empty results are not cached, so a query that finds nothing goes to the database on
            // every call until rows appear.
            if (mkeyMD5 != "" && tmpList.Count > 0)
                DB.Instance.SetMemchche(mkeyMD5, tmpList, "Norritec_Supplier_Delivery", 0, mkey, seconds);
            return tmpList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns></returns>
        public List<Norritec_Supplier_Delivery> GetList(LB.DataAccess.SQLPara para, int PageSize, int page, int seconds = 0)
        {
            string tablename = TableName;
            string key = "id";
            string showColName = "*";
            // Order and condition come from the SQLPara; its values go to the reader as para.Para.
            string fldsort = para.Order;
            string strWhere = para.Where;
            string mkey = "";
            string mkeyMD5 = "";
            //Memcache
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Same as the string overload's key with ValueString added, so two pages with
                // identical SQL but different bound values stay apart.
                mkey = tablename + "|" + para.Order + "|" + para.Where + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
                mkeyMD5 = Utils.MD5(mkey);
                object m = DB.Instance.GetMemchche(mkeyMD5);
                if (m != null)
                    return m as List<Norritec_Supplier_Delivery>;
            }
            List<Norritec_Supplier_Delivery> tmpList = new List<Norritec_Supplier_Delivery>();
            // Each row read is bound through ReaderBind and added in the order the reader returns
            // them.
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(tablename, key, showColName, fldsort, strWhere, PageSize, page, para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        tmpList.Add(ReaderBind(dataReader));
                    }
                }
            }
            // As above, only non-empty lists are stored in the cache.
            if (mkeyMD5 != "" && tmpList.Count > 0)
                DB.Instance.SetMemchche(mkeyMD5, tmpList, "Norritec_Supplier_Delivery", 0, mkey, seconds);
            return tmpList;
        }

        /// <summary>
        /// 查询返回数据列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="strFieldOrder">排序</param>
        /// <param name="seconds">缓存时间</param>
        /// <returns></returns>
        public List<Norritec_Supplier_Delivery> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Unpaged list: marker strings are forwarded with their order text to the unpaged
            // SQLPara overload.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                LB.DataAccess.SQLPara tmpPara = new SQLPara(strWhere, strFieldOrder, "");
                return GetList(tmpPara, seconds);
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from " + TableName + " ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Ordering is added only when strFieldOrder is non-blank; without it row order is
            // whatever the database returns.
            if (strFieldOrder.Trim() != "")
            {
                strSql.Append(" order by " + strFieldOrder);
            }
            string mkey = "";
            string mkeyMD5 = "";
            //Memcache
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The finished SQL, including WHERE and ORDER BY, forms the key, so a different
                // order caches a separate list.
                mkey = strSql.ToString() + "|" + seconds;
                mkeyMD5 = Utils.MD5(mkey);
                object tmpObject = DB.Instance.GetMemchche(mkeyMD5);
                if (tmpObject != null)//此内容已经被缓存 还是缓存来的快 sql执行次数少
                {
                    return tmpObject as List<Norritec_Supplier_Delivery>;
                }
            }
            List<Norritec_Supplier_Delivery> tmpList = new List<Norritec_Supplier_Delivery>();
            // Runs the whole unpaged query; all matching rows are loaded into memory.
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(strSql.ToString(), null))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        tmpList.Add(ReaderBind(dataReader));
                    }
                }
            }
            // Empty lists are returned but not cached.
            if (mkeyMD5 != "" && tmpList.Count > 0)
                DB.Instance.SetMemchche(mkeyMD5, tmpList, "Norritec_Supplier_Delivery", 0, mkey, seconds);
            return tmpList;
        }

        /// <summary>
        /// 查询返回数据列表
        /// </summary>
        /// <param name="para">条件</param>
        /// <param name="seconds">缓存时间</param>
        /// <returns></returns>
        public List<Norritec_Supplier_Delivery> GetList(LB.DataAccess.SQLPara para, int seconds = 0)
        {
            string tablename = TableName;
            StringBuilder strSql = new StringBuilder();
            // Uses para.ShowField as the column list; ReaderBind reads id, Name, Remark, Sort and
            // Supplier_id by name, so the field list must contain all five or reading a row
            // throws.
            strSql.Append("select " + para.ShowField + " from " + tablename + "");
            if (para.Where != "")
                strSql.Append(" where " + para.Where + "");
            if (para.Order != "")
                strSql.Append(" order by " + para.Order + "");
            string mkey = "";
            string mkeyMD5 = "";
            //Memcache
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Key is the SQL text plus parameter values plus lifetime, hashed with MD5.
                mkey = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                mkeyMD5 = Utils.MD5(mkey);
                object tmpObject = DB.Instance.GetMemchche(mkeyMD5);
                if (tmpObject != null)//此内容已经被缓存 还是缓存来的快 sql执行次数少
                {
                    return tmpObject as List<Norritec_Supplier_Delivery>;
                }
            }
            List<Norritec_Supplier_Delivery> tmpList = new List<Norritec_Supplier_Delivery>();
            // Parameters in para.Para are bound to the placeholders in Where before the query
            // runs.
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(strSql.ToString(), para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        tmpList.Add(ReaderBind(dataReader));
                    }
                }

            }
            if (mkeyMD5 != "" && tmpList.Count > 0)
                DB.Instance.SetMemchche(mkeyMD5, tmpList, "Norritec_Supplier_Delivery", 0, mkey, seconds);
            return tmpList;
        }


        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Norritec_Supplier_Delivery BindForm(Norritec_Supplier_Delivery model)
        {
            // A field is copied only when the request carries that key, so absent form fields
            // leave the model's existing values unchanged, which suits partial updates.
            if (HttpContext.Current.Request["Name"] != null)
                model.Name = RequestTool.RequestString("Name");

            if (HttpContext.Current.Request["Remark"] != null)
                model.Remark = RequestTool.RequestString("Remark");

            // Integer fields are read with RequestInt and 0 as its second argument.
            if (HttpContext.Current.Request["Sort"] != null)
                model.Sort = RequestTool.RequestInt("Sort", 0);

            if (HttpContext.Current.Request["Supplier_id"] != null)
                model.Supplier_id = RequestTool.RequestInt("Supplier_id", 0);


            return model;
        }
        /// <summary>
        /// 对象实体绑定数据（安全）
        /// </summary>
        public Norritec_Supplier_Delivery SafeBindForm(Norritec_Supplier_Delivery model)
        {
            // Same pattern as BindForm, except string fields are read through RequestSafeString;
            // integer fields are read exactly as in BindForm.
            if (HttpContext.Current.Request["Name"] != null)
                model.Name = RequestTool.RequestSafeString("Name");

            if (HttpContext.Current.Request["Remark"] != null)
                model.Remark = RequestTool.RequestSafeString("Remark");

            if (HttpContext.Current.Request["Sort"] != null)
                model.Sort = RequestTool.RequestInt("Sort", 0);

            if (HttpContext.Current.Request["Supplier_id"] != null)
                model.Supplier_id = RequestTool.RequestInt("Supplier_id", 0);

            return model;
        }
        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public Norritec_Supplier_Delivery ReaderBind(IDataReader dataReader)
        {
            // Builds a new model from the reader's current row; the caller must have called Read
            // and must not move the reader until this returns.
            Norritec_Supplier_Delivery model = new Norritec_Supplier_Delivery();
            object ojb;
            ojb = dataReader["id"];
            // Integer columns are assigned only when not NULL, so a NULL id, Sort or Supplier_id
            // leaves the model's default value.
            if (ojb != null && ojb != DBNull.Value)
            {
                model.id = System.Convert.ToInt32(ojb);
            }
            // String columns use ToString, so a database NULL becomes an empty string rather than
            // null.
            model.Name = dataReader["Name"].ToString();
            model.Remark = dataReader["Remark"].ToString();
            ojb = dataReader["Sort"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.Sort = System.Convert.ToInt32(ojb);
            }
            // Supplier_id follows the same NULL check as id and Sort before conversion.
            ojb = dataReader["Supplier_id"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.Supplier_id = System.Convert.ToInt32(ojb);
            }
            return model;
        }


    }
}
