/*
 * Entity and static facade for a field record holding a field, a name, a sort value and an export
 * id, built on the same pattern as the export record. Instances fill their backing fields from a
 * data-access singleton looked up by id, where text or SQLPara, and write back through Add, Update
 * and Delete. The B_ class offers static value lookups, counts, deletes and plain or paged lists
 * against the same singleton. Unlike the export record, it has no add time or supplier id, so it
 * carries five values.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Shop.SQLDataAccess;

namespace Norritec.ProductCsv
{

    /// <summary>
    /// Norritec_ProductCsv_Export_Field:实体类
    /// </summary>
    [Serializable]
    public class PNorritec_ProductCsv_Export_Field
    {
        public PNorritec_ProductCsv_Export_Field()
        { }
        #region Model
        private int _id;
        private string _field = "";
        private string _name = "";
        private int _sort;
        /// <summary>
        /// Plain integer set by callers or copied from the loaded row; nothing here checks it
        /// against another table.
        /// </summary>
        private int _export_id;

        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Field
        {
            set { _field = value; }
            get { return _field; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public int Sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        public int Export_id
        {
            set { _export_id = value; }
            get { return _export_id; }
        }
        #endregion Model


        /// <summary>
        /// Loaded copy used only inside the constructors as the source for the backing fields.
        /// </summary>
        private PNorritec_ProductCsv_Export_Field _model;
        public PNorritec_ProductCsv_Export_Field(int id)
        {
            // A null result leaves id 0, empty field and name, and zero sort and export id, which
            // marks the lookup as having found nothing.
            _model = DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.GetModel(id);
            if (_model != null)
            {
                this._id = _model.id;
                this._field = _model.Field;
                this._name = _model.Name;
                this._sort = _model.Sort;
                this._export_id = _model.Export_id;
            }
        }


        /// <summary>
        /// Where text goes straight to the data layer; the copying matches the id constructor.
        /// </summary>
        public PNorritec_ProductCsv_Export_Field(string where)
        {
            _model = DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.GetModel(where);
            if (_model != null)
            {
                this._id = _model.id;
                this._field = _model.Field;
                this._name = _model.Name;
                this._sort = _model.Sort;
                this._export_id = _model.Export_id;
            }
        }
        /// <summary>
        /// Same copying, with the filter carried by a SQLPara object.
        /// </summary>
        public PNorritec_ProductCsv_Export_Field(Shop.SQLDataAccess.SQLPara para)
        {
            _model = DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.GetModel(para);
            if (_model != null)
            {
                this._id = _model.id;
                this._field = _model.Field;
                this._name = _model.Name;
                this._sort = _model.Sort;
                this._export_id = _model.Export_id;
            }
        }

        /// <summary>
        /// The data layer's return value is handed back to the caller and not written into id.
        /// </summary>
        public int Add()
        {
            return DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.Add(this);
        }

        public void Update()
        {
            // Records that were never loaded or assigned an id (id 0) are silently left unwritten.
            if (_id > 0)
            {
                DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.Update(this);
            }

        }

        public void BindForm()
        {
            DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.BindForm(this);
        }
        public void SafeBindForm()
        {
            DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.SafeBindForm(this);
        }

        public void Delete()
        {
            // Sends the current id even when it is 0, since no guard is applied here.
            DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.Delete(_id);
        }
    }

    public class B_PNorritec_ProductCsv_Export_Field
    {

        /// <summary>
        /// Fetches one column's value as text from a row matched by where.
        /// </summary>
        public static string GetValue(string col, string where)
        {
            return ProductCsv.DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.GetValue(col, where);
        }


        /// <summary>
        /// Removes by id without loading an entity first.
        /// </summary>
        public static void Delete(int id)
        {
            DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.Delete(id);
        }

        public static void Delete(string where)
        {
            DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.Delete(where);
        }

        public static void Delete(SQLPara para)
        {
            DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.Delete(para);
        }

        /// <summary>
        /// Counts rows matching the where text, as computed by the data layer.
        /// </summary>
        public static int Counts(string where)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.Counts(where);
        }

        public static int Counts(SQLPara para)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.Counts(para);
        }



        /// <summary>
        /// Both the filter and the order text are forwarded unchanged, so their syntax is whatever
        /// the data layer accepts.
        /// </summary>
        public static List<PNorritec_ProductCsv_Export_Field> GetList(string strWhere, string strFieldOrder)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.GetList(strWhere, strFieldOrder);
        }

        public static List<PNorritec_ProductCsv_Export_Field> GetList(SQLPara para)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.GetList(para);
        }

        public static List<PNorritec_ProductCsv_Export_Field> GetList(string strWhere, string strFieldOrder, int PageSize, int page)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.GetList(strWhere, strFieldOrder, PageSize, page);
        }

        /// <summary>
        /// Paged form with a SQLPara filter; page size and page number go through without range
        /// checks.
        /// </summary>
        public static List<PNorritec_ProductCsv_Export_Field> GetList(SQLPara para, int PageSize, int page)
        {
            return DataAccess.D_PNorritec_ProductCsv_Export_Field.Instance.GetList(para, PageSize, page);
        }

    }
}
