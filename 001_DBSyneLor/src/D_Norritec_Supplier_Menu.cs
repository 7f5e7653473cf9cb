/*
 * Reads and writes rows of one menu table (Norritec_Supplier_Menu by default) through the shared
 * DB.Instance helper, and turns each row into a Norritec_Supplier_Menu model with ReaderBind. Most
 * read and delete methods come in pairs. The overload that takes a raw where string wraps it in an
 * SQLPara when it carries an lbsql{ marker, then forwards to the SQLPara overload, which sends
 * Where as text and Para as parameters. When a memcache instance exists and seconds is positive,
 * reads hash their query text (plus parameter values and seconds) with MD5 into a key, check it
 * before querying and store the result after. BindForm or SafeBindForm fill a model from the
 * current HTTP request, ready for Add or Update.
 */
using System;
using System.Data;
using LB.Tools;
using System.Data.SqlClient;
using System.Collections.Generic;
using LB.DataAccess;
using System.Text;
using System.Web;

namespace DB.SyneLor
{
    using DB = LB.DataAccess.DB;

    /// <summary>
    /// Data access for one table: every statement splices in TableName, so each instance is bound
    /// to the single table named at construction.
    /// </summary>
    public class D_Norritec_Supplier_Menu
    {
        /// <summary>
        /// Backing field for the shared instance returned by Instance.
        /// </summary>
        private static D_Norritec_Supplier_Menu _Instance;

        public static D_Norritec_Supplier_Menu Instance
        {
            get
            {
                // Built on first read with the default table name and reused by later reads until
                // the setter replaces it.
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Supplier_Menu("Norritec_Supplier_Menu");
                }
                return _Instance;
            }
            set
            {
                // Assigning replaces the shared instance for all later reads; assigning null makes
                // the next read build a fresh default instance.
                _Instance = value;
            }
        }

        /// <summary>
        /// Spliced into every SQL statement and into the cache key text; the constructor overwrites
        /// this starting value.
        /// </summary>
        string TableName = "Norritec_Supplier_Menu";

        /// <summary>
        /// Only the table name varies per instance; the column names used by Add, Update and
        /// ReaderBind stay fixed, so any table given here needs those same columns.
        /// </summary>
        public D_Norritec_Supplier_Menu(string tablename)
        {
            this.TableName = tablename;
        }

        #region GetValue
        /// <summary>
        /// 根据条件获取表中某字段的值
        /// </summary>
        /// <param name="colName">字段</param>
        /// <param name="strWhere">条件</param>
        /// <param name="seconds">缓存秒数</param>
        /// <returns>返回字段值</returns>
        public string GetValue(string colName, string strWhere, int seconds = 0)
        {
            // Returned unchanged when anything inside the try throws.
            string result = "";
            // Building the SQL, the cache lookup and the query all sit in the try, so any
            // exception yields "" and nothing is cached; to the caller, a failure looks the same
            // as an empty value.
            try
            {
                StringBuilder strSql = new StringBuilder();
                // colName is inserted as written, so it can be a single column or an expression
                // such as max(Sort).
                strSql.Append("select " + colName + " from " + this.TableName );
                // An all-blank where string leaves the select unfiltered; strWhere must not be
                // null because Trim is called on it.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                string ptSql = "";
                string key = "";
                // Caching is used only when a memcache instance exists and seconds > 0; with the
                // default of 0, every call goes to the database.
                if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // For example, "select Name from Norritec_Supplier_Menu where id=3" with
                    // seconds 60 hashes the text "...where id=3|60", so the same query with
                    // another seconds value gets a separate key.
                    ptSql = strSql.ToString() + "|" + seconds;
                    key = Utils.MD5(ptSql);
                    object memobj = DB.Instance.GetMemchche(key);
                    // A cache hit returns the stored value's string form without touching the
                    // database.
                    if (memobj != null) return memobj.ToString();
                }
                // Convert.ToString turns a null scalar into an empty string.
                result = Convert.ToString(DB.Instance.TextExecute(strSql.ToString(), null));
                // key is non-empty only when the caching branch ran; the result is stored under
                // the table's group name with id 0 and the same seconds value.
                if (key != "") DB.Instance.SetMemchche(key, result, "Norritec_Supplier_Menu", 0, ptSql, seconds);
            }
            catch
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// 根据条件获取表中某字段的值
        /// </summary>
        /// <param name="colName">字段</param>
        /// <param name="para">SQLPara对象</param>
        /// <returns>某字段</returns>
        public string GetValue(string colName, SQLPara para, int seconds = 0)
        {
            // Unlike the string overload, this one has no try block, so query exceptions reach the
            // caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " + colName + " from " + this.TableName );
            // Where is compared to "" without trimming, so a whitespace-only Where still adds a
            // where keyword.
            if (para.Where != "") strSql.Append(" where " + para.Where);

            string ptSql = "";
            string key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // para.ValueString is part of the key text, so the same Where with two different
                // parameter values hashes to two different keys.
                ptSql = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                key = Utils.MD5(ptSql);
                object memobj = DB.Instance.GetMemchche(key);
                if (memobj != null) return memobj.ToString();
            }

            string result = "";
            result = Convert.ToString(DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (key != "") DB.Instance.SetMemchche(key, result, "Norritec_Supplier_Menu", 0, ptSql, seconds);
            return result;
        }
        #endregion

        #region Counts
        /// <summary>
        /// 计算符合条件的表中记录数
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>符合条件的表中记录数</returns>
        public int Counts(string strWhere, int seconds = 0)
        {
            #region 判断为动态查询
            // The marker is only recognised when IndexOf returns more than 0, so it must follow at
            // least one character; a string that starts with lbsql{ goes down the plain path.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                // The whole string goes into SQLPara with empty order and third arguments, and the
                // SQLPara overload runs with the same seconds.
                SQLPara para = new SQLPara(strWhere, "", "");
                return this.Counts(para, seconds);
            }
            #endregion

            StringBuilder strSql = new StringBuilder();
            // count(1) counts each matching row, so an empty table or no match gives 0.
            strSql.Append("select count(1) from " + this.TableName );
            if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);

            string ptSql = "";
            string key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                ptSql = strSql.ToString() + "|" + seconds;
                key = Utils.MD5(ptSql);
                object memobj = DB.Instance.GetMemchche(key);
                if (memobj != null)
                {
                    // The cached object is converted back to int.
                    return Convert.ToInt32(memobj);
                }
            }
            int result = 0;
            result = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), null));
            // Counts are cached even when they are zero, unlike the list reads, which skip empty
            // results.
            if (key != "") DB.Instance.SetMemchche(key, result, "Norritec_Supplier_Menu", 0, ptSql, seconds);
            return result;
        }
        /// <summary>
        /// 计算符合条件的表中记录数
        /// </summary>
        /// <param name="para">SQLPara对象</param>
        /// <returns>符合条件的表中记录数</returns>
        public int Counts(SQLPara para, int seconds = 0)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + this.TableName );
            if (para.Where != "") strSql.Append(" where " + para.Where);

            string ptSql = "";
            string key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                ptSql = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                key = Utils.MD5(ptSql);
                object memobj = DB.Instance.GetMemchche(key);
                if (memobj != null) return Convert.ToInt32(memobj);
            }
            int result = 0;
            result = Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), para.Para));
            if (key != "") DB.Instance.SetMemchche(key, result, "Norritec_Supplier_Menu", 0, ptSql, seconds);
            return result;
        }
        #endregion
        #region GetMaxID
        /// <summary>
        /// Returns the largest id among the matching rows; this pair never uses the cache.
        /// </summary>
        public int GetMaxID(string strWhere)
        {
            #region 判断为动态查询
            // Same marker rule as Counts: the marker must appear after the first character.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "", "");
                return GetMaxID(para);
            }
            #endregion
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(id) from " + this.TableName );
            if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);

            return Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), null));
        }
        public int GetMaxID(SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(id) from " + this.TableName );
            if (para.Where != "") strSql.Append(" where " + para.Where);
            // The parameters in para.Para travel with the query text.
            return Convert.ToInt32(DB.Instance.TextExecute(strSql.ToString(), para.Para));
        }
        #endregion

        #region Add
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <returns>返回自增量字段值(自增量字段值为int)</returns>
        public int Add(Norritec_Supplier_Menu model)
        {
            // Inserts the eight data columns; id is left out so the database assigns it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + this.TableName + " (");
            // Each column name passes through BaseUtils ColName, the same way as in Update.
            strSql.Append(BaseUtils.BaseUtilsInstance.ColName("Code") + "," + BaseUtils.BaseUtilsInstance.ColName("Image") + "," + BaseUtils.BaseUtilsInstance.ColName("Isshow") + "," + BaseUtils.BaseUtilsInstance.ColName("IsSYS") + "," + BaseUtils.BaseUtilsInstance.ColName("Name") + "," + BaseUtils.BaseUtilsInstance.ColName("parentid") + "," + BaseUtils.BaseUtilsInstance.ColName("Sort") + "," + BaseUtils.BaseUtilsInstance.ColName("URL") + ")");
            strSql.Append(" values (");
            // The insert and "select @@identity" run as one batch, so the scalar that comes back
            // is the identity value of the new row.
            strSql.Append("@Code,@Image,@Isshow,@IsSYS,@Name,@parentid,@Sort,@URL);select @@identity;");
            // Parameters bind by their @ names, so their order only needs to match the
            // placeholders by name, not by position.
            SqlParameter[] parameters = {
					 new SqlParameter("@Code",model.Code)
                     , new SqlParameter("@Image",model.Image)
                     , new SqlParameter("@Isshow",model.Isshow)
                     , new SqlParameter("@IsSYS",model.IsSYS)
                     , new SqlParameter("@Name",model.Name)
                     , new SqlParameter("@parentid",model.parentid)
                     , new SqlParameter("@Sort",model.Sort)
                     , new SqlParameter("@URL",model.URL)
        			};
            object obj = DB.Instance.TextExecute(strSql.ToString(), parameters);
            // A null scalar returns 1 instead of an id; any other value converts to the int
            // identity.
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
        #region Update
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Norritec_Supplier_Menu model)
        {
            // Builds "update ... set" from the columns the model asks to change, then filters on
            // id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + this.TableName + " set ");
            // A column is included when its name appears as a whole entry in the comma-separated
            // model.UpdateCols, or when UpdateCols is empty, which selects all eight. For example,
            // "Name,Sort" becomes ",Name,Sort,", which matches ",Name," and ",Sort," only. The
            // match is case-sensitive, and "Name, Sort" would not match Sort because of the space.
            List<string> ColArray = new List<string>();
            //是否更新Code
            if ((("," + model.UpdateCols + ",").IndexOf(",Code,") > -1) || model.UpdateCols == "")
                ColArray.Add(BaseUtils.BaseUtilsInstance.ColName("Code") + "= @Code");
            //是否更新Image
            if ((("," + model.UpdateCols + ",").IndexOf(",Image,") > -1) || model.UpdateCols == "")
                ColArray.Add(BaseUtils.BaseUtilsInstance.ColName("Image") + "= @Image");
            //是否更新Isshow
            if ((("," + model.UpdateCols + ",").IndexOf(",Isshow,") > -1) || model.UpdateCols == "")
                ColArray.Add(BaseUtils.BaseUtilsInstance.ColName("Isshow") + "= @Isshow");
            //是否更新IsSYS
            if ((("," + model.UpdateCols + ",").IndexOf(",IsSYS,") > -1) || model.UpdateCols == "")
                ColArray.Add(BaseUtils.BaseUtilsInstance.ColName("IsSYS") + "= @IsSYS");
            //是否更新Name
            if ((("," + model.UpdateCols + ",").IndexOf(",Name,") > -1) || model.UpdateCols == "")
                ColArray.Add(BaseUtils.BaseUtilsInstance.ColName("Name") + "= @Name");
            //是否更新parentid
            if ((("," + model.UpdateCols + ",").IndexOf(",parentid,") > -1) || model.UpdateCols == "")
                ColArray.Add(BaseUtils.BaseUtilsInstance.ColName("parentid") + "= @parentid");
            //是否更新Sort
            if ((("," + model.UpdateCols + ",").IndexOf(",Sort,") > -1) || model.UpdateCols == "")
                ColArray.Add(BaseUtils.BaseUtilsInstance.ColName("Sort") + "= @Sort");
            //是否更新URL
            if ((("," + model.UpdateCols + ",").IndexOf(",URL,") > -1) || model.UpdateCols == "")
                ColArray.Add(BaseUtils.BaseUtilsInstance.ColName("URL") + "= @URL");
            // Join puts commas only between pieces, e.g. "Name= @Name,Sort= @Sort".
            strSql.Append(string.Join(",", ColArray));
            // Only the row whose id equals model.id is changed, so the model must carry the stored
            // id.
            strSql.Append(" where id=@id");

            // All nine parameters are sent, whichever columns were chosen for the set list.
            SqlParameter[] parameters = {
					 new SqlParameter("@id",model.id)
                     , new SqlParameter("@Code",model.Code)
                     , new SqlParameter("@Image",model.Image)
                     , new SqlParameter("@Isshow",model.Isshow)
                     , new SqlParameter("@IsSYS",model.IsSYS)
                     , new SqlParameter("@Name",model.Name)
                     , new SqlParameter("@parentid",model.parentid)
                     , new SqlParameter("@Sort",model.Sort)
                     , new SqlParameter("@URL",model.URL)
			};
            // The Replace turns ", where id=@id" into " where id=@id", removing a comma left
            // directly before the where clause.
            DB.Instance.TextExecuteNonQuery(strSql.ToString().Replace(", where id=@id", " where id=@id"), parameters);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 根据ID删除一条数据
        /// </summary>
        public void Delete(int id)
        {

            // Deletes the single row with the given id, passed as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + this.TableName + " ");
            strSql.Append(" where id=@id");
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)
			};
            DB.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除符合条件的数据
        /// </summary>
        /// <param name="strWhere">条件</param>
        public void Delete(string strWhere)
        {
            #region 判断为动态查询
            // Same marker rule: the string goes to SQLPara and the SQLPara overload, and this
            // method returns without running its own delete.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "", "");
                this.Delete(para);
                return;
            }
            #endregion
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + this.TableName + " ");
            // The where keyword is always added and strWhere is used exactly as given.
            strSql.Append(" where " + strWhere);
            DB.Instance.TextExecuteNonQuery(strSql.ToString(), null);
        }
        /// <summary>
        /// 根据SQLPara参数对象批量删除符合条件的数据
        /// </summary>
        /// <param name="para">SQLPara参数对象</param>
        public void Delete(SQLPara para)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + this.TableName + " ");
            // When para.Where is empty, no where clause is added, so every row in the table is
            // deleted.
            if (para.Where != "") strSql.Append(" where " + para.Where);
            DB.Instance.TextExecuteNonQuery(strSql.ToString(), para.Para);
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 根据ID获得数据对象
        /// </summary>
        public Norritec_Supplier_Menu GetModel(int id, int seconds = 0)
        {
            // Reads one row by id; strField "*" asks for all columns.
            string strTable = this.TableName;
            string strField = "*";
            // id is an int, so formatting it straight into the where text yields only digits and a
            // sign.
            string strWhere = "id=" + id;



            string ptSql = "";
            string key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // This text is never executed; it serves only as a cache key. The id and seconds
                // make it distinct per row and per lifetime.
                ptSql = "select * " + this.TableName + " where id=" + id + "|" + seconds;
                key = Utils.MD5(ptSql);
                object memobj = DB.Instance.GetMemchche(key);
                if (memobj != null) return memobj as Norritec_Supplier_Menu;
            }

            Norritec_Supplier_Menu model = null;
            // TextExecuteReaderOne receives the table, field list and where separately. The using
            // block disposes the reader on every path, including the return inside the loop.
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(strTable, strField, strWhere, null))
            {
                // A null reader is treated as no row.
                if (dataReader == null) return null;
                while (dataReader.Read())
                {
                    // Only the first row is read. It is bound, cached under its id when caching is
                    // on, and returned at once.
                    model = ReaderBind(dataReader); if (key != "") DB.Instance.SetMemchche(key, model, "Norritec_Supplier_Menu", id, ptSql, seconds); return model;
                }
            }
            // No row gives null, and nothing is cached, so a miss queries the database again next
            // time.
            return null;
        }

        /// <summary>
        /// 根据条件获得数据对象
        /// </summary>
        public Norritec_Supplier_Menu GetModel(string strWhere, int seconds = 0)
        {
            #region 判断为动态查询
            // Marker strings go to the SQLPara overload with the same seconds.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, "", "");
                return this.GetModel(para, seconds);
            }
            #endregion
            string strTable = this.TableName;
            string strField = "*";
            string key = "";
            string ptSql = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key text includes the raw where string and seconds, so each distinct
                // condition gets its own entry.
                ptSql = "select * " + this.TableName + " where " + strWhere + "|" + seconds;
                key = Utils.MD5(ptSql);
                object memobj = DB.Instance.GetMemchche(key);
                if (memobj != null) return memobj as Norritec_Supplier_Menu;
            }

            Norritec_Supplier_Menu model = null;
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(strTable, strField, strWhere, null))
            {
                if (dataReader == null) return null;
                while (dataReader.Read())
                {
                    // The model is cached with the row's own id (model.id) instead of a fixed 0.
                    model = ReaderBind(dataReader); if (key != "") DB.Instance.SetMemchche(key, model, "Norritec_Supplier_Menu", model.id, ptSql, seconds); return model;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据条件获得数据对象
        /// </summary>
        public Norritec_Supplier_Menu GetModel(SQLPara para, int seconds = 0)
        {
            // Where comes from para and is passed separately, with para.Para, to
            // TextExecuteReaderOne.
            string strTable = this.TableName;
            string strField = "*";
            string strWhere = para.Where;
            string ptSql = "";
            string key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // para.ValueString keeps entries for different parameter values apart.
                ptSql = "select * " + this.TableName + " where " + para.Where + "|" + para.ValueString + "|" + seconds;
                key = Utils.MD5(ptSql);
                object memobj = DB.Instance.GetMemchche(key);
                if (memobj != null) return memobj as Norritec_Supplier_Menu;
            }
            Norritec_Supplier_Menu model = null;
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(strTable, strField, strWhere, para.Para))
            {
                if (dataReader == null) return null;
                while (dataReader.Read())
                {
                    // As in the other GetModel overloads, the first row is returned and any
                    // further rows are ignored.
                    model = ReaderBind(dataReader); if (key != "") DB.Instance.SetMemchche(key, model, "Norritec_Supplier_Menu", model.id, ptSql, seconds); return model;
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 获得数据页列表
        /// </summary>
        public List<Norritec_Supplier_Menu> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            #region 判断为动态查询
            // Marker strings go to SQLPara together with strFieldOrder as its order, then to the
            // paged SQLPara overload.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                return this.GetList(para, PageSize, page, seconds);
            }
            #endregion
            string strTable = this.TableName;
            // The primary key name "id" is passed to the paging helper, along with the order,
            // where, PageSize and page.
            string strPrimaryKey = "id";
            string strField = "*";

            string ptSql = "";
            string key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Key text joins the pieces with "|", e.g. "Norritec_Supplier_Menu|Sort
                // asc|Isshow=1|20|2|60" for page 2 of 20 rows cached for 60 seconds.
                ptSql = strTable + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
                key = Utils.MD5(ptSql);
                object memobj = DB.Instance.GetMemchche(key);
                if (memobj != null) return memobj as List<Norritec_Supplier_Menu>;
            }

            List<Norritec_Supplier_Menu> modelList = new List<Norritec_Supplier_Menu>();
            // The paging itself is done by TextExecuteReader, which receives page and PageSize and
            // follows its own page numbering.
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(strTable, strPrimaryKey, strField, strFieldOrder, strWhere, PageSize, page, null))
            {
                // A null reader leaves the list empty; the method returns an empty list, never
                // null.
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        modelList.Add(ReaderBind(dataReader));
                    }
                }
            }
            // Only non-empty lists are cached, so a query with no rows hits the database on every
            // call.
            if (key != "" && modelList.Count > 0) DB.Instance.SetMemchche(key, modelList, "Norritec_Supplier_Menu", 0, ptSql, seconds);
            return modelList;
        }

        /// <summary>
        /// 根据SQLPara对象获得指定的数据列表
        /// </summary>
        /// <param name="para">SQLPara对象</param>
        /// <returns>Norritec_Supplier_Menu数据表</returns>
        public List<Norritec_Supplier_Menu> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            string strTable = this.TableName;
            string strPrimaryKey = "id";
            string strField = "*";
            // Order and where come from para, and para.Para supplies their parameter values.
            string strFieldOrder = para.Order;
            string strWhere = para.Where;

            string ptSql = "";
            string key = "";

            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key adds para.ValueString to the same pieces as the string overload.
                ptSql = strTable + "|" + strFieldOrder + "|" + strWhere + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
                key = Utils.MD5(ptSql);
                object memobj = DB.Instance.GetMemchche(key);
                if (memobj != null) return memobj as List<Norritec_Supplier_Menu>;
            }

            List<Norritec_Supplier_Menu> modelList = new List<Norritec_Supplier_Menu>();
            // para.Para is passed through so the paging helper can bind the where parameters.
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(strTable, strPrimaryKey, strField, strFieldOrder, strWhere, PageSize, page, para.Para))
            {

                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        modelList.Add(ReaderBind(dataReader));
                    }
                }
            }
            if (key != "" && modelList.Count > 0) DB.Instance.SetMemchche(key, modelList, "Norritec_Supplier_Menu", 0, ptSql, seconds);
            return modelList;
        }

        #region GetList
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Norritec_Supplier_Menu> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            #region 判断为动态查询
            // Marker strings become an SQLPara with strFieldOrder as its order and go to the
            // unpaged SQLPara overload.
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                return this.GetList(para, seconds);
            }
            #endregion
            StringBuilder strSql = new StringBuilder();
            // Returns every matching row in one query, without paging.
            strSql.Append("select * from " + this.TableName + " ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Ordering is optional, but strFieldOrder must not be null because Trim is called on
            // it.
            if (strFieldOrder.Trim() != "")
            {
                strSql.Append(" order by " + strFieldOrder);
            }

            string ptSql = "";
            string key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The full SQL text plus seconds is hashed, so any change to where or order gives
                // a new key.
                ptSql = strSql.ToString() + "|" + seconds;
                key = Utils.MD5(ptSql);
                object memobj = DB.Instance.GetMemchche(key);
                if (memobj != null) return memobj as List<Norritec_Supplier_Menu>;
            }

            List<Norritec_Supplier_Menu> modelList = new List<Norritec_Supplier_Menu>();
            // TextExecuteReader takes the finished SQL text here, not the table and paging pieces.
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(strSql.ToString(), null))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        modelList.Add(ReaderBind(dataReader));
                    }
                }
            }
            // Empty lists are not cached, as in the paged overload.
            if (key != "" && modelList.Count > 0) DB.Instance.SetMemchche(key, modelList, "Norritec_Supplier_Menu", 0, ptSql, seconds);
            return modelList;
        }

        /// <summary>
        /// Selects para.ShowField instead of *, then orders by para.Order when it is given.
        /// </summary>
        public List<Norritec_Supplier_Menu> GetList(SQLPara para, int seconds = 0)
        {
            string strTable = this.TableName;

            StringBuilder strSql = new StringBuilder();
            // ReaderBind reads every column by name, so ShowField has to include id, Code, Image,
            // Isshow, IsSYS, Name, parentid, Sort and URL for rows to bind.
            strSql.Append("select " + para.ShowField + " from " + strTable + " ");
            // The trailing spaces keep the where and order by fragments apart.
            if (para.Where != "") strSql.Append(" where " + para.Where + " ");
            if (para.Order != "") strSql.Append(" order by " + para.Order + " ");
            string ptSql = "";
            string key = "";
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // para.ValueString sets apart cache entries that share the same SQL text.
                ptSql = strSql.ToString() + "|" + para.ValueString + "|" + seconds;
                key = Utils.MD5(ptSql);
                object memobj = DB.Instance.GetMemchche(key);
                if (memobj != null) return memobj as List<Norritec_Supplier_Menu>;
            }
            List<Norritec_Supplier_Menu> modelList = new List<Norritec_Supplier_Menu>();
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
            if (key != "" && modelList.Count > 0) DB.Instance.SetMemchche(key, modelList, "Norritec_Supplier_Menu", 0, ptSql, seconds);
            return modelList;
        }
        #endregion


        #region BindForm
        /// <summary>
        /// Only form or query keys present in the request overwrite the model. For example, a post
        /// carrying just Name changes Name and leaves the other fields as loaded. id is never
        /// bound, so it has to be set by the caller before Update.
        /// </summary>
        public Norritec_Supplier_Menu BindForm(Norritec_Supplier_Menu model)
        {
            if (HttpContext.Current.Request["Code"]!=null) model.Code = RequestTool.RequestString("Code");
            if (HttpContext.Current.Request["Image"]!=null) model.Image = RequestTool.RequestString("Image");
            // Integer fields use RequestInt with a default of 0.
            if (HttpContext.Current.Request["Isshow"]!=null) model.Isshow = RequestTool.RequestInt("Isshow", 0);
            if (HttpContext.Current.Request["IsSYS"]!=null) model.IsSYS = RequestTool.RequestInt("IsSYS", 0);
            if (HttpContext.Current.Request["Name"]!=null) model.Name = RequestTool.RequestString("Name");
            if (HttpContext.Current.Request["parentid"]!=null) model.parentid = RequestTool.RequestInt("parentid", 0);
            if (HttpContext.Current.Request["Sort"]!=null) model.Sort = RequestTool.RequestInt("Sort", 0);
            if (HttpContext.Current.Request["URL"]!=null) model.URL = RequestTool.RequestString("URL");
            return model;
        }
        /// <summary>
        /// Uses the same keys and presence test as BindForm, but reads string fields through
        /// RequestSafeString; integer fields are read exactly as in BindForm.
        /// </summary>
        public Norritec_Supplier_Menu SafeBindForm(Norritec_Supplier_Menu model)
        {
            if (HttpContext.Current.Request["Code"]!=null) model.Code = RequestTool.RequestSafeString("Code");
            if (HttpContext.Current.Request["Image"]!=null) model.Image = RequestTool.RequestSafeString("Image");
            if (HttpContext.Current.Request["Isshow"]!=null) model.Isshow = RequestTool.RequestInt("Isshow", 0);
            if (HttpContext.Current.Request["IsSYS"]!=null) model.IsSYS = RequestTool.RequestInt("IsSYS", 0);
            if (HttpContext.Current.Request["Name"]!=null) model.Name = RequestTool.RequestSafeString("Name");
            if (HttpContext.Current.Request["parentid"]!=null) model.parentid = RequestTool.RequestInt("parentid", 0);
            if (HttpContext.Current.Request["Sort"]!=null) model.Sort = RequestTool.RequestInt("Sort", 0);
            if (HttpContext.Current.Request["URL"]!=null) model.URL = RequestTool.RequestSafeString("URL");
            return model;
        }
        #endregion

        #region ReaderBind
        /// <summary>
        /// 根据实体对象绑定数据
        /// </summary>
        public Norritec_Supplier_Menu ReaderBind(IDataReader dataReader)
        {
            // Maps the reader's current row; the caller must already have called Read.
            Norritec_Supplier_Menu model = new Norritec_Supplier_Menu();			
			object ojb; 
			ojb = dataReader["id"];
			// Numeric columns are converted only when not DBNull, so a NULL leaves the model's own
			// default value.
			if(ojb != null && ojb != DBNull.Value)
			{
				model.id=Convert.ToInt32(ojb);			
			}
			// String columns use ToString, and DBNull.ToString gives "", so a NULL becomes an
			// empty string rather than null.
			model.Code = dataReader["Code"].ToString();
			model.Image = dataReader["Image"].ToString();
			ojb = dataReader["Isshow"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Isshow=Convert.ToInt32(ojb);			
			}
			ojb = dataReader["IsSYS"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.IsSYS=Convert.ToInt32(ojb);			
			}
			model.Name = dataReader["Name"].ToString();
			ojb = dataReader["parentid"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.parentid=Convert.ToInt32(ojb);			
			}
			ojb = dataReader["Sort"];
			if(ojb != null && ojb != DBNull.Value)
			{
				model.Sort=Convert.ToInt32(ojb);			
			}
			// URL is read the same way as Code, Image and Name, so a NULL gives an empty string.
			model.URL = dataReader["URL"].ToString();		
			return model;
		}
		#endregion
	}
}
