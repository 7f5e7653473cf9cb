/*
 * Reads and writes rows of the pet-info user table through one of two nested implementations of
 * PNorritec_PetInfo_User_interface: one uses SqlClient through SqlUtils and the other uses OleDb
 * through AccessUtils. The static Instance property picks one of them from BaseUtils' DBType
 * setting and caches it. Both offer the same operations: scalar lookups, counts, max id, insert,
 * full-row update, delete, single-row and list queries, and filling a model from the current HTTP
 * request. Most overloads that take a filter string hand any filter containing '}' after its first
 * character to the matching SQLPara overload. Rows are turned into models by ReaderBind, or by
 * parsing a DataSet inline.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Web;
using Shop.Tools;
using System.Data.OleDb;
using Shop.DataAccess;
using Shop.SQLDataAccess;
using System.Collections.Generic;
namespace Norritec.PetInfo.DataAccess
{
	/// <summary>
	/// 数据访问类:PNorritec_PetInfo_User
	/// </summary>
	public class D_PNorritec_PetInfo_User
	{

        /// <summary>
        /// Cached implementation shared by every caller in the process. It stays null until the
        /// first read of Instance. Assigning null through the setter makes the next read build a
        /// new one from the current DBType.
        /// </summary>
        private static PNorritec_PetInfo_User_interface _Instance = null;
        /// <summary>
        /// Single entry point for data access on this table. Callers see only the interface, so
        /// both nested classes must keep matching public behaviour for code above them to run
        /// unchanged against either database.
        /// </summary>
        public static PNorritec_PetInfo_User_interface Instance
        {
            get
            {
                // The database choice is made only on the first read. Changing DBType afterwards
                // has no effect until _Instance is reset to null. Neither nested class has fields,
                // so the cached object carries no per-call state.
                if (_Instance == null)
                {
                    // Exact, case-sensitive string comparison. Only the value "access" selects the
                    // OleDb implementation. "Access", null or any other value falls through to the
                    // SqlClient one.
                    if (BaseUtils.BaseUtilsInstance.DBType == "access")
                    {
                        _Instance = new access_PNorritec_PetInfo_User();
                    }
                    else
                    {
                        // Default branch: every DBType other than the exact string "access" ends
                        // up here.
                        _Instance = new sqlserver_PNorritec_PetInfo_User();
                    }
                }
                return _Instance;
            }
            // Lets code install any other implementation of the interface. The getter then returns
            // it unchanged without looking at DBType. Assigning null restores lazy selection on
            // the next read.
            set { _Instance = value; }
        }
        /// <summary>
        /// Instances of the outer class hold nothing. All access goes through the static Instance
        /// property, so constructing one has no effect on which implementation is used.
        /// </summary>
        public D_PNorritec_PetInfo_User() { }



        /// <summary>
        /// SqlClient implementation. Every statement goes through SqlUtils.SqlUtilsInstance.
        /// Filters given as strWhere or SQLPara.Where are added to the SQL text as given, so they
        /// must already be valid T-SQL predicates over this table's columns. The column lists here,
        /// the parameter arrays and ReaderBind must all change together when a column is added or
        /// renamed.
        /// </summary>
        private class sqlserver_PNorritec_PetInfo_User : PNorritec_PetInfo_User_interface
        {




            /// <summary>
            /// 得到一个列的值
            /// </summary>
            /// <param name="colName">列名</param>
            /// <param name="strWhere">查询条件</param>
            /// <returns>string</returns>
            public string GetValue(string colName, string strWhere)
            {
                // Starts empty so that every failure path, including the catch below, returns ""
                // and never null.
                string val = "";
                // Building the SQL is inside the try as well. A null strWhere (Trim throws), a bad
                // column name, a database error or a null scalar all end up as "". Callers
                // therefore cannot tell a missing row from a failed query.
                try
                {
                    StringBuilder strSql = new StringBuilder();
                    // colName goes straight into the select list, so it can be one column or any
                    // expression the database accepts over the table's columns.
                    strSql.Append("select " + colName + " from [Norritec_PetInfo_User]");
                    // A blank or whitespace-only filter means no WHERE clause. The scalar then
                    // comes from whichever row the database returns first, because there is no
                    // ORDER BY.
                    if (strWhere.Trim() != "")
                    {
                        strSql.Append(" where " + strWhere);
                    }
                    // The helper's scalar is the first column of the first row. A null result
                    // makes the chained ToString throw, and the catch turns that into "". A NULL
                    // column value comes back as DBNull, whose ToString is already "".
                    val = SqlUtils.SqlUtilsInstance.TextExecuteScalar(strSql.ToString()).ToString();
                }
                catch
                {
                    val = "";
                }
                return val;
            }


            /// <summary>
            /// 得到一个列的值
            /// </summary>
            /// <param name="colName">列名</param>
            /// <param name="para">查询参数SQLPara</param>
            /// <returns>string</returns>
            public string GetValue(string colName, SQLPara para)
            {
                // Unlike the string overload there is no try/catch here. Database errors reach the
                // caller, and only empty or NULL results are folded into "".
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select  " + colName + " from [Norritec_PetInfo_User]");
                // Exact comparison with "" and no Trim, unlike the string overload. A Where
                // holding only spaces still adds the WHERE keyword.
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }
                // Convert.ToString maps both a null result (no row) and DBNull (NULL column) to
                // "". The values for the names used in para.Where come from para.Para.
                return Convert.ToString(SqlUtils.SqlUtilsInstance.TextExecuteScalar(strSql.ToString(), para.Para));
            }


            #region 查询记录数
            /// <summary>
            /// 取得总记录数
            /// </summary>
            /// <param name="strWhere">查询条件</param>
            public int Counts(string strWhere)
            {
                // Routing rule shared by the string overloads. A '}' anywhere after the first
                // character sends the whole string to the SQLPara overload, built with empty
                // second and third arguments, and SQLPara turns it into SQL text and parameters. A
                // '}' at position 0 gives IndexOf 0 and does not route. A null strWhere throws
                // NullReferenceException here, before any SQL is built.
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, "", "");
                    return Counts(para);
                }
                // Plain-text path: strWhere is used as literal SQL with no parameters, so any
                // values it compares against must already be written into it.
                StringBuilder strSql = new StringBuilder();
                // count(1) counts rows regardless of NULLs in any column and never yields NULL. An
                // empty table or a filter with no matches therefore returns 0 and not an
                // exception.
                strSql.Append("select count(1) from [Norritec_PetInfo_User]");
                // A blank or whitespace-only filter counts the whole table. For example, "" gives
                // the table's total row count.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // No try/catch. A malformed strWhere surfaces as an exception from SqlUtils rather
                // than as 0.
                return Convert.ToInt32(SqlUtils.SqlUtilsInstance.TextExecuteScalar(strSql.ToString()));
            }

            /// <summary>
            /// 查询记录数
            /// </summary>
            /// <param name="para">参数对象SQLPara</param>
            public int Counts(SQLPara para)
            {
                // Same count query as the string overload. The values for the names in para.Where
                // are supplied as parameters from para.Para.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(1) from [Norritec_PetInfo_User]");
                // An empty Where counts every row of the table. The check does not trim, so
                // whitespace still adds a WHERE keyword.
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }
                return Convert.ToInt32(SqlUtils.SqlUtilsInstance.TextExecuteScalar(strSql.ToString(), para.Para));
            }

            /// <summary>
            /// 获取最大ID值
            /// </summary>
            /// <returns></returns>
            public int GetMaxID(string strWhere)
            {
                // Same '}' routing as Counts, with empty second and third SQLPara arguments.
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, "", "");
                    return GetMaxID(para);
                }
                StringBuilder strSql = new StringBuilder();
                // max(id) gives NULL when no row matches, which includes an empty table.
                // Convert.ToInt32 of DBNull throws InvalidCastException, so in that case callers
                // get an exception and not 0.
                strSql.Append("select max(id) from [Norritec_PetInfo_User]");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // Example: if the filter keeps rows with ids 3, 8 and 5, the scalar is 8 and so is
                // the return value.
                return Convert.ToInt32(SqlUtils.SqlUtilsInstance.TextExecuteScalar(strSql.ToString()));
            }

            /// <summary>
            /// 获取最大ID值
            /// </summary>
            /// <returns></returns>
            public int GetMaxID(SQLPara para)
            {
                StringBuilder strSql = new StringBuilder();
                // The same NULL rule as the string overload applies: no matching row means
                // Convert.ToInt32 receives DBNull and throws.
                strSql.Append("select max(id) from [Norritec_PetInfo_User]");
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }
                // The values for para.Where come from para.Para. An empty Where takes the maximum
                // over the whole table.
                return Convert.ToInt32(SqlUtils.SqlUtilsInstance.TextExecuteScalar(strSql.ToString(), para.Para));
            }
            #endregion



            #region 增加一条数据
            /// <summary>
            /// 增加一条数据
            /// </summary>
            public int Add(PNorritec_PetInfo_User model)
            {
                // Builds one batch, the INSERT followed by select @@IDENTITY, so the new row's
                // identity comes back from the same command that inserted it.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [Norritec_PetInfo_User](");
                // id is left out of the column list. The 26 column names here line up one for one
                // with the @ names below, and SqlClient matches the parameter array by those
                // names.
                strSql.Append("NickName,Sex,Breed,Birthday,Color,Height,Weight,Bust,Waistline,BirthControl,Fat,Hair,FoodBrand,Appetite,LikeSnack,LastBathTime,LastBeautyTime,LastDentifriceTime,OutWormingTime,InWormingTime,VaccinationTime,OutWormingDrugs,InWormingDrugs,VaccineBrand,User_id,User_UserName)");
                strSql.Append(" values (");
                strSql.Append("@NickName,@Sex,@Breed,@Birthday,@Color,@Height,@Weight,@Bust,@Waistline,@BirthControl,@Fat,@Hair,@FoodBrand,@Appetite,@LikeSnack,@LastBathTime,@LastBeautyTime,@LastDentifriceTime,@OutWormingTime,@InWormingTime,@VaccinationTime,@OutWormingDrugs,@InWormingDrugs,@VaccineBrand,@User_id,@User_UserName)");
                // @@IDENTITY returns the last identity value generated in the current session. Its
                // result is the scalar the batch hands back.
                strSql.Append(";select @@IDENTITY");
                // These parameters use the value-only constructor, so SqlClient infers each SQL
                // type from the CLR type of the model property (int, decimal, DateTime, string).
                // Update instead declares the types explicitly. A DateTime property holding
                // DateTime.MinValue is outside the SQL datetime range and fails when the command
                // runs.
                SqlParameter[] parameters ={
					    new SqlParameter("@NickName", model.NickName),                        
                        new SqlParameter("@Sex", model.Sex),                        
                        new SqlParameter("@Breed", model.Breed),                        
                        new SqlParameter("@Birthday", model.Birthday),                        
                        new SqlParameter("@Color", model.Color),                        
                        new SqlParameter("@Height", model.Height),                        
                        new SqlParameter("@Weight", model.Weight),                        
                        new SqlParameter("@Bust", model.Bust),                        
                        new SqlParameter("@Waistline", model.Waistline),                        
                        new SqlParameter("@BirthControl", model.BirthControl),                        
                        new SqlParameter("@Fat", model.Fat),                        
                        new SqlParameter("@Hair", model.Hair),                        
                        new SqlParameter("@FoodBrand", model.FoodBrand),                        
                        new SqlParameter("@Appetite", model.Appetite),                        
                        new SqlParameter("@LikeSnack", model.LikeSnack),                        
                        new SqlParameter("@LastBathTime", model.LastBathTime),                        
                        new SqlParameter("@LastBeautyTime", model.LastBeautyTime),                        
                        new SqlParameter("@LastDentifriceTime", model.LastDentifriceTime),                        
                        new SqlParameter("@OutWormingTime", model.OutWormingTime),                        
                        new SqlParameter("@InWormingTime", model.InWormingTime),                        
                        new SqlParameter("@VaccinationTime", model.VaccinationTime),                        
                        new SqlParameter("@OutWormingDrugs", model.OutWormingDrugs),                        
                        new SqlParameter("@InWormingDrugs", model.InWormingDrugs),                        
                        new SqlParameter("@VaccineBrand", model.VaccineBrand),                        
                        new SqlParameter("@User_id", model.User_id),                        
                        new SqlParameter("@User_UserName", model.User_UserName)};
                // The scalar is the @@IDENTITY value, which SQL Server returns as a numeric type.
                // Convert.ToInt32 turns it into the new id; for example, a returned 57 gives 57.
                object obj = SqlUtils.SqlUtilsInstance.TextExecuteScalar(strSql.ToString(), parameters);
                // A null scalar produces 1 in place of an id. A result of 1 therefore does not on
                // its own show that the new row got id 1.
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

            #region 更新一条数据
            /// <summary>
            /// 更新一条数据
            /// </summary>
            public void Update(PNorritec_PetInfo_User model)
            {
                // Rewrites all 26 data columns of the row whose id equals model.id. There is no
                // partial update: every field is written with whatever value the model holds at
                // the time of the call.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [Norritec_PetInfo_User] set ");

                strSql.Append("NickName= @NickName,");

                strSql.Append("Sex= @Sex,");

                strSql.Append("Breed= @Breed,");

                strSql.Append("Birthday= @Birthday,");

                strSql.Append("Color= @Color,");

                strSql.Append("Height= @Height,");

                strSql.Append("Weight= @Weight,");

                strSql.Append("Bust= @Bust,");

                strSql.Append("Waistline= @Waistline,");

                strSql.Append("BirthControl= @BirthControl,");

                strSql.Append("Fat= @Fat,");

                strSql.Append("Hair= @Hair,");

                strSql.Append("FoodBrand= @FoodBrand,");

                strSql.Append("Appetite= @Appetite,");

                strSql.Append("LikeSnack= @LikeSnack,");

                strSql.Append("LastBathTime= @LastBathTime,");

                strSql.Append("LastBeautyTime= @LastBeautyTime,");

                strSql.Append("LastDentifriceTime= @LastDentifriceTime,");

                strSql.Append("OutWormingTime= @OutWormingTime,");

                strSql.Append("InWormingTime= @InWormingTime,");

                strSql.Append("VaccinationTime= @VaccinationTime,");

                strSql.Append("OutWormingDrugs= @OutWormingDrugs,");

                strSql.Append("InWormingDrugs= @InWormingDrugs,");

                strSql.Append("VaccineBrand= @VaccineBrand,");

                strSql.Append("User_id= @User_id,");

                strSql.Append("User_UserName= @User_UserName");

                // The row is chosen only by model.id. If no row has that id, nothing changes and
                // no error is raised, because the affected-row count is not examined.
                strSql.Append(" where id=@id");
                // Each parameter is declared with an explicit SqlDbType and size, and its value is
                // set afterwards by index. NVarChar lengths are 50, except 100 for User_UserName.
                // SqlClient sends at most the declared Size, so longer text is cut to that length.
                SqlParameter[] parameters ={
					    new SqlParameter("@id", SqlDbType.Int,4),
						    new SqlParameter("@NickName", SqlDbType.NVarChar,50),                        
                        new SqlParameter("@Sex", SqlDbType.Int,4),                        
                        new SqlParameter("@Breed", SqlDbType.NVarChar,50),                        
                        new SqlParameter("@Birthday", SqlDbType.DateTime),                        
                        new SqlParameter("@Color", SqlDbType.Int,4),                        
                        new SqlParameter("@Height", SqlDbType.Decimal,9),                        
                        new SqlParameter("@Weight", SqlDbType.Decimal,9),                        
                        new SqlParameter("@Bust", SqlDbType.Decimal,9),                        
                        new SqlParameter("@Waistline", SqlDbType.Decimal,9),                        
                        new SqlParameter("@BirthControl", SqlDbType.Int,4),                        
                        new SqlParameter("@Fat", SqlDbType.Int,4),                        
                        new SqlParameter("@Hair", SqlDbType.Int,4),                        
                        new SqlParameter("@FoodBrand", SqlDbType.NVarChar,50),                        
                        new SqlParameter("@Appetite", SqlDbType.Decimal,9),                        
                        new SqlParameter("@LikeSnack", SqlDbType.NVarChar,50),                        
                        new SqlParameter("@LastBathTime", SqlDbType.DateTime),                        
                        new SqlParameter("@LastBeautyTime", SqlDbType.DateTime),                        
                        new SqlParameter("@LastDentifriceTime", SqlDbType.DateTime),                        
                        new SqlParameter("@OutWormingTime", SqlDbType.DateTime),                        
                        new SqlParameter("@InWormingTime", SqlDbType.DateTime),                        
                        new SqlParameter("@VaccinationTime", SqlDbType.DateTime),                        
                        new SqlParameter("@OutWormingDrugs", SqlDbType.NVarChar,50),                        
                        new SqlParameter("@InWormingDrugs", SqlDbType.NVarChar,50),                        
                        new SqlParameter("@VaccineBrand", SqlDbType.NVarChar,50),                        
                        new SqlParameter("@User_id", SqlDbType.Int,4),                        
                        new SqlParameter("@User_UserName", SqlDbType.NVarChar,100)};
                // Index assignments must match the array above: slot 0 is @id, and slots 1 to 26
                // follow the same field order as the SET list. Adding a parameter to the array
                // without shifting these assignments would put values into the wrong parameters.
                parameters[0].Value = model.id;
                parameters[1].Value = model.NickName;
                parameters[2].Value = model.Sex;
                parameters[3].Value = model.Breed;
                parameters[4].Value = model.Birthday;
                parameters[5].Value = model.Color;
                parameters[6].Value = model.Height;
                parameters[7].Value = model.Weight;
                parameters[8].Value = model.Bust;
                parameters[9].Value = model.Waistline;
                parameters[10].Value = model.BirthControl;
                parameters[11].Value = model.Fat;
                parameters[12].Value = model.Hair;
                parameters[13].Value = model.FoodBrand;
                parameters[14].Value = model.Appetite;
                parameters[15].Value = model.LikeSnack;
                parameters[16].Value = model.LastBathTime;
                parameters[17].Value = model.LastBeautyTime;
                parameters[18].Value = model.LastDentifriceTime;
                parameters[19].Value = model.OutWormingTime;
                parameters[20].Value = model.InWormingTime;
                parameters[21].Value = model.VaccinationTime;
                parameters[22].Value = model.OutWormingDrugs;
                parameters[23].Value = model.InWormingDrugs;
                parameters[24].Value = model.VaccineBrand;
                parameters[25].Value = model.User_id;
                parameters[26].Value = model.User_UserName;
                // The non-query result is discarded, so callers cannot learn how many rows
                // changed, if any.
                SqlUtils.SqlUtilsInstance.TextExecuteNonQuery(strSql.ToString(), parameters);
            }
            #endregion

            #region 删除一条数据
            /// <summary>
            /// 删除一条数据
            /// </summary>
            public void Delete(int id)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [Norritec_PetInfo_User] ");
                // The comparison is written parameter first (@id=id). Equality is symmetric, so it
                // matches the row whose id equals the argument. An id with no row deletes nothing
                // and raises no error.
                strSql.Append(" where @id=id");
                SqlParameter[] parameters ={
					    new SqlParameter("@id", SqlDbType.Int,4)};
                // The int id is bound as a typed parameter and not written into the SQL text.
                parameters[0].Value = id;

                SqlUtils.SqlUtilsInstance.TextExecuteNonQuery(strSql.ToString(), parameters);
            }

            /// <summary>
            /// 批量删除数据
            /// </summary>
            public void Delete(string strWhere)
            {
                // Same '}' routing as the other string overloads. The return keeps the plain-text
                // path below from running after the SQLPara delete.
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, "", "");
                    Delete(para);
                    return;
                }

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [Norritec_PetInfo_User] ");
                // WHERE is appended unconditionally. An empty or whitespace strWhere leaves a
                // statement ending in "where", which the database rejects, so this overload cannot
                // delete every row. Delete(SQLPara) handles an empty filter the other way.
                strSql.Append(" where " + strWhere);
                SqlUtils.SqlUtilsInstance.TextExecuteNonQuery(strSql.ToString());
            }

            /// <summary>
            /// 批量删除数据
            /// </summary>
            public void Delete(SQLPara para)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [Norritec_PetInfo_User] ");
                // An empty Where leaves out the WHERE clause, so this overload then deletes every
                // row of the table.
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }
                // para.Para supplies the values named in para.Where. As with the other deletes,
                // the affected-row count is discarded.
                SqlUtils.SqlUtilsInstance.TextExecuteNonQuery(strSql.ToString(), para.Para);
            }



            #endregion

            #region 得到一个对象实体
            /// <summary>
            /// 得到一个对象实体
            /// </summary>
            public PNorritec_PetInfo_User GetModel(int id)
            {

                // top 1 caps the DataSet at one row even if several rows share the id.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select  top 1  * from [Norritec_PetInfo_User] ");
                strSql.Append(" where id=@id");
                SqlParameter[] parameters ={
					    new SqlParameter("@id", SqlDbType.Int,4)};
                parameters[0].Value = id;


                // Allocated before the query but returned only when a row exists. When there is no
                // row, null is returned and this object is dropped.
                PNorritec_PetInfo_User model = new PNorritec_PetInfo_User();
                // Loads the row into a DataSet instead of a reader. Fields are then parsed from
                // their text form, whereas ReaderBind casts them directly.
                DataSet ds = SqlUtils.SqlUtilsInstance.TextExecuteDataset(strSql.ToString(), parameters);
                // The helper's DataSet is expected to hold the result in Tables[0]. Zero rows
                // leads to the null return at the end.
                if (ds.Tables[0].Rows.Count > 0)
                {


                    // DBNull.ToString() is "", so each non-string column is set only when the
                    // database value is not NULL; otherwise the property keeps the model's
                    // default. Values are written out as text and read back with current-culture
                    // int.Parse, decimal.Parse and DateTime.Parse.
                    if (ds.Tables[0].Rows[0]["id"].ToString() != "")
                    {
                        model.id = int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                    }
                    // String columns are copied through ToString, so a NULL NickName becomes ""
                    // and never null.
                    model.NickName = ds.Tables[0].Rows[0]["NickName"].ToString();
                    if (ds.Tables[0].Rows[0]["Sex"].ToString() != "")
                    {
                        model.Sex = int.Parse(ds.Tables[0].Rows[0]["Sex"].ToString());
                    }
                    model.Breed = ds.Tables[0].Rows[0]["Breed"].ToString();
                    if (ds.Tables[0].Rows[0]["Birthday"].ToString() != "")
                    {
                        // DateTime.Parse reads back the text that ToString produced under the same
                        // culture. The default ToString pattern shows whole seconds only, so
                        // fractions of a second are lost in the round trip.
                        model.Birthday = DateTime.Parse(ds.Tables[0].Rows[0]["Birthday"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Color"].ToString() != "")
                    {
                        model.Color = int.Parse(ds.Tables[0].Rows[0]["Color"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Height"].ToString() != "")
                    {
                        // decimal.Parse of the current-culture text keeps the scale; for example,
                        // a stored 12.50 comes back as 12.50.
                        model.Height = decimal.Parse(ds.Tables[0].Rows[0]["Height"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Weight"].ToString() != "")
                    {
                        model.Weight = decimal.Parse(ds.Tables[0].Rows[0]["Weight"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Bust"].ToString() != "")
                    {
                        model.Bust = decimal.Parse(ds.Tables[0].Rows[0]["Bust"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Waistline"].ToString() != "")
                    {
                        model.Waistline = decimal.Parse(ds.Tables[0].Rows[0]["Waistline"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["BirthControl"].ToString() != "")
                    {
                        model.BirthControl = int.Parse(ds.Tables[0].Rows[0]["BirthControl"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Fat"].ToString() != "")
                    {
                        model.Fat = int.Parse(ds.Tables[0].Rows[0]["Fat"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Hair"].ToString() != "")
                    {
                        model.Hair = int.Parse(ds.Tables[0].Rows[0]["Hair"].ToString());
                    }
                    model.FoodBrand = ds.Tables[0].Rows[0]["FoodBrand"].ToString();
                    if (ds.Tables[0].Rows[0]["Appetite"].ToString() != "")
                    {
                        // Appetite is parsed as decimal, matching the Decimal type Update declares
                        // for it.
                        model.Appetite = decimal.Parse(ds.Tables[0].Rows[0]["Appetite"].ToString());
                    }
                    model.LikeSnack = ds.Tables[0].Rows[0]["LikeSnack"].ToString();
                    if (ds.Tables[0].Rows[0]["LastBathTime"].ToString() != "")
                    {
                        model.LastBathTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastBathTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["LastBeautyTime"].ToString() != "")
                    {
                        model.LastBeautyTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastBeautyTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["LastDentifriceTime"].ToString() != "")
                    {
                        model.LastDentifriceTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastDentifriceTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["OutWormingTime"].ToString() != "")
                    {
                        model.OutWormingTime = DateTime.Parse(ds.Tables[0].Rows[0]["OutWormingTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["InWormingTime"].ToString() != "")
                    {
                        model.InWormingTime = DateTime.Parse(ds.Tables[0].Rows[0]["InWormingTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["VaccinationTime"].ToString() != "")
                    {
                        model.VaccinationTime = DateTime.Parse(ds.Tables[0].Rows[0]["VaccinationTime"].ToString());
                    }
                    model.OutWormingDrugs = ds.Tables[0].Rows[0]["OutWormingDrugs"].ToString();
                    model.InWormingDrugs = ds.Tables[0].Rows[0]["InWormingDrugs"].ToString();
                    model.VaccineBrand = ds.Tables[0].Rows[0]["VaccineBrand"].ToString();
                    if (ds.Tables[0].Rows[0]["User_id"].ToString() != "")
                    {
                        // User_id follows the same NULL rule as the other int columns: a NULL
                        // leaves the model's default.
                        model.User_id = int.Parse(ds.Tables[0].Rows[0]["User_id"].ToString());
                    }
                    model.User_UserName = ds.Tables[0].Rows[0]["User_UserName"].ToString();
                    return model;
                }
                else
                {
                    // No matching row gives null, so callers must check for it before using the
                    // result.
                    return null;
                }
            }

            /// <summary>
            /// 得到一个对象实体
            /// </summary>
            public PNorritec_PetInfo_User GetModel(string strWhere)
            {
                // Same '}' routing, here into GetModel(SQLPara).
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, "", "");
                    return GetModel(para);
                }
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select  top 1  * from [Norritec_PetInfo_User] ");
                // As in Delete(string), WHERE is always added, so strWhere must hold a predicate;
                // an empty one produces invalid SQL. When several rows match, top 1 takes
                // whichever the database returns first, because there is no ORDER BY.
                strSql.Append(" where " + strWhere);


                PNorritec_PetInfo_User model = new PNorritec_PetInfo_User();
                // No parameters are passed, so any values must already be written into strWhere.
                DataSet ds = SqlUtils.SqlUtilsInstance.TextExecuteDataset(strSql.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {


                    // The field mapping is the same as in GetModel(int). A column change has to be
                    // made in all three GetModel bodies here and in ReaderBind.
                    if (ds.Tables[0].Rows[0]["id"].ToString() != "")
                    {
                        model.id = int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                    }
                    model.NickName = ds.Tables[0].Rows[0]["NickName"].ToString();
                    if (ds.Tables[0].Rows[0]["Sex"].ToString() != "")
                    {
                        model.Sex = int.Parse(ds.Tables[0].Rows[0]["Sex"].ToString());
                    }
                    model.Breed = ds.Tables[0].Rows[0]["Breed"].ToString();
                    if (ds.Tables[0].Rows[0]["Birthday"].ToString() != "")
                    {
                        model.Birthday = DateTime.Parse(ds.Tables[0].Rows[0]["Birthday"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Color"].ToString() != "")
                    {
                        model.Color = int.Parse(ds.Tables[0].Rows[0]["Color"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Height"].ToString() != "")
                    {
                        model.Height = decimal.Parse(ds.Tables[0].Rows[0]["Height"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Weight"].ToString() != "")
                    {
                        model.Weight = decimal.Parse(ds.Tables[0].Rows[0]["Weight"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Bust"].ToString() != "")
                    {
                        model.Bust = decimal.Parse(ds.Tables[0].Rows[0]["Bust"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Waistline"].ToString() != "")
                    {
                        model.Waistline = decimal.Parse(ds.Tables[0].Rows[0]["Waistline"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["BirthControl"].ToString() != "")
                    {
                        model.BirthControl = int.Parse(ds.Tables[0].Rows[0]["BirthControl"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Fat"].ToString() != "")
                    {
                        model.Fat = int.Parse(ds.Tables[0].Rows[0]["Fat"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Hair"].ToString() != "")
                    {
                        model.Hair = int.Parse(ds.Tables[0].Rows[0]["Hair"].ToString());
                    }
                    model.FoodBrand = ds.Tables[0].Rows[0]["FoodBrand"].ToString();
                    if (ds.Tables[0].Rows[0]["Appetite"].ToString() != "")
                    {
                        model.Appetite = decimal.Parse(ds.Tables[0].Rows[0]["Appetite"].ToString());
                    }
                    model.LikeSnack = ds.Tables[0].Rows[0]["LikeSnack"].ToString();
                    if (ds.Tables[0].Rows[0]["LastBathTime"].ToString() != "")
                    {
                        model.LastBathTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastBathTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["LastBeautyTime"].ToString() != "")
                    {
                        model.LastBeautyTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastBeautyTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["LastDentifriceTime"].ToString() != "")
                    {
                        model.LastDentifriceTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastDentifriceTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["OutWormingTime"].ToString() != "")
                    {
                        model.OutWormingTime = DateTime.Parse(ds.Tables[0].Rows[0]["OutWormingTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["InWormingTime"].ToString() != "")
                    {
                        model.InWormingTime = DateTime.Parse(ds.Tables[0].Rows[0]["InWormingTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["VaccinationTime"].ToString() != "")
                    {
                        model.VaccinationTime = DateTime.Parse(ds.Tables[0].Rows[0]["VaccinationTime"].ToString());
                    }
                    model.OutWormingDrugs = ds.Tables[0].Rows[0]["OutWormingDrugs"].ToString();
                    model.InWormingDrugs = ds.Tables[0].Rows[0]["InWormingDrugs"].ToString();
                    model.VaccineBrand = ds.Tables[0].Rows[0]["VaccineBrand"].ToString();
                    if (ds.Tables[0].Rows[0]["User_id"].ToString() != "")
                    {
                        model.User_id = int.Parse(ds.Tables[0].Rows[0]["User_id"].ToString());
                    }
                    model.User_UserName = ds.Tables[0].Rows[0]["User_UserName"].ToString();
                    return model;
                }
                else
                {
                    // No row matched the filter, so the result is null, as in the id overload.
                    return null;
                }
            }

            /// <summary>
            /// 得到一个对象实体
            /// </summary>
            public PNorritec_PetInfo_User GetModel(SQLPara para)
            {

                StringBuilder strSql = new StringBuilder();
                // An empty Where returns the first row of the whole table. Without ORDER BY, that
                // is whichever row the database returns first.
                strSql.Append("select top 1 * from [Norritec_PetInfo_User] ");
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }


                PNorritec_PetInfo_User model = new PNorritec_PetInfo_User();
                // para.Para supplies the values for the parameter names used in para.Where.
                DataSet ds = SqlUtils.SqlUtilsInstance.TextExecuteDataset(strSql.ToString(), para.Para);
                if (ds.Tables[0].Rows.Count > 0)
                {


                    // Same text-and-parse mapping as the other two GetModel bodies, with the same
                    // NULL handling per column.
                    if (ds.Tables[0].Rows[0]["id"].ToString() != "")
                    {
                        model.id = int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                    }
                    model.NickName = ds.Tables[0].Rows[0]["NickName"].ToString();
                    if (ds.Tables[0].Rows[0]["Sex"].ToString() != "")
                    {
                        model.Sex = int.Parse(ds.Tables[0].Rows[0]["Sex"].ToString());
                    }
                    model.Breed = ds.Tables[0].Rows[0]["Breed"].ToString();
                    if (ds.Tables[0].Rows[0]["Birthday"].ToString() != "")
                    {
                        model.Birthday = DateTime.Parse(ds.Tables[0].Rows[0]["Birthday"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Color"].ToString() != "")
                    {
                        model.Color = int.Parse(ds.Tables[0].Rows[0]["Color"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Height"].ToString() != "")
                    {
                        model.Height = decimal.Parse(ds.Tables[0].Rows[0]["Height"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Weight"].ToString() != "")
                    {
                        model.Weight = decimal.Parse(ds.Tables[0].Rows[0]["Weight"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Bust"].ToString() != "")
                    {
                        model.Bust = decimal.Parse(ds.Tables[0].Rows[0]["Bust"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Waistline"].ToString() != "")
                    {
                        model.Waistline = decimal.Parse(ds.Tables[0].Rows[0]["Waistline"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["BirthControl"].ToString() != "")
                    {
                        model.BirthControl = int.Parse(ds.Tables[0].Rows[0]["BirthControl"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Fat"].ToString() != "")
                    {
                        model.Fat = int.Parse(ds.Tables[0].Rows[0]["Fat"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["Hair"].ToString() != "")
                    {
                        model.Hair = int.Parse(ds.Tables[0].Rows[0]["Hair"].ToString());
                    }
                    model.FoodBrand = ds.Tables[0].Rows[0]["FoodBrand"].ToString();
                    if (ds.Tables[0].Rows[0]["Appetite"].ToString() != "")
                    {
                        model.Appetite = decimal.Parse(ds.Tables[0].Rows[0]["Appetite"].ToString());
                    }
                    model.LikeSnack = ds.Tables[0].Rows[0]["LikeSnack"].ToString();
                    if (ds.Tables[0].Rows[0]["LastBathTime"].ToString() != "")
                    {
                        model.LastBathTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastBathTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["LastBeautyTime"].ToString() != "")
                    {
                        model.LastBeautyTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastBeautyTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["LastDentifriceTime"].ToString() != "")
                    {
                        model.LastDentifriceTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastDentifriceTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["OutWormingTime"].ToString() != "")
                    {
                        model.OutWormingTime = DateTime.Parse(ds.Tables[0].Rows[0]["OutWormingTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["InWormingTime"].ToString() != "")
                    {
                        model.InWormingTime = DateTime.Parse(ds.Tables[0].Rows[0]["InWormingTime"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["VaccinationTime"].ToString() != "")
                    {
                        model.VaccinationTime = DateTime.Parse(ds.Tables[0].Rows[0]["VaccinationTime"].ToString());
                    }
                    model.OutWormingDrugs = ds.Tables[0].Rows[0]["OutWormingDrugs"].ToString();
                    model.InWormingDrugs = ds.Tables[0].Rows[0]["InWormingDrugs"].ToString();
                    model.VaccineBrand = ds.Tables[0].Rows[0]["VaccineBrand"].ToString();
                    if (ds.Tables[0].Rows[0]["User_id"].ToString() != "")
                    {
                        model.User_id = int.Parse(ds.Tables[0].Rows[0]["User_id"].ToString());
                    }
                    model.User_UserName = ds.Tables[0].Rows[0]["User_UserName"].ToString();
                    return model;
                }
                else
                {
                    // Null when the filter matches nothing.
                    return null;
                }
            }


            #endregion

            #region 获取数据列表

            /// <summary>
            /// 分页获取数据列表
            /// </summary>
            public List<PNorritec_PetInfo_User> GetList(string strWhere, string strFieldOrder, int PageSize, int page)
            {
                // Routing keeps the order: SQLPara is built from the filter and strFieldOrder with
                // an empty third argument. Paging then goes to the SQLPara overload below, which
                // builds its own top/not-in query instead of calling the stored procedure.
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                    return GetList(para, PageSize, page);
                }
                // The table name, key column and "*" are passed to usp_CommonPagination together
                // with order, filter, page size and page number. How pages are cut is decided
                // inside that procedure.
                string TableName = "[Norritec_PetInfo_User]";
                string PrimaryKey = "id";
                string Sort = "*";
                List<PNorritec_PetInfo_User> dataList = new List<PNorritec_PetInfo_User>();
                // The reader is opened on the procedure's result. The using block disposes it when
                // the return inside it runs.
                using (IDataReader dataReader = SqlUtils.SqlUtilsInstance.StoredProcedureExecuteReader("usp_CommonPagination",
                    TableName, PrimaryKey, Sort, strFieldOrder, strWhere, PageSize, page))
                {
                    while (dataReader.Read())
                    {
                        // ReaderBind reads every column by name, so the procedure's result must
                        // include all of the table's columns.
                        dataList.Add(ReaderBind(dataReader));
                    }
                    return dataList;
                }
            }

            /// <summary>
            /// 分页获取数据列表
            /// </summary>
            /// <param name="para">参数对像SQLPara</param>
            public List<PNorritec_PetInfo_User> GetList(SQLPara para, int PageSize, int page)
            {
                string TableName = "[Norritec_PetInfo_User]";
                string PrimaryKey = "id";
                StringBuilder strSql = new StringBuilder();
                // First part of a top/not-in page query. Example: PageSize 10, page 3, Where
                // "a=1", Order "id desc" builds "select top 10 <ShowField> from [table] where a=1
                // and id not in (select top 20 id from [table] where a=1 order by id desc) order
                // by id desc", which is rows 21 to 30 in that order.
                strSql.Append("select top " + PageSize + " " + para.ShowField + " from " + TableName);

                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }

                // Page 1, 0 or a negative page skips the exclusion subquery, so every page number
                // below 2 returns the first page.
                if (page > 1)
                {
                    if (para.Where != "")
                    {
                        // Joins the exclusion to an existing filter with AND, or opens the WHERE
                        // clause when there was no filter.
                        strSql.Append(" and ");
                    }
                    else
                    {
                        strSql.Append(" where ");
                    }
                    // Excludes the ids of all earlier pages, which is PageSize * (page - 1) rows
                    // under the same filter and order. The result relies on id being unique and on
                    // both queries using the same order; with no Order, the two top sets need not
                    // line up. The product is unchecked int arithmetic.
                    strSql.Append(PrimaryKey + " not in (select top " + PageSize * (page - 1) + " " + PrimaryKey + " from " + TableName);

                    // The filter is repeated inside the subquery, so each name in para.Where
                    // appears twice in the SQL text. SqlClient allows one named parameter to be
                    // referenced more than once.
                    if (para.Where != "")
                    {
                        strSql.Append(" where " + para.Where);
                    }

                    if (para.Order != "")
                    {
                        strSql.Append(" order by " + para.Order);
                    }

                    strSql.Append(")");
                }
                // The outer ORDER BY sorts the page itself. It is appended after the subquery's
                // closing parenthesis, so it applies to the outer select.
                if (para.Order != "")
                {
                    strSql.Append(" order by " + para.Order);
                }


                List<PNorritec_PetInfo_User> dataList = new List<PNorritec_PetInfo_User>();
                // para.ShowField must include every column ReaderBind reads. A column left out
                // makes ReaderBind's by-name lookup throw.
                using (IDataReader dataReader = SqlUtils.SqlUtilsInstance.TextExecuteReader(strSql.ToString(), para.Para))
                {
                    while (dataReader.Read())
                    {
                        dataList.Add(ReaderBind(dataReader));
                    }
                }
                return dataList;
            }

            /// <summary>
            /// Unpaged list: every matching row, optionally ordered. With '}' routing,
            /// strFieldOrder is passed on to GetList(SQLPara) through SQLPara's second argument.
            /// </summary>
            public List<PNorritec_PetInfo_User> GetList(string strWhere, string strFieldOrder)
            {
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                    return GetList(para);
                }
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select * ");
                strSql.Append(" FROM [Norritec_PetInfo_User] ");
                // Unlike Delete(string), a blank filter is allowed here and returns the whole
                // table.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // A blank order leaves row order to the database. Any non-blank text is added as
                // is after ORDER BY.
                if (strFieldOrder.Trim() != "")
                {
                    strSql.Append(" order by " + strFieldOrder);
                }

                List<PNorritec_PetInfo_User> dataList = new List<PNorritec_PetInfo_User>();
                // No parameters are passed, so any values must already be written into strWhere.
                using (IDataReader dataReader = SqlUtils.SqlUtilsInstance.TextExecuteReader(strSql.ToString()))
                {
                    while (dataReader.Read())
                    {
                        dataList.Add(ReaderBind(dataReader));
                    }
                }
                return dataList;
            }

            /// <summary>
            /// 获取数据列表
            /// </summary>
            /// <param name="para">参数对像SQLPara</param>
            public List<PNorritec_PetInfo_User> GetList(SQLPara para)
            {
                string TableName = "[Norritec_PetInfo_User]";
                StringBuilder strSql = new StringBuilder();
                // The select list comes from para.ShowField. As in the paged overload, it must
                // cover every column ReaderBind reads.
                strSql.Append("select " + para.ShowField + " from " + TableName);
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }
                if (para.Order != "")
                {
                    strSql.Append(" order by " + para.Order);
                }

                List<PNorritec_PetInfo_User> dataList = new List<PNorritec_PetInfo_User>();
                // The values for para.Where come from para.Para. Each row is bound and added in
                // the order the reader returns them.
                using (IDataReader dataReader = SqlUtils.SqlUtilsInstance.TextExecuteReader(strSql.ToString(), para.Para))
                {
                    while (dataReader.Read())
                    {
                        dataList.Add(ReaderBind(dataReader));
                    }
                }
                return dataList;
            }
            #endregion
            #region 绑定对像参数
            /// <summary>
            /// form表单绑定到model对像里,在其它页面中实用,加一层封装
            /// 值类型将无法判断,比如int,在里面会被自动认为为0
            /// </summary>
            public PNorritec_PetInfo_User BindForm(PNorritec_PetInfo_User model)
            {
                // HttpContext.Current.Request[name] searches the query string, form, cookies and
                // server variables, and returns null only when the name is in none of them. Each
                // field is overwritten only when it is present, so a model loaded with GetModel
                // keeps its values for fields the page did not send. Outside a live request
                // HttpContext.Current is null, and this line throws.
                if (HttpContext.Current.Request["NickName"] != null)
                {
                    // String fields are read with RequestString. SafeBindForm differs only in
                    // using RequestSafeString for these same string fields.
                    model.NickName = RequestTool.RequestString("NickName");
                }
                if (HttpContext.Current.Request["Sex"] != null)
                {
                    // 0 is the fallback value handed to RequestTool for this int field. What
                    // counts as unusable text is decided inside that helper.
                    model.Sex = RequestTool.RequestInt("Sex", 0);
                }
                if (HttpContext.Current.Request["Breed"] != null)
                {
                    model.Breed = RequestTool.RequestString("Breed");
                }
                if (HttpContext.Current.Request["Birthday"] != null)
                {
                    // DateTime.Now, taken at this call, is the fallback argument handed to
                    // RequestTool for this date field.
                    model.Birthday = RequestTool.RequestTime("Birthday", DateTime.Now);
                }
                if (HttpContext.Current.Request["Color"] != null)
                {
                    model.Color = RequestTool.RequestInt("Color", 0);
                }
                if (HttpContext.Current.Request["Height"] != null)
                {
                    // Decimal fields pass 0 as the fallback, like the int fields.
                    model.Height = RequestTool.RequestDecimal("Height", 0);
                }
                if (HttpContext.Current.Request["Weight"] != null)
                {
                    model.Weight = RequestTool.RequestDecimal("Weight", 0);
                }
                if (HttpContext.Current.Request["Bust"] != null)
                {
                    model.Bust = RequestTool.RequestDecimal("Bust", 0);
                }
                if (HttpContext.Current.Request["Waistline"] != null)
                {
                    model.Waistline = RequestTool.RequestDecimal("Waistline", 0);
                }
                if (HttpContext.Current.Request["BirthControl"] != null)
                {
                    model.BirthControl = RequestTool.RequestInt("BirthControl", 0);
                }
                if (HttpContext.Current.Request["Fat"] != null)
                {
                    model.Fat = RequestTool.RequestInt("Fat", 0);
                }
                if (HttpContext.Current.Request["Hair"] != null)
                {
                    model.Hair = RequestTool.RequestInt("Hair", 0);
                }
                if (HttpContext.Current.Request["FoodBrand"] != null)
                {
                    model.FoodBrand = RequestTool.RequestString("FoodBrand");
                }
                if (HttpContext.Current.Request["Appetite"] != null)
                {
                    model.Appetite = RequestTool.RequestDecimal("Appetite", 0);
                }
                if (HttpContext.Current.Request["LikeSnack"] != null)
                {
                    model.LikeSnack = RequestTool.RequestString("LikeSnack");
                }
                if (HttpContext.Current.Request["LastBathTime"] != null)
                {
                    model.LastBathTime = RequestTool.RequestTime("LastBathTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["LastBeautyTime"] != null)
                {
                    model.LastBeautyTime = RequestTool.RequestTime("LastBeautyTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["LastDentifriceTime"] != null)
                {
                    model.LastDentifriceTime = RequestTool.RequestTime("LastDentifriceTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["OutWormingTime"] != null)
                {
                    model.OutWormingTime = RequestTool.RequestTime("OutWormingTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["InWormingTime"] != null)
                {
                    model.InWormingTime = RequestTool.RequestTime("InWormingTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["VaccinationTime"] != null)
                {
                    model.VaccinationTime = RequestTool.RequestTime("VaccinationTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["OutWormingDrugs"] != null)
                {
                    model.OutWormingDrugs = RequestTool.RequestString("OutWormingDrugs");
                }
                if (HttpContext.Current.Request["InWormingDrugs"] != null)
                {
                    model.InWormingDrugs = RequestTool.RequestString("InWormingDrugs");
                }
                if (HttpContext.Current.Request["VaccineBrand"] != null)
                {
                    model.VaccineBrand = RequestTool.RequestString("VaccineBrand");
                }
                // model.id is never read from the request in this method. Callers must set it
                // themselves, for example by starting from GetModel, before passing the model to
                // Update.
                if (HttpContext.Current.Request["User_id"] != null)
                {
                    model.User_id = RequestTool.RequestInt("User_id", 0);
                }
                if (HttpContext.Current.Request["User_UserName"] != null)
                {
                    model.User_UserName = RequestTool.RequestString("User_UserName");
                }
                // Returns the same object it was given, changed in place, so the argument and the
                // return value are the same reference.
                return model;
            }
            /// <summary>
            /// form表单绑定到model对像里,在其它页面中实用,加一层封装
            /// </summary>
            public PNorritec_PetInfo_User SafeBindForm(PNorritec_PetInfo_User model)
            {
                // Same presence checks and the same int, decimal and date handling as BindForm.
                // Only the eight string fields go through RequestSafeString, and Add or Update
                // store whatever text that helper returns.
                if (HttpContext.Current.Request["NickName"] != null)
                {
                    model.NickName = RequestTool.RequestSafeString("NickName");
                }
                if (HttpContext.Current.Request["Sex"] != null)
                {
                    // Non-string fields are read exactly as in BindForm, with the same fallback
                    // values.
                    model.Sex = RequestTool.RequestInt("Sex", 0);
                }
                if (HttpContext.Current.Request["Breed"] != null)
                {
                    model.Breed = RequestTool.RequestSafeString("Breed");
                }
                if (HttpContext.Current.Request["Birthday"] != null)
                {
                    model.Birthday = RequestTool.RequestTime("Birthday", DateTime.Now);
                }
                if (HttpContext.Current.Request["Color"] != null)
                {
                    model.Color = RequestTool.RequestInt("Color", 0);
                }
                if (HttpContext.Current.Request["Height"] != null)
                {
                    model.Height = RequestTool.RequestDecimal("Height", 0);
                }
                if (HttpContext.Current.Request["Weight"] != null)
                {
                    model.Weight = RequestTool.RequestDecimal("Weight", 0);
                }
                if (HttpContext.Current.Request["Bust"] != null)
                {
                    model.Bust = RequestTool.RequestDecimal("Bust", 0);
                }
                if (HttpContext.Current.Request["Waistline"] != null)
                {
                    model.Waistline = RequestTool.RequestDecimal("Waistline", 0);
                }
                if (HttpContext.Current.Request["BirthControl"] != null)
                {
                    model.BirthControl = RequestTool.RequestInt("BirthControl", 0);
                }
                if (HttpContext.Current.Request["Fat"] != null)
                {
                    model.Fat = RequestTool.RequestInt("Fat", 0);
                }
                if (HttpContext.Current.Request["Hair"] != null)
                {
                    model.Hair = RequestTool.RequestInt("Hair", 0);
                }
                if (HttpContext.Current.Request["FoodBrand"] != null)
                {
                    model.FoodBrand = RequestTool.RequestSafeString("FoodBrand");
                }
                if (HttpContext.Current.Request["Appetite"] != null)
                {
                    model.Appetite = RequestTool.RequestDecimal("Appetite", 0);
                }
                if (HttpContext.Current.Request["LikeSnack"] != null)
                {
                    model.LikeSnack = RequestTool.RequestSafeString("LikeSnack");
                }
                if (HttpContext.Current.Request["LastBathTime"] != null)
                {
                    model.LastBathTime = RequestTool.RequestTime("LastBathTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["LastBeautyTime"] != null)
                {
                    model.LastBeautyTime = RequestTool.RequestTime("LastBeautyTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["LastDentifriceTime"] != null)
                {
                    model.LastDentifriceTime = RequestTool.RequestTime("LastDentifriceTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["OutWormingTime"] != null)
                {
                    model.OutWormingTime = RequestTool.RequestTime("OutWormingTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["InWormingTime"] != null)
                {
                    model.InWormingTime = RequestTool.RequestTime("InWormingTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["VaccinationTime"] != null)
                {
                    model.VaccinationTime = RequestTool.RequestTime("VaccinationTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["OutWormingDrugs"] != null)
                {
                    model.OutWormingDrugs = RequestTool.RequestSafeString("OutWormingDrugs");
                }
                if (HttpContext.Current.Request["InWormingDrugs"] != null)
                {
                    model.InWormingDrugs = RequestTool.RequestSafeString("InWormingDrugs");
                }
                if (HttpContext.Current.Request["VaccineBrand"] != null)
                {
                    model.VaccineBrand = RequestTool.RequestSafeString("VaccineBrand");
                }
                if (HttpContext.Current.Request["User_id"] != null)
                {
                    model.User_id = RequestTool.RequestInt("User_id", 0);
                }
                if (HttpContext.Current.Request["User_UserName"] != null)
                {
                    // User_UserName is the last string field here read through RequestSafeString.
                    model.User_UserName = RequestTool.RequestSafeString("User_UserName");
                }
                // Same in-place return as BindForm. id is again left for the caller to set.
                return model;
            }
            /// <summary>
            /// 绑定IDataReader
            /// </summary>
            public PNorritec_PetInfo_User ReaderBind(IDataReader dataReader)
            {
                // A new model for each row. A column missing from the reader makes the by-name
                // indexer throw, so every query feeding this method must return all 27 columns.
                PNorritec_PetInfo_User model = new PNorritec_PetInfo_User();
                object ojb;
                ojb = dataReader["id"];
                // Checks for DBNull before unboxing, so a NULL leaves the default value. (int)ojb
                // is an unbox and works only if the provider returns exactly Int32; a column that
                // comes back as another integer type throws InvalidCastException here.
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.id = (int)ojb;
                }
                // Strings go through ToString, so a NULL becomes "" (the text of DBNull) and never
                // null.
                model.NickName = dataReader["NickName"].ToString();
                ojb = dataReader["Sex"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Sex = (int)ojb;
                }
                model.Breed = dataReader["Breed"].ToString();
                ojb = dataReader["Birthday"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    // Direct cast: the column must come back as DateTime, with no text parsing.
                    model.Birthday = (DateTime)ojb;
                }
                ojb = dataReader["Color"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Color = (int)ojb;
                }
                ojb = dataReader["Height"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    // The decimal cast needs the provider to return System.Decimal. A column that
                    // comes back as double or float throws here.
                    model.Height = (decimal)ojb;
                }
                ojb = dataReader["Weight"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Weight = (decimal)ojb;
                }
                ojb = dataReader["Bust"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Bust = (decimal)ojb;
                }
                ojb = dataReader["Waistline"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Waistline = (decimal)ojb;
                }
                ojb = dataReader["BirthControl"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.BirthControl = (int)ojb;
                }
                ojb = dataReader["Fat"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Fat = (int)ojb;
                }
                ojb = dataReader["Hair"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    // Hair, Fat, BirthControl, Color and Sex all follow the same Int32 unboxing
                    // rule.
                    model.Hair = (int)ojb;
                }
                model.FoodBrand = dataReader["FoodBrand"].ToString();
                ojb = dataReader["Appetite"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Appetite = (decimal)ojb;
                }
                model.LikeSnack = dataReader["LikeSnack"].ToString();
                ojb = dataReader["LastBathTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.LastBathTime = (DateTime)ojb;
                }
                ojb = dataReader["LastBeautyTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.LastBeautyTime = (DateTime)ojb;
                }
                ojb = dataReader["LastDentifriceTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.LastDentifriceTime = (DateTime)ojb;
                }
                ojb = dataReader["OutWormingTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.OutWormingTime = (DateTime)ojb;
                }
                ojb = dataReader["InWormingTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.InWormingTime = (DateTime)ojb;
                }
                ojb = dataReader["VaccinationTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.VaccinationTime = (DateTime)ojb;
                }
                model.OutWormingDrugs = dataReader["OutWormingDrugs"].ToString();
                model.InWormingDrugs = dataReader["InWormingDrugs"].ToString();
                model.VaccineBrand = dataReader["VaccineBrand"].ToString();
                ojb = dataReader["User_id"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.User_id = (int)ojb;
                }
                // The last column read. The 27 lookups together set the required shape of any
                // result passed in.
                model.User_UserName = dataReader["User_UserName"].ToString();
                return model;
            }
            #endregion

        }


        /// <summary>
        /// OleDb implementation, working through AccessUtils.Instance. Its string-filter overloads
        /// first pass the filter through BaseUtils.BaseUtilsInstance.SetWhere, and the '}' check
        /// runs on what that call returns. OleDb binds parameters by position, not by name, so in
        /// each statement the parameter array must follow the order of the placeholders in the SQL
        /// text.
        /// </summary>
        private class access_PNorritec_PetInfo_User : PNorritec_PetInfo_User_interface
        {


            #region 基础方法

            /// <summary>
            /// 得到一个列的值
            /// </summary>
            /// <param name="colName">列名</param>
            /// <param name="strWhere">查询条件</param>
            /// <returns>string</returns>	       
            public string GetValue(string colName, string strWhere)
            {
                // SetWhere runs before the blank check and the query, so its return value, not the
                // caller's string, is what the query uses. This call sits outside the try, so an
                // exception from it reaches the caller.
                strWhere = BaseUtils.BaseUtilsInstance.SetWhere(strWhere);
                string val = "";
                // As in the SqlClient version, every failure inside this block becomes "".
                try
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("select " + colName + " from [Norritec_PetInfo_User]");
                    if (strWhere.Trim() != "")
                    {
                        strSql.Append(" where " + strWhere);
                    }
                    // A null scalar makes ToString throw, and the catch returns "". A NULL column
                    // gives DBNull, whose text is "".
                    val = AccessUtils.Instance.TextExecuteScalar(strSql.ToString()).ToString();
                }
                catch
                {
                    val = "";
                }
                return val;
            }

            /// <summary>
            /// 得到一个列的值
            /// </summary>
            /// <param name="colName">列名</param>
            /// <param name="para">查询参数SQLPara</param>
            /// <returns>string</returns>
            public string GetValue(string colName, SQLPara para)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select  " + colName + " from [Norritec_PetInfo_User]");
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }
                // Para_Oledb, not Para, carries the OleDb parameter objects for the names in
                // para.Where.
                return Convert.ToString(AccessUtils.Instance.TextExecuteScalar(strSql.ToString(), para.Para_Oledb));
            }


            #endregion

            #region 查询记录数
            /// <summary>
            /// 取得总记录数
            /// </summary>
            /// <param name="strWhere">查询条件</param>    
            public int Counts(string strWhere)
            {
                // The filter is rewritten by SetWhere first; only then does the '}' check decide
                // between the plain-text path and the SQLPara path.
                strWhere = BaseUtils.BaseUtilsInstance.SetWhere(strWhere);
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, "", "");
                    return Counts(para);
                }
                StringBuilder strSql = new StringBuilder();
                // count(*) never yields NULL, so Convert.ToInt32 gets a number, which is 0 when
                // nothing matches.
                strSql.Append("select count(*) from [Norritec_PetInfo_User]");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                return Convert.ToInt32(AccessUtils.Instance.TextExecuteScalar(strSql.ToString()));
            }

            /// <summary>
            /// 查询记录数
            /// </summary>
            /// <param name="para">参数对象</param>    
            public int Counts(SQLPara para)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(*) from [Norritec_PetInfo_User]");
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }
                // Positional binding: the objects in Para_Oledb must come in the same order as
                // their placeholders appear in para.Where.
                return Convert.ToInt32(AccessUtils.Instance.TextExecuteScalar(strSql.ToString(), para.Para_Oledb));
            }


            /// <summary>
            /// 获取最大ID值
            /// </summary>
            /// <returns></returns>
            public int GetMaxID(string strWhere)
            {
                // Same SetWhere step and '}' routing as Counts.
                strWhere = BaseUtils.BaseUtilsInstance.SetWhere(strWhere);
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, "", "");
                    return GetMaxID(para);
                }
                StringBuilder strSql = new StringBuilder();
                // max(id) gives NULL when nothing matches, and Convert.ToInt32 of DBNull throws
                // InvalidCastException, as on the SqlClient side.
                strSql.Append("select max(id) from [Norritec_PetInfo_User]");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                return Convert.ToInt32(AccessUtils.Instance.TextExecuteScalar(strSql.ToString()));
            }

            /// <summary>
            /// 获取最大ID值
            /// </summary>
            /// <returns></returns>
            public int GetMaxID(SQLPara para)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select max(id) from [Norritec_PetInfo_User]");
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }
                // The same NULL rule applies to the parameterised overload.
                return Convert.ToInt32(AccessUtils.Instance.TextExecuteScalar(strSql.ToString(), para.Para_Oledb));
            }
            #endregion

            #region 增加一条数据
            /// <summary>
            /// 增加一条数据
            /// </summary>
            public int Add(PNorritec_PetInfo_User model)
            {
                // Plain INSERT with no identity read-back. The method returns 1 whatever id the
                // new row gets, so callers that need the id must look it up, for example with
                // GetMaxID.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [Norritec_PetInfo_User](");
                // Column names are bracketed. The 26 @ names below must stay in the same order as
                // the parameter array, because OleDb binds by position.
                strSql.Append("[NickName],[Sex],[Breed],[Birthday],[Color],[Height],[Weight],[Bust],[Waistline],[BirthControl],[Fat],[Hair],[FoodBrand],[Appetite],[LikeSnack],[LastBathTime],[LastBeautyTime],[LastDentifriceTime],[OutWormingTime],[InWormingTime],[VaccinationTime],[OutWormingDrugs],[InWormingDrugs],[VaccineBrand],[User_id],[User_UserName])");
                strSql.Append(" values (");
                strSql.Append("@NickName,@Sex,@Breed,@Birthday,@Color,@Height,@Weight,@Bust,@Waistline,@BirthControl,@Fat,@Hair,@FoodBrand,@Appetite,@LikeSnack,@LastBathTime,@LastBeautyTime,@LastDentifriceTime,@OutWormingTime,@InWormingTime,@VaccinationTime,@OutWormingDrugs,@InWormingDrugs,@VaccineBrand,@User_id,@User_UserName)");
                // Dates are sent as text in the yyyy-MM-dd HH:mm:ss pattern, on a 24-hour clock to
                // the second, so fractions of a second are dropped. The ':' in a custom pattern is
                // the current culture's time separator. Other fields are passed as their CLR
                // values.
                OleDbParameter[] parameters ={
					        new OleDbParameter("@NickName",  model.NickName),                        
                            new OleDbParameter("@Sex",  model.Sex),                        
                            new OleDbParameter("@Breed",  model.Breed),                        
                            new OleDbParameter("@Birthday",  model.Birthday.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@Color",  model.Color),                        
                            new OleDbParameter("@Height",  model.Height), 
                            new OleDbParameter("@Weight",  model.Weight), 
                            new OleDbParameter("@Bust",  model.Bust), 
                            new OleDbParameter("@Waistline",  model.Waistline),                        
                            new OleDbParameter("@BirthControl",  model.BirthControl),                        
                            new OleDbParameter("@Fat",  model.Fat),                        
                            new OleDbParameter("@Hair",  model.Hair),                        
                            new OleDbParameter("@FoodBrand",  model.FoodBrand), 
                            new OleDbParameter("@Appetite",  model.Appetite),                        
                            new OleDbParameter("@LikeSnack",  model.LikeSnack),                        
                            new OleDbParameter("@LastBathTime",  model.LastBathTime.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@LastBeautyTime",  model.LastBeautyTime.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@LastDentifriceTime",  model.LastDentifriceTime.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@OutWormingTime",  model.OutWormingTime.ToString("yyyy-MM-dd HH:mm:ss")), 
                            new OleDbParameter("@InWormingTime",  model.InWormingTime.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@VaccinationTime",  model.VaccinationTime.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@OutWormingDrugs",  model.OutWormingDrugs),                        
                            new OleDbParameter("@InWormingDrugs",  model.InWormingDrugs),                        
                            new OleDbParameter("@VaccineBrand",  model.VaccineBrand),                        
                            new OleDbParameter("@User_id",  model.User_id),                        
                            new OleDbParameter("@User_UserName",  model.User_UserName)};

                // The non-query result is discarded. The 1 returned next is a constant, not a row
                // count or an id.
                AccessUtils.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
                return 1;
            }
            #endregion

            #region 更新一条数据
            /// <summary>
            /// 更新一条数据
            /// </summary>
            public void Update(PNorritec_PetInfo_User model)
            {
                // Rewrites all 26 data columns of one row, as the SqlClient Update does, using the
                // model's current values.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [Norritec_PetInfo_User] set ");

                strSql.Append("[NickName]=@NickName,");

                strSql.Append("[Sex]=@Sex,");

                strSql.Append("[Breed]=@Breed,");

                strSql.Append("[Birthday]=@Birthday,");

                strSql.Append("[Color]=@Color,");

                strSql.Append("[Height]=@Height,");

                strSql.Append("[Weight]=@Weight,");

                strSql.Append("[Bust]=@Bust,");

                strSql.Append("[Waistline]=@Waistline,");

                strSql.Append("[BirthControl]=@BirthControl,");

                strSql.Append("[Fat]=@Fat,");

                strSql.Append("[Hair]=@Hair,");

                strSql.Append("[FoodBrand]=@FoodBrand,");

                strSql.Append("[Appetite]=@Appetite,");

                strSql.Append("[LikeSnack]=@LikeSnack,");

                strSql.Append("[LastBathTime]=@LastBathTime,");

                strSql.Append("[LastBeautyTime]=@LastBeautyTime,");

                strSql.Append("[LastDentifriceTime]=@LastDentifriceTime,");

                strSql.Append("[OutWormingTime]=@OutWormingTime,");

                strSql.Append("[InWormingTime]=@InWormingTime,");

                strSql.Append("[VaccinationTime]=@VaccinationTime,");

                strSql.Append("[OutWormingDrugs]=@OutWormingDrugs,");

                strSql.Append("[InWormingDrugs]=@InWormingDrugs,");

                strSql.Append("[VaccineBrand]=@VaccineBrand,");

                strSql.Append("[User_id]=@User_id,");

                strSql.Append("[User_UserName]=@User_UserName");

                // id is written into the SQL text as a literal and not as a parameter. Being an
                // int, it appears as digits with an optional minus sign; for example, model.id 42
                // gives " where id=42". This keeps the parameter array to the 26 SET values in SET
                // order.
                strSql.Append(" where id=" + model.id + "");
                // Same construction and date formatting as Add. Because binding is positional,
                // this array's order must match the SET list above exactly.
                OleDbParameter[] parameters ={
					        new OleDbParameter("@NickName",  model.NickName),                        
                            new OleDbParameter("@Sex",  model.Sex),                        
                            new OleDbParameter("@Breed",  model.Breed),                        
                            new OleDbParameter("@Birthday",  model.Birthday.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@Color",  model.Color),                        
                            new OleDbParameter("@Height",  model.Height), 
                            new OleDbParameter("@Weight",  model.Weight), 
                            new OleDbParameter("@Bust",  model.Bust), 
                            new OleDbParameter("@Waistline",  model.Waistline),                        
                            new OleDbParameter("@BirthControl",  model.BirthControl),                        
                            new OleDbParameter("@Fat",  model.Fat),                        
                            new OleDbParameter("@Hair",  model.Hair),                        
                            new OleDbParameter("@FoodBrand",  model.FoodBrand), 
                            new OleDbParameter("@Appetite",  model.Appetite),                        
                            new OleDbParameter("@LikeSnack",  model.LikeSnack),                        
                            new OleDbParameter("@LastBathTime",  model.LastBathTime.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@LastBeautyTime",  model.LastBeautyTime.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@LastDentifriceTime",  model.LastDentifriceTime.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@OutWormingTime",  model.OutWormingTime.ToString("yyyy-MM-dd HH:mm:ss")), 
                            new OleDbParameter("@InWormingTime",  model.InWormingTime.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@VaccinationTime",  model.VaccinationTime.ToString("yyyy-MM-dd HH:mm:ss")),                        
                            new OleDbParameter("@OutWormingDrugs",  model.OutWormingDrugs),                        
                            new OleDbParameter("@InWormingDrugs",  model.InWormingDrugs),                        
                            new OleDbParameter("@VaccineBrand",  model.VaccineBrand),                        
                            new OleDbParameter("@User_id",  model.User_id),                        
                            new OleDbParameter("@User_UserName",  model.User_UserName)};
                // As on the SqlClient side, an id with no row changes nothing and raises no error.
                AccessUtils.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
            }
            #endregion

            #region 删除一条数据
            /// <summary>
            /// 删除一条数据
            /// </summary>
            public void Delete(int id)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [Norritec_PetInfo_User] ");
                // One placeholder and one parameter, so positional binding cannot put the value in
                // the wrong place.
                strSql.Append(" where @id=id");
                OleDbParameter[] parameters ={
					        new OleDbParameter("@id", id)};

                AccessUtils.Instance.TextExecuteNonQuery(strSql.ToString(), parameters);
            }

            /// <summary>
            /// 批量删除数据
            /// </summary>
            public void Delete(string strWhere)
            {
                // SetWhere rewrites the filter before the '}' check and before the SQL is built.
                strWhere = BaseUtils.BaseUtilsInstance.SetWhere(strWhere);
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, "", "");
                    Delete(para);
                    return;
                }

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [Norritec_PetInfo_User] ");
                // WHERE is always added, so a blank filter gives invalid SQL instead of deleting
                // every row.
                strSql.Append(" where " + strWhere);
                AccessUtils.Instance.TextExecuteNonQuery(strSql.ToString());
            }

            /// <summary>
            /// 批量删除数据
            /// </summary>
            public void Delete(SQLPara para)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [Norritec_PetInfo_User] ");
                // An empty Where leaves out WHERE and deletes every row, as in the SqlClient
                // SQLPara overload.
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }
                AccessUtils.Instance.TextExecuteNonQuery(strSql.ToString(), para.Para_Oledb);
            }

            #endregion

            #region 得到一个对象实体
            /// <summary>
            /// 得到一个对象实体
            /// </summary>
            public PNorritec_PetInfo_User GetModel(int id)
            {

                // top 1 caps the result at one row. Unlike the SqlClient GetModel, the row is read
                // through a reader and ReaderBind.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select  top 1  * from [Norritec_PetInfo_User] ");
                strSql.Append(" where id=@id");
                OleDbParameter[] parameters ={
					        new OleDbParameter("@id",id)};

                // A null reader from AccessUtils is treated like no row. The using block disposes
                // the reader on every return path.
                using (OleDbDataReader dataReader = AccessUtils.Instance.DataReader(strSql.ToString(), parameters))
                {
                    if (dataReader != null)
                    {
                        // The loop body returns on its first pass, so the loop acts as an "if a
                        // row exists" test.
                        while (dataReader.Read())
                        {
                            // This goes through ReaderBind's casts, not through text parsing, so
                            // the column types must match those casts.
                            PNorritec_PetInfo_User model = ReaderBind(dataReader);
                            return model;
                        }
                        return null;
                    }
                    return null;
                }
            }

            /// <summary>
            /// 得到一个对象实体
            /// </summary>
            public PNorritec_PetInfo_User GetModel(string strWhere)
            {
                // The filter goes through SetWhere, then '}' routing, then the plain-text path.
                strWhere = BaseUtils.BaseUtilsInstance.SetWhere(strWhere);
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, "", "");
                    return GetModel(para);
                }
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select  top 1  * from [Norritec_PetInfo_User] ");
                // WHERE is always added, so a blank strWhere produces invalid SQL. Several matches
                // give the first row the reader returns.
                strSql.Append(" where " + strWhere);

                using (OleDbDataReader dataReader = AccessUtils.Instance.DataReader(strSql.ToString()))
                {
                    if (dataReader != null)
                    {
                        while (dataReader.Read())
                        {
                            PNorritec_PetInfo_User model = ReaderBind(dataReader);
                            return model;
                        }
                        return null;
                    }
                    return null;
                }
            }

            /// <summary>
            /// 得到一个对象实体
            /// </summary>
            public PNorritec_PetInfo_User GetModel(SQLPara para)
            {

                StringBuilder strSql = new StringBuilder();
                strSql.Append("select top 1 * from [Norritec_PetInfo_User] ");
                // An empty Where gives the first row of the whole table.
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }

                // Para_Oledb must list its values in the order their placeholders appear in
                // para.Where.
                using (OleDbDataReader dataReader = AccessUtils.Instance.DataReader(strSql.ToString(), para.Para_Oledb))
                {
                    if (dataReader != null)
                    {
                        while (dataReader.Read())
                        {
                            PNorritec_PetInfo_User model = ReaderBind(dataReader);
                            return model;
                        }
                        return null;
                    }
                    return null;
                }
            }
            #endregion

            #region 获取数据列表
            /// <summary>
            /// 分页获取数据列表
            /// </summary>
            public List<PNorritec_PetInfo_User> GetList(string strWhere, string strFieldOrder, int PageSize, int page)
            {
                // SetWhere runs first, and routing passes strFieldOrder on to the SQLPara paging
                // overload.
                strWhere = BaseUtils.BaseUtilsInstance.SetWhere(strWhere);
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                    return GetList(para, PageSize, page);
                }
                string TableName = "[Norritec_PetInfo_User]";
                string PrimaryKey = "id";
                string Sort = "*";
                List<PNorritec_PetInfo_User> dataList = new List<PNorritec_PetInfo_User>();
                // Paging is delegated to an AccessUtils.DataReader overload that takes the table,
                // key, "*", order, filter, page size and page. These are the same arguments the
                // SqlClient side passes to its stored procedure.
                using (IDataReader dataReader = AccessUtils.Instance.DataReader(
                    TableName, PrimaryKey, Sort, strFieldOrder, strWhere, PageSize, page))
                {
                    // A null reader gives an empty list instead of an exception.
                    if (dataReader != null)
                    {
                        while (dataReader.Read())
                        {
                            dataList.Add(ReaderBind(dataReader));
                        }
                    }
                }
                return dataList;
            }

            /// <summary>
            /// 分页获取数据列表
            /// </summary>
            /// <param name="para">参数对像SQLPara</param> 
            public List<PNorritec_PetInfo_User> GetList(SQLPara para, int PageSize, int page)
            {
                string TableName = "[Norritec_PetInfo_User]";
                string PrimaryKey = "id";
                StringBuilder strSql = new StringBuilder();
                // Same top/not-in construction as the SqlClient paged overload, with the same page
                // rules: a page below 2 returns the first page.
                strSql.Append("select top " + PageSize + " " + para.ShowField + " from " + TableName);

                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }

                if (page > 1)
                {
                    if (para.Where != "")
                    {
                        strSql.Append(" and ");
                    }
                    else
                    {
                        strSql.Append(" where ");
                    }
                    // Excludes the ids of earlier pages, PageSize * (page - 1) of them, under the
                    // same filter and order. This relies on id being unique and on a stable Order.
                    strSql.Append(PrimaryKey + " not in (select top " + PageSize * (page - 1) + " " + PrimaryKey + " from " + TableName);

                    if (para.Where != "")
                    {
                        strSql.Append(" where " + para.Where);
                    }

                    if (para.Order != "")
                    {
                        strSql.Append(" order by " + para.Order);
                    }

                    strSql.Append(")");
                }
                // The outer ORDER BY sorts the rows of the page itself.
                if (para.Order != "")
                {
                    strSql.Append(" order by " + para.Order);
                }


                List<PNorritec_PetInfo_User> dataList = new List<PNorritec_PetInfo_User>();
                // Para_Oledb supplies the positional values. A null reader leaves the list empty.
                using (IDataReader dataReader = AccessUtils.Instance.DataReader(strSql.ToString(), para.Para_Oledb))
                {
                    if (dataReader != null)
                    {
                        while (dataReader.Read())
                        {
                            dataList.Add(ReaderBind(dataReader));
                        }
                    }
                }
                return dataList;
            }

            /// <summary>
            /// Unpaged list after SetWhere. A blank filter returns the whole table, and a blank
            /// order leaves row order to the database.
            /// </summary>
            public List<PNorritec_PetInfo_User> GetList(string strWhere, string strFieldOrder)
            {
                strWhere = BaseUtils.BaseUtilsInstance.SetWhere(strWhere);
                if (strWhere.IndexOf("}") > 0) //事务
                {
                    SQLPara para = new SQLPara(strWhere, strFieldOrder, "");
                    return GetList(para);
                }
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select * ");
                strSql.Append(" FROM [Norritec_PetInfo_User] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                if (strFieldOrder.Trim() != "")
                {
                    strSql.Append(" order by " + strFieldOrder);
                }

                List<PNorritec_PetInfo_User> dataList = new List<PNorritec_PetInfo_User>();
                // No parameters are passed, so any values must already be written into strWhere.
                using (OleDbDataReader dataReader = AccessUtils.Instance.DataReader(strSql.ToString()))
                {
                    if (dataReader != null)
                    {
                        while (dataReader.Read())
                        {
                            dataList.Add(ReaderBind(dataReader));
                        }
                    }
                }
                return dataList;
            }

            /// <summary>
            /// 获取数据列表
            /// </summary>
            /// <param name="para">参数对像SQLPara</param>
            public List<PNorritec_PetInfo_User> GetList(SQLPara para)
            {
                string TableName = "[Norritec_PetInfo_User]";
                StringBuilder strSql = new StringBuilder();
                // ShowField must cover all 27 columns that ReaderBind reads.
                strSql.Append("select " + para.ShowField + " from " + TableName);
                if (para.Where != "")
                {
                    strSql.Append(" where " + para.Where);
                }
                if (para.Order != "")
                {
                    strSql.Append(" order by " + para.Order);
                }

                List<PNorritec_PetInfo_User> dataList = new List<PNorritec_PetInfo_User>();
                using (IDataReader dataReader = AccessUtils.Instance.DataReader(strSql.ToString(), para.Para_Oledb))
                {
                    if (dataReader != null)
                    {
                        while (dataReader.Read())
                        {
                            dataList.Add(ReaderBind(dataReader));
                        }
                    }
                }
                return dataList;
            }
            #endregion
            #region 绑定对像参数
            /// <summary>
            /// form表单绑定到model对像里,在其它页面中实用,加一层封装
            /// 值类型将无法判断,比如int,在里面会被自动认为为0
            /// </summary>
            public PNorritec_PetInfo_User BindForm(PNorritec_PetInfo_User model)
            {
                // Same field-by-field binding as the SqlClient BindForm. The two copies have to be
                // kept in step when fields change.
                if (HttpContext.Current.Request["NickName"] != null)
                {
                    model.NickName = RequestTool.RequestString("NickName");
                }
                if (HttpContext.Current.Request["Sex"] != null)
                {
                    model.Sex = RequestTool.RequestInt("Sex", 0);
                }
                if (HttpContext.Current.Request["Breed"] != null)
                {
                    model.Breed = RequestTool.RequestString("Breed");
                }
                if (HttpContext.Current.Request["Birthday"] != null)
                {
                    // Like the SqlClient copy, the fallback for this date is DateTime.Now, taken
                    // at this call.
                    model.Birthday = RequestTool.RequestTime("Birthday", DateTime.Now);
                }
                if (HttpContext.Current.Request["Color"] != null)
                {
                    model.Color = RequestTool.RequestInt("Color", 0);
                }
                if (HttpContext.Current.Request["Height"] != null)
                {
                    model.Height = RequestTool.RequestDecimal("Height", 0);
                }
                if (HttpContext.Current.Request["Weight"] != null)
                {
                    model.Weight = RequestTool.RequestDecimal("Weight", 0);
                }
                if (HttpContext.Current.Request["Bust"] != null)
                {
                    model.Bust = RequestTool.RequestDecimal("Bust", 0);
                }
                if (HttpContext.Current.Request["Waistline"] != null)
                {
                    model.Waistline = RequestTool.RequestDecimal("Waistline", 0);
                }
                if (HttpContext.Current.Request["BirthControl"] != null)
                {
                    model.BirthControl = RequestTool.RequestInt("BirthControl", 0);
                }
                if (HttpContext.Current.Request["Fat"] != null)
                {
                    model.Fat = RequestTool.RequestInt("Fat", 0);
                }
                if (HttpContext.Current.Request["Hair"] != null)
                {
                    model.Hair = RequestTool.RequestInt("Hair", 0);
                }
                if (HttpContext.Current.Request["FoodBrand"] != null)
                {
                    model.FoodBrand = RequestTool.RequestString("FoodBrand");
                }
                if (HttpContext.Current.Request["Appetite"] != null)
                {
                    model.Appetite = RequestTool.RequestDecimal("Appetite", 0);
                }
                if (HttpContext.Current.Request["LikeSnack"] != null)
                {
                    model.LikeSnack = RequestTool.RequestString("LikeSnack");
                }
                if (HttpContext.Current.Request["LastBathTime"] != null)
                {
                    model.LastBathTime = RequestTool.RequestTime("LastBathTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["LastBeautyTime"] != null)
                {
                    model.LastBeautyTime = RequestTool.RequestTime("LastBeautyTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["LastDentifriceTime"] != null)
                {
                    model.LastDentifriceTime = RequestTool.RequestTime("LastDentifriceTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["OutWormingTime"] != null)
                {
                    model.OutWormingTime = RequestTool.RequestTime("OutWormingTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["InWormingTime"] != null)
                {
                    model.InWormingTime = RequestTool.RequestTime("InWormingTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["VaccinationTime"] != null)
                {
                    model.VaccinationTime = RequestTool.RequestTime("VaccinationTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["OutWormingDrugs"] != null)
                {
                    model.OutWormingDrugs = RequestTool.RequestString("OutWormingDrugs");
                }
                if (HttpContext.Current.Request["InWormingDrugs"] != null)
                {
                    model.InWormingDrugs = RequestTool.RequestString("InWormingDrugs");
                }
                if (HttpContext.Current.Request["VaccineBrand"] != null)
                {
                    model.VaccineBrand = RequestTool.RequestString("VaccineBrand");
                }
                if (HttpContext.Current.Request["User_id"] != null)
                {
                    model.User_id = RequestTool.RequestInt("User_id", 0);
                }
                if (HttpContext.Current.Request["User_UserName"] != null)
                {
                    model.User_UserName = RequestTool.RequestString("User_UserName");
                }
                // Returns the same object, changed in place. id is not bound from the request.
                return model;
            }
            /// <summary>
            /// form表单绑定到model对像里,在其它页面中实用,加一层封装
            /// </summary>
            public PNorritec_PetInfo_User SafeBindForm(PNorritec_PetInfo_User model)
            {
                // Same as the SqlClient SafeBindForm: the eight string fields go through
                // RequestSafeString and the other fields as in BindForm.
                if (HttpContext.Current.Request["NickName"] != null)
                {
                    model.NickName = RequestTool.RequestSafeString("NickName");
                }
                if (HttpContext.Current.Request["Sex"] != null)
                {
                    model.Sex = RequestTool.RequestInt("Sex", 0);
                }
                if (HttpContext.Current.Request["Breed"] != null)
                {
                    model.Breed = RequestTool.RequestSafeString("Breed");
                }
                if (HttpContext.Current.Request["Birthday"] != null)
                {
                    model.Birthday = RequestTool.RequestTime("Birthday", DateTime.Now);
                }
                if (HttpContext.Current.Request["Color"] != null)
                {
                    model.Color = RequestTool.RequestInt("Color", 0);
                }
                if (HttpContext.Current.Request["Height"] != null)
                {
                    model.Height = RequestTool.RequestDecimal("Height", 0);
                }
                if (HttpContext.Current.Request["Weight"] != null)
                {
                    model.Weight = RequestTool.RequestDecimal("Weight", 0);
                }
                if (HttpContext.Current.Request["Bust"] != null)
                {
                    model.Bust = RequestTool.RequestDecimal("Bust", 0);
                }
                if (HttpContext.Current.Request["Waistline"] != null)
                {
                    model.Waistline = RequestTool.RequestDecimal("Waistline", 0);
                }
                if (HttpContext.Current.Request["BirthControl"] != null)
                {
                    model.BirthControl = RequestTool.RequestInt("BirthControl", 0);
                }
                if (HttpContext.Current.Request["Fat"] != null)
                {
                    model.Fat = RequestTool.RequestInt("Fat", 0);
                }
                if (HttpContext.Current.Request["Hair"] != null)
                {
                    model.Hair = RequestTool.RequestInt("Hair", 0);
                }
                if (HttpContext.Current.Request["FoodBrand"] != null)
                {
                    model.FoodBrand = RequestTool.RequestSafeString("FoodBrand");
                }
                if (HttpContext.Current.Request["Appetite"] != null)
                {
                    model.Appetite = RequestTool.RequestDecimal("Appetite", 0);
                }
                if (HttpContext.Current.Request["LikeSnack"] != null)
                {
                    model.LikeSnack = RequestTool.RequestSafeString("LikeSnack");
                }
                if (HttpContext.Current.Request["LastBathTime"] != null)
                {
                    model.LastBathTime = RequestTool.RequestTime("LastBathTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["LastBeautyTime"] != null)
                {
                    model.LastBeautyTime = RequestTool.RequestTime("LastBeautyTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["LastDentifriceTime"] != null)
                {
                    model.LastDentifriceTime = RequestTool.RequestTime("LastDentifriceTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["OutWormingTime"] != null)
                {
                    model.OutWormingTime = RequestTool.RequestTime("OutWormingTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["InWormingTime"] != null)
                {
                    model.InWormingTime = RequestTool.RequestTime("InWormingTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["VaccinationTime"] != null)
                {
                    model.VaccinationTime = RequestTool.RequestTime("VaccinationTime", DateTime.Now);
                }
                if (HttpContext.Current.Request["OutWormingDrugs"] != null)
                {
                    model.OutWormingDrugs = RequestTool.RequestSafeString("OutWormingDrugs");
                }
                if (HttpContext.Current.Request["InWormingDrugs"] != null)
                {
                    model.InWormingDrugs = RequestTool.RequestSafeString("InWormingDrugs");
                }
                if (HttpContext.Current.Request["VaccineBrand"] != null)
                {
                    model.VaccineBrand = RequestTool.RequestSafeString("VaccineBrand");
                }
                if (HttpContext.Current.Request["User_id"] != null)
                {
                    model.User_id = RequestTool.RequestInt("User_id", 0);
                }
                if (HttpContext.Current.Request["User_UserName"] != null)
                {
                    model.User_UserName = RequestTool.RequestSafeString("User_UserName");
                }
                // The same instance is returned, and the caller still sets model.id.
                return model;
            }
            /// <summary>
            /// 绑定IDataReader
            /// </summary>
            public PNorritec_PetInfo_User ReaderBind(IDataReader dataReader)
            {
                // Same mapping as the SqlClient ReaderBind. The casts require the OleDb provider
                // to return Int32, Decimal and DateTime for these columns; any other CLR type
                // throws InvalidCastException.
                PNorritec_PetInfo_User model = new PNorritec_PetInfo_User();
                object ojb;
                ojb = dataReader["id"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.id = (int)ojb;
                }
                // A NULL text column becomes "" here too, and never null.
                model.NickName = dataReader["NickName"].ToString();
                ojb = dataReader["Sex"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Sex = (int)ojb;
                }
                model.Breed = dataReader["Breed"].ToString();
                ojb = dataReader["Birthday"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Birthday = (DateTime)ojb;
                }
                ojb = dataReader["Color"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Color = (int)ojb;
                }
                ojb = dataReader["Height"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Height = (decimal)ojb;
                }
                ojb = dataReader["Weight"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Weight = (decimal)ojb;
                }
                ojb = dataReader["Bust"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Bust = (decimal)ojb;
                }
                ojb = dataReader["Waistline"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Waistline = (decimal)ojb;
                }
                ojb = dataReader["BirthControl"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.BirthControl = (int)ojb;
                }
                ojb = dataReader["Fat"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Fat = (int)ojb;
                }
                ojb = dataReader["Hair"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Hair = (int)ojb;
                }
                model.FoodBrand = dataReader["FoodBrand"].ToString();
                ojb = dataReader["Appetite"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.Appetite = (decimal)ojb;
                }
                model.LikeSnack = dataReader["LikeSnack"].ToString();
                ojb = dataReader["LastBathTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.LastBathTime = (DateTime)ojb;
                }
                ojb = dataReader["LastBeautyTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.LastBeautyTime = (DateTime)ojb;
                }
                ojb = dataReader["LastDentifriceTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.LastDentifriceTime = (DateTime)ojb;
                }
                ojb = dataReader["OutWormingTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.OutWormingTime = (DateTime)ojb;
                }
                ojb = dataReader["InWormingTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.InWormingTime = (DateTime)ojb;
                }
                ojb = dataReader["VaccinationTime"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.VaccinationTime = (DateTime)ojb;
                }
                model.OutWormingDrugs = dataReader["OutWormingDrugs"].ToString();
                model.InWormingDrugs = dataReader["InWormingDrugs"].ToString();
                model.VaccineBrand = dataReader["VaccineBrand"].ToString();
                ojb = dataReader["User_id"];
                if (ojb != null && ojb != DBNull.Value)
                {
                    model.User_id = (int)ojb;
                }
                // The last of the 27 by-name reads. Every query in this class feeds rows through
                // this method.
                model.User_UserName = dataReader["User_UserName"].ToString();
                return model;
            }
            #endregion


        }
	}
}
