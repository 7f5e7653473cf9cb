//请先添加引用
namespace DB.SyneLor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using LB.DataAccess;
    using LB.Tools;

    /// <summary>
    /// 表字段改动后运行 LbCode工具\Db数据库文件及相关代码自动更新工具 2015-6-3 21:12:37
    /// 数据层 类 D_Norritec_Supplier_ProductType。
    /// </summary>
    public class D_Norritec_Supplier_ProductType
    {
        /// <summary>
        /// Backing field for Instance. It stays null until the first read of Instance, and the
        /// setter can replace it at any time.
        /// </summary>
        private static D_Norritec_Supplier_ProductType _Instance;
        /// <summary>
        /// Shared accessor. The first read builds an object bound to
        /// "Norritec_Supplier_ProductType", and later reads return that same object. A caller can
        /// assign a different one through the setter, for example one built with another table
        /// name, and every later call through Instance then uses that table.
        /// </summary>
        public static D_Norritec_Supplier_ProductType Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new D_Norritec_Supplier_ProductType("Norritec_Supplier_ProductType");
                }
                return _Instance;
            }
            set { _Instance = value; }
        }

        /// <summary>
        /// Table named in every statement of this class. The constructor always overwrites this
        /// initial value, so the table actually used is the one passed to the constructor.
        /// </summary>
        private string TableName = "Norritec_Supplier_ProductType";

        /// <summary>
        /// 传入表名称
        /// </summary>
        /// <param name="tablename">表名称</param>
        public D_Norritec_Supplier_ProductType(string tablename)
        {
            // The name is stored without any check and goes as given into the SQL text of every
            // later call.
            TableName = tablename;
        }

        #region 基本方法

        /// <summary>
        /// 获取某字段的值,带缓存
        /// </summary>
        /// <param name="colName">要查询的字段</param>
        /// <param name="strWhere">条件</param>
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
        /// <returns></returns>
        public string GetValue(string colName, string strWhere, int seconds = 0)
        {
            // Empty string is both the starting value and the value returned after a failure, so a
            // caller cannot tell an error from an empty column.
            string result = "";
            try
            {

                // The SQL text built here also serves as the cache key, so the where text must be
                // complete before the cache step below.
                var SqlCmd = new System.Text.StringBuilder();
                SqlCmd.Append("select " + colName + " from " + TableName ?? "");
                // strWhere must not be null because Trim is called on it. An empty or blank string
                // leaves the statement with no where clause.
                if (strWhere.Trim() != "")
                {
                    SqlCmd.Append(" where " + strWhere);
                }
                // strKey and strDepKey stay empty unless the cache branch below runs, and the
                // store step after the TextExecute call tests strDepKey for that reason. Only
                // seconds above zero enter that branch, so both 0 and -1 skip the lookup and the
                // store in this method.
                string strKey = "";
                string strDepKey = "";
                /*缓存*/
                if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
                {
                    // Example: GetValue("Name", "id=5", 60) gives the key text "select Name from
                    // Norritec_Supplier_ProductType where id=5|60", which Utils.MD5 turns into the
                    // lookup key. The same query with seconds 30 gets a different key and its own
                    // entry.
                    strKey = SqlCmd.ToString() + "|" + seconds;
                    strDepKey = Utils.MD5(strKey);
                    /*从缓存中取值*/
                    object dbmc = DB.Instance.GetMemchche(strDepKey);
                    // A cache hit returns the stored value as text and skips the TextExecute call
                    // entirely.
                    if (dbmc != null)
                    {
                        return dbmc.ToString();
                    }
                }
                /*缓存结束*/

                result = Convert.ToString(DB.Instance.TextExecute(SqlCmd.ToString(), null));

                /*缓存*/
                if (strDepKey != "") DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", 0, strKey, seconds);
                /*缓存结束*/
            }

            catch
            {
                // Any exception from building the text, from the cache calls or from the
                // TextExecute call lands here and becomes an empty string instead of reaching the
                // caller.
                result = "";
            }
            return result;
        }
        /// <summary>
        /// 获取某字段的值,核心方法,带缓存
        /// </summary>
        /// <param name="para">SQLPara数据处理参数类</param>
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
        /// <returns></returns>
        public string GetValue(string colName, SQLPara para, int seconds = 0)
        {
            // Parameterised counterpart of the overload above. It has no try/catch, so exceptions
            // from the cache or from TextExecute reach the caller.
            System.Text.StringBuilder SqlCmd = new System.Text.StringBuilder();
            SqlCmd.Append("select  " + colName + " from " + TableName ?? "");
            // Only the where text goes into the SQL; the values for its placeholders travel
            // separately in para.Para.
            if (para.Where != "") SqlCmd.Append(" where " + para.Where);

            string strKey = "";
            string strDepKey = "";
            /*缓存*/
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // para.ValueString is part of the key, so two calls with the same where text but
                // different parameter values get different entries, such as id=@id with 3 and with
                // 4.
                strKey = SqlCmd.ToString() + "|" + para.ValueString + "|" + seconds;
                strDepKey = Utils.MD5(strKey);
                /*从缓存中取值*/
                object dbmc = DB.Instance.GetMemchche(strDepKey);
                if (dbmc != null)
                {
                    return dbmc.ToString();
                }
            }
            /*缓存结束*/
            string result = "";
            // Convert.ToString turns a null result into an empty string.
            result = Convert.ToString(DB.Instance.TextExecute(SqlCmd.ToString(), para.Para));
            /*缓存*/
            if (strDepKey != "") DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", 0, strKey, seconds);
            /*缓存结束*/
            return result;
        }

        /// <summary>
        /// 统计记录总数,带缓存
        /// </summary>
        /// <param name="strWhere">条件,允许传入SQLPara对象,通过lbsql{}使用SQLPara对象 如：new LBSqlPara(strWhere,strFieldOrder,"").toString()</param>
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
        /// <returns></returns>
        public int Counts(string strWhere, int seconds = 0)
        {
            /*兼容新数据库访问参数方式*/
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                // A strWhere containing "lbsql{" at a position above zero is wrapped in a SQLPara
                // with empty order and show-field arguments. It then goes to the parameterised
                // overload, so none of the code below runs for it.
                SQLPara para = new SQLPara(strWhere, "", "");
                return Counts(para, seconds);
            }
            /*兼容结束*/


            var SqlCmd = new System.Text.StringBuilder();
            // count(1) counts every row that matches the where clause, or the whole table when
            // strWhere is blank.
            SqlCmd.Append("select count(1) from " + TableName ?? "");
            if (strWhere.Trim() != "") SqlCmd.Append(" where " + strWhere);
            string strKey = "";
            string strDepKey = "";
            /*缓存*/
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Key example: with strWhere "Supplier_id=2" and seconds 120, the key text before
                // hashing is "select count(1) from Norritec_Supplier_ProductType where
                // Supplier_id=2|120".
                strKey = SqlCmd.ToString() + "|" + seconds;
                strDepKey = Utils.MD5(strKey);
                /*从缓存中取值*/
                object dbmc = DB.Instance.GetMemchche(strDepKey);
                if (dbmc != null)
                {
                    // A cached count comes back as an object and is converted again. The value
                    // stored below is the int that has already been converted.
                    return Convert.ToInt32(dbmc);
                }
            }
            /*缓存结束*/

            int result = 0;
            // Convert.ToInt32 of a null result gives 0.
            result = Convert.ToInt32(DB.Instance.TextExecute(SqlCmd.ToString(), null));
            /*缓存*/
            if (strDepKey != "") DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", 0, strKey, seconds);
            /*缓存结束*/
            return result;
        }
        /// <summary>
        /// 统计记录总数,核心方法,带缓存
        /// </summary>
        /// <param name="para">SQLPara数据处理参数类</param>
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
        /// <returns></returns>
        public int Counts(SQLPara para, int seconds = 0)
        {
            // Same flow as the text overload, without the marker check. This is the overload that
            // the text version forwards marker strings to.
            System.Text.StringBuilder SqlCmd = new System.Text.StringBuilder();
            SqlCmd.Append("select count(1) from " + TableName ?? "");
            if (para.Where != "") SqlCmd.Append(" where " + para.Where);
            string strKey = "";
            string strDepKey = "";
            /*缓存*/
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                strKey = SqlCmd.ToString() + "|" + para.ValueString + "|" + seconds;
                strDepKey = Utils.MD5(strKey);
                /*从缓存中取值*/
                object dbmc = DB.Instance.GetMemchche(strDepKey);
                if (dbmc != null)
                {
                    return Convert.ToInt32(dbmc);
                }
            }
            /*缓存结束*/
            int result = 0;
            // para.Para carries the values for the placeholders in para.Where.
            result = Convert.ToInt32(DB.Instance.TextExecute(SqlCmd.ToString(), para.Para));
            /*缓存*/
            if (strDepKey != "") DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", 0, strKey, seconds);
            /*缓存结束*/
            return result;
        }

        /// <summary>
        /// 获取最大编号，编号必须为整型数值，不支持缓存
        /// </summary>
        /// <param name="strWhere">条件,允许传入SQLPara对象,通过lbsql{}使用SQLPara对象 如：new LBSqlPara(strWhere,strFieldOrder,"").toString()</param>
        public int GetMaxID(string strWhere)
        {
            /*兼容新数据库访问参数方式*/
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                // Marker strings go to GetMaxID(SQLPara). Neither overload caches, so every call
                // reaches TextExecute.
                SQLPara para = new SQLPara(strWhere, "", "");
                return GetMaxID(para);
            }
            /*兼容结束*/

            var SqlCmd = new System.Text.StringBuilder();
            // max(id) is taken over the rows that match strWhere. An empty strWhere gives the
            // highest id of the whole table.
            SqlCmd.Append("select max(id) from " + TableName ?? "");
            if (strWhere.Trim() != "") SqlCmd.Append(" where " + strWhere);

            // The result is converted straight to int, with no null handling here.
            return Convert.ToInt32(DB.Instance.TextExecute(SqlCmd.ToString(), null));
        }
        /// <summary>
        /// 获取最大编号，编号必须为整型数值，不支持缓存
        /// </summary>
        /// <param name="para">SQLPara数据处理参数类</param>
        public int GetMaxID(SQLPara para)
        {
            System.Text.StringBuilder SqlCmd = new System.Text.StringBuilder();
            SqlCmd.Append("select max(id) from " + TableName ?? "");
            if (para.Where != "") SqlCmd.Append(" where " + para.Where);
            return Convert.ToInt32(DB.Instance.TextExecute(SqlCmd.ToString(), para.Para));
        }

        /// <summary>
        /// 增加一条数据,操作数据库 成功返回 >0 返回自动增加ID
        /// </summary>
        /// <param name="model">Norritec_Supplier_ProductType实体类</param>
        public Int32 Add(Norritec_Supplier_ProductType model)
        {
            var SqlCmd = new System.Text.StringBuilder();
            // id is not in the column list, so the insert leaves that value to the table.
            SqlCmd.Append("insert into " + TableName + " (");
            // Column names pass through BaseUtils.BaseUtilsInstance.ColName while the placeholders
            // stay plain. The six names and the six placeholders must therefore stay in the same
            // order.
            SqlCmd.Append("" + BaseUtils.BaseUtilsInstance.ColName("ImageUrl") + "," + BaseUtils.BaseUtilsInstance.ColName("Name") + "," + BaseUtils.BaseUtilsInstance.ColName("parentid") + "," + BaseUtils.BaseUtilsInstance.ColName("Sort") + "," + BaseUtils.BaseUtilsInstance.ColName("Supplier_id") + "," + BaseUtils.BaseUtilsInstance.ColName("Url") + ")");
            SqlCmd.Append(" values (");
            // The trailing "select @@identity" makes the batch end by selecting the identity value
            // created by the insert, and that value becomes the method's return value.
            SqlCmd.Append("@ImageUrl,@Name,@parentid,@Sort,@Supplier_id,@Url);select @@identity;");
            // There is one SqlParameter per placeholder, and each name must match its placeholder
            // above exactly.
            SqlParameter[] parameters = {
					new SqlParameter("@ImageUrl", model.ImageUrl) ,new SqlParameter("@Name", model.Name) ,new SqlParameter("@parentid", model.parentid) ,new SqlParameter("@Sort", model.Sort) ,new SqlParameter("@Supplier_id", model.Supplier_id) ,new SqlParameter("@Url", model.Url) 
					};
            // The object returned here is read as the new id.
            object obj = DB.Instance.TextExecute(SqlCmd.ToString(), parameters);
            if (obj == null)
            {
                // A null result is reported as 1, so a return of 1 does not by itself show that
                // the row got id 1.
                return 1;
            }
            else
            {
                // Otherwise the returned value is converted to int; for example, an identity of 42
                // returns 42.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 添加时绑定实体
        /// </summary>
        /// <param name="model">Norritec_Supplier_ProductType实体类</param>
        public Norritec_Supplier_ProductType BindForm(Norritec_Supplier_ProductType model)
        {
            // HttpContext.Current must be set, so this only works inside an ASP.NET request. The
            // Request indexer looks across the query string, form, cookies and server variables. A
            // field is assigned only when its key is present, so absent keys leave the model's
            // existing value untouched. This lets a model loaded with GetModel be changed field by
            // field before Update.
            if (System.Web.HttpContext.Current.Request["ImageUrl"] != null) model.ImageUrl = RequestTool.RequestString("ImageUrl");
            if (System.Web.HttpContext.Current.Request["Name"] != null) model.Name = RequestTool.RequestString("Name");
            // The three integer fields are read with RequestTool.RequestInt, with 0 as its second
            // argument.
            if (System.Web.HttpContext.Current.Request["parentid"] != null) model.parentid = RequestTool.RequestInt("parentid", 0);
            if (System.Web.HttpContext.Current.Request["Sort"] != null) model.Sort = RequestTool.RequestInt("Sort", 0);
            if (System.Web.HttpContext.Current.Request["Supplier_id"] != null) model.Supplier_id = RequestTool.RequestInt("Supplier_id", 0);
            if (System.Web.HttpContext.Current.Request["Url"] != null) model.Url = RequestTool.RequestString("Url");
            return model;
        }
        /// <summary>
        /// 添加时绑定实体,安全方式
        /// </summary>
        /// <param name="model">Norritec_Supplier_ProductType实体类</param>
        public Norritec_Supplier_ProductType SafeBindForm(Norritec_Supplier_ProductType model)
        {
            // Same presence checks and fields as BindForm. The three string fields are read
            // through RequestTool.RequestSafeString instead of RequestString, and the integer
            // fields are read the same way as in BindForm.
            if (System.Web.HttpContext.Current.Request["ImageUrl"] != null) model.ImageUrl = RequestTool.RequestSafeString("ImageUrl");
            if (System.Web.HttpContext.Current.Request["Name"] != null) model.Name = RequestTool.RequestSafeString("Name");
            if (System.Web.HttpContext.Current.Request["parentid"] != null) model.parentid = RequestTool.RequestInt("parentid", 0);
            if (System.Web.HttpContext.Current.Request["Sort"] != null) model.Sort = RequestTool.RequestInt("Sort", 0);
            if (System.Web.HttpContext.Current.Request["Supplier_id"] != null) model.Supplier_id = RequestTool.RequestInt("Supplier_id", 0);
            if (System.Web.HttpContext.Current.Request["Url"] != null) model.Url = RequestTool.RequestSafeString("Url");
            return model;
        }

        /// <summary>
        /// 更新一条数据,操作数据库
        /// </summary>
        /// <param name="model">Norritec_Supplier_ProductType实体类</param>
        public void Update(Norritec_Supplier_ProductType model)
        {
            var SqlCmd = new System.Text.StringBuilder();
            SqlCmd.Append("update " + TableName + " set ");
            // Collects "column= @param" pieces for the columns selected by model.UpdateCols.
            List<string> ColList = new List<string>();
            // UpdateCols is a comma list of names, and wrapping both it and each name in commas
            // makes the match exact. With UpdateCols "Name,Sort", the text ",Name,Sort," contains
            // ",Name," and ",Sort," but not ",Url,", so only Name and Sort are set. An empty
            // UpdateCols selects all six columns. IndexOf is case-sensitive, so "ParentId" would
            // not match ",parentid,".
            if (("," + model.UpdateCols + ",").IndexOf(",ImageUrl,") > -1 || model.UpdateCols == "")
                ColList.Add("" + BaseUtils.BaseUtilsInstance.ColName("ImageUrl") + "= @ImageUrl");
            if (("," + model.UpdateCols + ",").IndexOf(",Name,") > -1 || model.UpdateCols == "")
                ColList.Add("" + BaseUtils.BaseUtilsInstance.ColName("Name") + "= @Name");
            if (("," + model.UpdateCols + ",").IndexOf(",parentid,") > -1 || model.UpdateCols == "")
                ColList.Add("" + BaseUtils.BaseUtilsInstance.ColName("parentid") + "= @parentid");
            if (("," + model.UpdateCols + ",").IndexOf(",Sort,") > -1 || model.UpdateCols == "")
                ColList.Add("" + BaseUtils.BaseUtilsInstance.ColName("Sort") + "= @Sort");
            if (("," + model.UpdateCols + ",").IndexOf(",Supplier_id,") > -1 || model.UpdateCols == "")
                ColList.Add("" + BaseUtils.BaseUtilsInstance.ColName("Supplier_id") + "= @Supplier_id");
            if (("," + model.UpdateCols + ",").IndexOf(",Url,") > -1 || model.UpdateCols == "")
                ColList.Add("" + BaseUtils.BaseUtilsInstance.ColName("Url") + "= @Url");
            
            // string.Join puts commas only between pieces, giving for example "Name= @Name,Sort=
            // @Sort".
            SqlCmd.Append(string.Join(",", ColList));
            // Rows are matched by model.id alone, so the model must carry the id of the row to
            // change.
            SqlCmd.Append(" where id=@id");
            // All seven parameters are always supplied, including those for columns left out of
            // the set list.
            SqlParameter[] parameters = {
					new SqlParameter("@id", model.id) ,
                    new SqlParameter("@ImageUrl", model.ImageUrl) ,new SqlParameter("@Name", model.Name) ,new SqlParameter("@parentid", model.parentid) ,new SqlParameter("@Sort", model.Sort) ,new SqlParameter("@Supplier_id", model.Supplier_id) ,new SqlParameter("@Url", model.Url) 
					};

            // The Replace drops a comma standing directly before the where clause, should one be
            // there.
            DB.Instance.TextExecuteNonQuery(SqlCmd.ToString().Replace(", where id=@id", " where id=@id"), parameters);
        }

        /// <summary>
        /// 根据编号删除一条数据
        /// </summary>
        public void Delete(int id)
        {
            var SqlCmd = new System.Text.StringBuilder();
            SqlCmd.Append("delete from " + TableName + " ");
            // Only the row whose id equals the argument is targeted; an id with no matching row
            // changes nothing.
            SqlCmd.Append(" where id=@id");

            SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
            DB.Instance.TextExecuteNonQuery(SqlCmd.ToString(), parameters);
        }
        /// <summary>
        /// 根据条件删除数据,不能删除大数据量,允许传入SQLPara对象,通过lbsql{}使用SQLPara对象 如：new LBSqlPara(strWhere) 
        /// </summary>
        /// <param name="strWhere">条件,允许传入SQLPara对象,通过lbsql{}使用SQLPara对象 如：new LBSqlPara(strWhere,strFieldOrder,"").toString()</param>
        public void Delete(string strWhere)
        {

            /*兼容新数据库访问参数方式*/
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                // Marker strings are handed to Delete(SQLPara), and the method returns so that the
                // text path below is not also run.
                SQLPara para = new SQLPara(strWhere, "", "");
                Delete(para);
                return;
            }
            /*兼容结束*/

            var SqlCmd = new System.Text.StringBuilder();
            SqlCmd.Append("delete from " + TableName + " ");
            // strWhere is appended as given after the table name.
            SqlCmd.Append(" where " + strWhere ?? "");


            DB.Instance.TextExecuteNonQuery(SqlCmd.ToString(), null);
        }

        /// <summary>
        /// 根据条件删除数据,不能删除大数据量,核心方法
        /// </summary>
        /// <param name="para">SQLPara实体类,请添加引用 LB.DataAccess</param>
        public void Delete(SQLPara para)
        {
            var SqlCmd = new System.Text.StringBuilder();
            SqlCmd.Append("delete from " + TableName + " ");
            // With an empty para.Where, no where clause is appended, and the delete covers every
            // row of the table.
            if (para.Where != "") SqlCmd.Append(" where " + para.Where ?? "");

            DB.Instance.TextExecuteNonQuery(SqlCmd.ToString(), para.Para);
        }

        /// <summary>
        /// 得到一个对象实体,带缓存
        /// </summary>
        /// <param name="id">主键id</param>
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
        public Norritec_Supplier_ProductType GetModel(int id, int seconds = 0)
        {
            // The where text is built from the int id, so it needs no parameters, and null is
            // passed as the parameter set below.
            string tableName = TableName;
            string colName = "*";
            string whereString = "id=" + id;
            string strKey = "";
            string strDepKey = "";
            /*缓存*/
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // This string serves only as cache key text and is never run. It holds the id and
                // seconds, for example "select * Norritec_Supplier_ProductType where id=7|30".
                strKey = "select * " + TableName + " where id=" + id + "|" + seconds;
                strDepKey = Utils.MD5(strKey);
                /*从缓存中取值*/
                object dbmc = DB.Instance.GetMemchche(strDepKey);
                if (dbmc != null)
                {
                    // The as operator yields null when the cached object is not this type, and
                    // that null is returned just as if no row existed.
                    return dbmc as Norritec_Supplier_ProductType;
                }
            }
            /*缓存结束*/
            Norritec_Supplier_ProductType result = null;
            // TextExecuteReaderOne receives the table, the column list and the where text as
            // separate arguments rather than a full statement. The using block disposes the reader
            // on every exit, including the early returns inside it.
            using (IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tableName, colName, whereString, null))
            {
                // A null reader is treated as no row.
                if (dataReader == null) return null;
                // The loop body returns on its first pass, so at most the first row is bound and
                // any further rows are ignored.
                while (dataReader.Read())
                {
                    // Only a row that was actually read gets cached, so with no row nothing is
                    // stored and a later call reads again. The fourth argument to SetMemchche is
                    // the requested id, whereas the value and list methods pass 0.
                    result = ReaderBind(dataReader);

                    /*缓存*/
                    if (strDepKey != "")
                        DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", id, strKey, seconds);
                    /*缓存结束*/
                    return result;
                }
            }
            // Reached when the reader yields no rows.
            return null;
        }
        /// <summary>
        /// 得到一个对象实体,带缓存
        /// </summary>
        /// <param name="strWhere">条件,允许传入SQLPara对象,通过lbsql{}使用SQLPara对象 如：new LBSqlPara(strWhere,strFieldOrder,"").toString()</param>
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
        public Norritec_Supplier_ProductType GetModel(string strWhere, int seconds = 0)
        {
            /*兼容新数据库访问参数方式*/
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                // Marker strings go to GetModel(SQLPara), with the same seconds value.
                SQLPara para = new SQLPara(strWhere, "", "");
                return GetModel(para, seconds);
            }
            /*兼容结束*/

            string tableName = TableName;
            string colName = "*";
            string whereString = strWhere;
            string strKey = "";
            string strDepKey = "";
            /*缓存*/
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The key text holds the raw where string, so two conditions that differ only in
                // spacing get separate entries.
                strKey = "select * " + TableName + " where " + strWhere + "|" + seconds;
                strDepKey = Utils.MD5(strKey);
                /*从缓存中取值*/
                object dbmc = DB.Instance.GetMemchche(strDepKey);
                if (dbmc != null)
                {
                    return dbmc as Norritec_Supplier_ProductType;
                }
            }
            /*缓存结束*/
            Norritec_Supplier_ProductType result = null;
            using (IDataReader dataReader =
                DB.Instance.TextExecuteReaderOne(tableName, colName, whereString, null))
            {
                if (dataReader == null) return null;
                while (dataReader.Read())
                {
                    // Here the fourth argument to SetMemchche is result.id, the id of the row
                    // read, because the caller gave a condition rather than an id.
                    result = ReaderBind(dataReader);

                    /*缓存*/
                    if (strDepKey != "") DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", result.id, strKey, seconds);
                    /*缓存结束*/
                    return result;
                }
            }
            return null;
        }
        /// <summary>
        /// 得到一个对象实体,带缓存
        /// </summary>
        /// <param name="para">SQLPara实体类,请添加引用 LB.DataAccess</param>
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
        public Norritec_Supplier_ProductType GetModel(SQLPara para, int seconds = 0)
        {
            // The where text comes from para.Where and its values from para.Para, and both are
            // passed through to TextExecuteReaderOne.
            string tableName = TableName;
            string colName = "*";
            string whereString = para.Where;
            string strKey = "";
            string strDepKey = "";
            /*缓存*/
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // para.ValueString is in the key, so the same where text with different values
                // gets its own entry.
                strKey = "select * " + TableName + " where " + para.Where + "|" + para.ValueString + "|" + seconds;
                strDepKey = Utils.MD5(strKey);
                /*从缓存中取值*/
                object dbmc = DB.Instance.GetMemchche(strDepKey);
                if (dbmc != null)
                {
                    return dbmc as Norritec_Supplier_ProductType;
                }
            }
            /*缓存结束*/
            Norritec_Supplier_ProductType result = null;
            using (
                IDataReader dataReader = DB.Instance.TextExecuteReaderOne(tableName, colName, whereString, para.Para)
                )
            {
                if (dataReader == null) return null;
                while (dataReader.Read())
                {
                    // As in the other GetModel overloads, only the first row is bound, cached
                    // under its own id, and returned.
                    result = ReaderBind(dataReader);

                    /*缓存*/
                    if (strDepKey != "") DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", result.id, strKey, seconds);
                    /*缓存结束*/
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// 获得数据列表,带缓存 后台使用
        /// </summary>
        /// <param name="strWhere">条件,允许传入SQLPara对象,通过lbsql{}使用SQLPara对象 如：new LBSqlPara(strWhere,strFieldOrder,"").toString()</param>
        /// <param name="strFieldOrder">排序字段</param>
        /// <param name="PageSize">取多少条</param> 
        /// <param name="page">当前第几页</param> 
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
        public List<Norritec_Supplier_ProductType> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            /*兼容新数据库访问参数方式*/
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                // strFieldOrder is passed into SQLPara together with the where text, so the
                // parameterised overload keeps the caller's ordering.
                SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                return GetList(para, PageSize, page, seconds);
            }
            /*兼容结束*/

            string tableName = TableName;
            // "id" is passed to TextExecuteReader as its own argument, next to strFieldOrder.
            string orderString = "id";
            string colName = "*";
            string strKey = "";
            string strDepKey = "";
            /*缓存*/
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // Key example: where "parentid=0", order "Sort", page size 20, page 1 and seconds
                // 60 give "Norritec_Supplier_ProductType|Sort|parentid=0|20|1|60", so each page
                // and page size is cached separately.
                strKey = TableName + "|" + strFieldOrder + "|" + strWhere + "|" + PageSize + "|" + page + "|" + seconds;
                strDepKey = Utils.MD5(strKey);
                /*从缓存中取值*/
                object dbmc = DB.Instance.GetMemchche(strDepKey);
                if (dbmc != null)
                {
                    return dbmc as List<Norritec_Supplier_ProductType>;
                }
            }
            /*缓存结束*/
            List<Norritec_Supplier_ProductType> result = new List<Norritec_Supplier_ProductType>();
            // PageSize and page go to TextExecuteReader along with the where and order text; this
            // overload builds no SQL text of its own.
            using (
                IDataReader dataReader = DB.Instance.TextExecuteReader(tableName, orderString, colName, strFieldOrder, strWhere, PageSize, page, null)
                )
            {
                // A null reader leaves the list empty rather than returning null, so the database
                // path always returns a list.
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        // Each row becomes a new model through ReaderBind. After the loop, an
                        // empty list is never cached, so a query with no rows reaches
                        // TextExecuteReader again on every call.
                        result.Add(ReaderBind(dataReader));

                    }
                }
            }
            /*缓存*/
            if (strDepKey != "" && result.Count > 0) DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", 0, strKey, seconds);
            /*缓存结束*/

            return result;
        }
        /// <summary>
        /// 获得数据列表,带缓存 核心方法
        /// </summary>
        /// <param name="para">SQLPara实体类,请添加引用 LB.DataAccess</param>
        /// <param name="PageSize">取多少条</param> 
        /// <param name="page">当前第几页</param> 
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
        public List<Norritec_Supplier_ProductType> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {

            string tableName = TableName;
            string orderString = "id";
            string colName = "*";
            // para.Order and para.Where take the place of the strFieldOrder and strWhere arguments
            // of the text overload.
            string strFieldOrder = para.Order;
            string strWhere = para.Where;
            string strKey = "";
            string strDepKey = "";
            /*缓存*/
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // para.ValueString is included, so pages of the same where text with different
                // parameter values are cached apart.
                strKey = TableName + "|" + para.Order + "|" + para.Where + "|" + para.ValueString + "|" + PageSize + "|" + page + "|" + seconds;
                strDepKey = Utils.MD5(strKey);
                /*从缓存中取值*/
                object dbmc = DB.Instance.GetMemchche(strDepKey);
                if (dbmc != null)
                {
                    return dbmc as List<Norritec_Supplier_ProductType>;
                }
            }
            /*缓存结束*/
            List<Norritec_Supplier_ProductType> result = new List<Norritec_Supplier_ProductType>();
            using (
                IDataReader dataReader = DB.Instance.TextExecuteReader(tableName, orderString, colName, strFieldOrder, strWhere, PageSize, page, para.Para)
                )
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        // Rows are added in the order the reader returns them, and as above only a
                        // non-empty list is stored in the cache.
                        result.Add(ReaderBind(dataReader));

                    }
                }
            }
            /*缓存*/
            if (strDepKey != "" && result.Count > 0) DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", 0, strKey, seconds);
            /*缓存结束*/

            return result;
        }
        /// <summary>
        /// 获得数据列表,带缓存 不分页
        /// </summary>
        /// <param name="strWhere">条件,允许传入SQLPara对象,通过lbsql{}使用SQLPara对象 如：new LBSqlPara(strWhere,strFieldOrder,"").toString()</param>
        /// <param name="strFieldOrder">排序字段</param>
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
        public List<Norritec_Supplier_ProductType> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            /*兼容新数据库访问参数方式*/
            if (strWhere.IndexOf("lbsql{") > 0)
            {
                SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                return GetList(para, seconds);
            }
            /*兼容结束*/

            var SqlCmd = new System.Text.StringBuilder();
            // Unlike the paged overload, this one builds the full statement itself and selects
            // every column.
            SqlCmd.Append("select * from " + TableName + " ");
            if (strWhere.Trim() != "")
            {
                SqlCmd.Append(" where " + strWhere);
            }
            // strFieldOrder must also be non-null because of Trim; a blank value means no order by
            // clause.
            if (strFieldOrder.Trim() != "")
            {
                SqlCmd.Append(" order by " + strFieldOrder);
            }
            string strKey = "";
            string strDepKey = "";
            /*缓存*/
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The whole statement is the key text, for example "select * from
                // Norritec_Supplier_ProductType  where parentid=0 order by Sort|60".
                strKey = SqlCmd.ToString() + "|" + seconds;
                strDepKey = Utils.MD5(strKey);
                /*从缓存中取值*/
                object dbmc = DB.Instance.GetMemchche(strDepKey);
                if (dbmc != null)
                {
                    return dbmc as List<Norritec_Supplier_ProductType>;
                }
            }
            /*缓存结束*/

            List<Norritec_Supplier_ProductType> result = new List<Norritec_Supplier_ProductType>();
            // The finished statement goes to the TextExecuteReader overload that takes SQL text
            // and a parameter set, here null.
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(SqlCmd.ToString(), null))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        result.Add(ReaderBind(dataReader));

                    }
                }
            }

            /*缓存*/
            if (strDepKey != "" && result.Count > 0) DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", 0, strKey, seconds);
            /*缓存结束*/
            return result;
        }
        /// <summary>
        /// 获得数据列表,带缓存 核心方法 不分页
        /// </summary>
        /// <param name="para">SQLPara实体类,请添加引用 LB.DataAccess</param>
        /// <param name="seconds">缓存时间   0:为从缓存中读取, -1为清除缓存后再读取,  大于0则为缓存时间 单位为秒</param>
		public List<Norritec_Supplier_ProductType> GetList(SQLPara para, int seconds = 0)
        {

            System.Text.StringBuilder SqlCmd = new System.Text.StringBuilder();
            // para.ShowField sets the selected columns. ReaderBind reads all seven columns by
            // name, so ShowField needs to cover them for the rows to bind.
            SqlCmd.Append("select " + para.ShowField + " from " + TableName ?? "");
            if (para.Where != "") SqlCmd.Append(" where " + para.Where ?? "");
            // An order by clause is added only when para.Order is non-empty.
            if (para.Order != "") SqlCmd.Append(" order by " + para.Order ?? "");
            string strKey = "";
            string strDepKey = "";
            /*缓存*/
            if (BaseUtils.BaseUtilsInstance.MemcacheInstance != null && seconds > 0)
            {
                // The statement text, para.ValueString and seconds together form the key.
                strKey = SqlCmd.ToString() + "|" + para.ValueString + "|" + seconds;
                strDepKey = Utils.MD5(strKey);
                /*从缓存中取值*/
                object dbmc = DB.Instance.GetMemchche(strDepKey);
                if (dbmc != null)
                {
                    return dbmc as List<Norritec_Supplier_ProductType>;
                }
            }
            /*缓存结束*/

            List<Norritec_Supplier_ProductType> result = new List<Norritec_Supplier_ProductType>();
            using (IDataReader dataReader = DB.Instance.TextExecuteReader(SqlCmd.ToString(), para.Para))
            {
                if (dataReader != null)
                {
                    while (dataReader.Read())
                    {
                        // Binding and the non-empty caching rule work as in the other list
                        // overloads.
                        result.Add(ReaderBind(dataReader));

                    }
                }
            }

            /*缓存*/
            if (strDepKey != "" && result.Count > 0) DB.Instance.SetMemchche(strDepKey, result, "Norritec_Supplier_ProductType", 0, strKey, seconds);
            /*缓存结束*/
            return result;
        }

        /// <summary>
        /// 安全的绑定数据，用于添加时，防止未绑定字段不能加入
        /// </summary>
        /// <param name="dataReader">LB.DataAccess.DB.TextExecuteReader查询返回的IDataReader</param>
        public Norritec_Supplier_ProductType ReaderBind(IDataReader dataReader)
        {
            // A new model is created for every row. Integer fields whose value is null or DBNull
            // keep whatever the model holds after construction.
            Norritec_Supplier_ProductType model = new Norritec_Supplier_ProductType();
            object ojb;
            // Columns are read by name, so the result set must contain a column for each name used
            // here.
            ojb = dataReader["id"];
            if (ojb != null && ojb != DBNull.Value)
            {
                model.id = Convert.ToInt32(ojb);
            }
            // String columns skip the null check because DBNull.Value.ToString() gives an empty
            // string, so a database null in ImageUrl, Name or Url comes back as "".
            model.ImageUrl = dataReader["ImageUrl"].ToString();
            model.Name = dataReader["Name"].ToString();
            // The same guard applies to parentid, Sort and Supplier_id. Convert.ToInt32 accepts
            // whatever numeric type the column returns; for example, a bigint 3 becomes 3.
            ojb = dataReader["parentid"];
            if (ojb != null && ojb != DBNull.Value)
                model.parentid = Convert.ToInt32(ojb);

            ojb = dataReader["Sort"];
            if (ojb != null && ojb != DBNull.Value)
                model.Sort = Convert.ToInt32(ojb);

            ojb = dataReader["Supplier_id"];
            if (ojb != null && ojb != DBNull.Value)
                model.Supplier_id = Convert.ToInt32(ojb);

            model.Url = dataReader["Url"].ToString();
            return model;
        }
        #endregion
    }
}
