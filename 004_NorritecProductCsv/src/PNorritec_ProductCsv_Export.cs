/*
 * Entity and static facade for an export configuration record holding a name, table name, field,
 * field name, add time, sort value and supplier id. An instance loads itself through the
 * data-access singleton by id, by raw where text or by a SQLPara object, and then persists with
 * Add, Update or Delete. The B_ class exposes the same singleton's value lookup, counts, deletes
 * and plain or paged lists as static calls, without building an entity. All persistence is
 * delegated, so neither class keeps connection state of its own.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Shop.SQLDataAccess;

namespace Norritec.ProductCsv
{

    /// <summary>
    /// Norritec_ProductCsv_Export:实体类
    /// </summary>
    [Serializable]
    public class PNorritec_ProductCsv_Export
    {
        public PNorritec_ProductCsv_Export()
        { }
        #region Model
        private int _id;
        private string _name = "";
        private string _tablename = "";
        private string _field = "";
        private string _fieldname = "";
        /// <summary>
        /// Set when the object is built, so a record added without setting Time_Add carries that
        /// construction time.
        /// </summary>
        private DateTime _time_add=DateTime.Now;
        private int _sort;
        private int _supplier_id;
       
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string TableName
        {
            set { _tablename = value; }
            get { return _tablename; }
        }
        public string Field
        {
            set { _field = value; }
            get { return _field; }
        }
        public string FieldName
        {
            set { _fieldname = value; }
            get { return _fieldname; }
        }
        public DateTime Time_Add
        {
            set { _time_add = value; }
            get { return _time_add; }
        }
        public int Sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        public int Supplier_id
        {
            set { _supplier_id = value; }
            get { return _supplier_id; }
        }
        #endregion Model


        /// <summary>
        /// Holds the loaded copy only long enough for the constructors to copy its values into the
        /// backing fields.
        /// </summary>
        private PNorritec_ProductCsv_Export _model;
        public PNorritec_ProductCsv_Export(int id)
        {
            // If GetModel returns null, every field keeps its default (id 0, empty strings,
            // construction time), so callers can test id > 0 to see whether a record was loaded.
            _model = DataAccess.D_PNorritec_ProductCsv_Export.Instance.GetModel(id);
            if (_model != null)
            {
                this._id = _model.id;
                this._name = _model.Name;
                this._tablename = _model.TableName;
                this._field = _model.Field;
                this._fieldname = _model.FieldName;
                this._time_add = _model.Time_Add;
                this._sort = _model.Sort;
                this._supplier_id = _model.Supplier_id;
            }
        }


        /// <summary>
        /// Same copying as the id constructor, with the row chosen by where text passed through
        /// unchanged.
        /// </summary>
        public PNorritec_ProductCsv_Export(string where)
        {
            _model = DataAccess.D_PNorritec_ProductCsv_Export.Instance.GetModel(where);
            if (_model != null)
            {
                this._id = _model.id;
                this._name = _model.Name;
                this._tablename = _model.TableName;
                this._field = _model.Field;
                this._fieldname = _model.FieldName;
                this._time_add = _model.Time_Add;
                this._sort = _model.Sort;
                this._supplier_id = _model.Supplier_id;
            }
        }
        /// <summary>
        /// Same again, with the filter supplied as a SQLPara object.
        /// </summary>
        public PNorritec_ProductCsv_Export(Shop.SQLDataAccess.SQLPara para)
        {
            _model = DataAccess.D_PNorritec_ProductCsv_Export.Instance.GetModel(para);
            if (_model != null)
            {
                this._id = _model.id;
                this._name = _model.Name;
                this._tablename = _model.TableName;
                this._field = _model.Field;
                this._fieldname = _model.FieldName;
                this._time_add = _model.Time_Add;
                this._sort = _model.Sort;
                this._supplier_id = _model.Supplier_id;
            }
        }

        /// <summary>
        /// The returned value is not stored in id, so Update on this same instance does nothing
        /// until id is set.
        /// </summary>
        public int Add()
        {
            return DataAccess.D_PNorritec_ProductCsv_Export.Instance.Add(this);
        }

        public void Update()
        {
            // An instance with id 0 or less, such as one built from a lookup that found nothing,
            // is skipped without any error.
            if (_id > 0)
            {
                DataAccess.D_PNorritec_ProductCsv_Export.Instance.Update(this);
            }

        }

        public void BindForm()
        {
            DataAccess.D_PNorritec_ProductCsv_Export.Instance.BindForm(this);
        }
        public void SafeBindForm()
        {
            DataAccess.D_PNorritec_ProductCsv_Export.Instance.SafeBindForm(this);
        }

        public void Delete()
        {
            // Unlike Update, no id check is made; the current id is passed as is.
            DataAccess.D_PNorritec_ProductCsv_Export.Instance.Delete(_id);
        }
    }

    /// <summary>
    /// Static entry points that skip the entity and call the data-access singleton directly.
    /// </summary>
    public class B_PNorritec_ProductCsv_Export
    {

        /// <summary>
        /// Returns, as text, column col of a row matching where, in whatever form the data layer
        /// produces it.
        /// </summary>
        public static string GetValue(string col, string where)
        {
            return ProductCsv.DataAccess.D_PNorritec_ProductCsv_Export.Instance.GetValue(col, where);
        }


        public static void Delete(int id)
        {
            DataAccess.D_PNorritec_ProductCsv_Export.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            DataAccess.D_PNorritec_ProductCsv_Export.Instance.Delete(where);
        }

        public static void Delete(SQLPara para)
        {
            DataAccess.D_PNorritec_ProductCsv_Export.Instance.Delete(para);
        }

        public static int Counts(string where)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export.Instance.Counts(where);
        }

        public static int Counts(SQLPara para)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export.Instance.Counts(para);
        }



        /// <summary>
        /// Unpaged list filtered by strWhere and ordered by strFieldOrder, both forwarded
        /// unchanged.
        /// </summary>
        public static List<PNorritec_ProductCsv_Export> GetList(string strWhere, string strFieldOrder)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export.Instance.GetList(strWhere, strFieldOrder);
        }

        public static List<PNorritec_ProductCsv_Export> GetList(SQLPara para)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export.Instance.GetList(para);
        }

        /// <summary>
        /// PageSize and page are forwarded without checks, so whether page counts from 0 or 1 is
        /// decided by the data layer.
        /// </summary>
        public static List<PNorritec_ProductCsv_Export> GetList(string strWhere, string strFieldOrder, int PageSize, int page)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export.Instance.GetList(strWhere, strFieldOrder, PageSize, page);
        }

        public static List<PNorritec_ProductCsv_Export> GetList(SQLPara para, int PageSize, int page)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export.Instance.GetList(para, PageSize, page);
        }

    }
}
