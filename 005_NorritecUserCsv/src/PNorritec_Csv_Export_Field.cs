/*
 * Holds one export field record (id, field, name, sort and export id) and loads and saves itself
 * through the shared D_PNorritec_Csv_Export_Field instance. The id, where-string and SQLPara
 * constructors each fetch a model and copy its five values into this object. When nothing is
 * found, the values stay at their defaults. Add, Update, Delete and the two form-binding methods
 * hand this object or its id to the same data-access instance. Update acts only when the id is
 * positive, so call it only on a loaded object or one whose id has been set.
 */
using System;
using Shop.SQLDataAccess;
using Norritec.UserCsv.DataAccess;

namespace Norritec.UserCsv
{
    /// <summary>
    /// 数据模型
    /// </summary>
    [Serializable]
    public class PNorritec_Csv_Export_Field //数据模型类
    {

        private int _id;
        /// <summary>
        /// Field and Name start as empty strings, so a new or not-found record reads them as ""
        /// rather than null unless a setter assigns null.
        /// </summary>
        private string _field="";
        private string _name="";
        private int _sort;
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

        /// <summary>
        /// Keeps the instance fetched by a load constructor. It stays null for the default
        /// constructor or when no record matched.
        /// </summary>
        private PNorritec_Csv_Export_Field _model;

        public PNorritec_Csv_Export_Field()
        {
        }
    
        /// <summary>
        /// 读实例
        /// </summary>
        public PNorritec_Csv_Export_Field(int id)
        {

            _model = D_PNorritec_Csv_Export_Field.Instance.GetModel(id);

            // On no match the object keeps id 0, sort 0, export id 0 and empty strings, so a later
            // Update does nothing.
            if (_model != null)
            {
                _id = _model.id;
                _field = _model.Field;
                _name = _model.Name;
                _sort = _model.Sort;
                _export_id = _model.Export_id;
            }
        }
        /// <summary>
        /// 读实例
        /// </summary>
        public PNorritec_Csv_Export_Field(string where)
        {

            // The where string is passed through unchanged to the lookup.
            _model = D_PNorritec_Csv_Export_Field.Instance.GetModel(where);

            if (_model != null)
            {
                _id = _model.id;
                _field = _model.Field;
                _name = _model.Name;
                _sort = _model.Sort;
                _export_id = _model.Export_id;
            }
        }
        /// <summary>
        /// 读实例
        /// </summary>
        public PNorritec_Csv_Export_Field(SQLPara para)
        {

            _model = D_PNorritec_Csv_Export_Field.Instance.GetModel(para);

            if (_model != null)
            {
                _id = _model.id;
                _field = _model.Field;
                _name = _model.Name;
                _sort = _model.Sort;
                _export_id = _model.Export_id;
            }
        }
        /// <summary>
        /// 新增一条记录
        /// </summary>
        public int Add()
        {
            // Passes this object and returns whatever integer the data-access Add reports.
            return D_PNorritec_Csv_Export_Field.Instance.Add(this);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public void Update()
        {
            // An id of 0 or less, as on a new or not-found object, skips the update silently with
            // no error.
            if (_id > 0)
            {
                D_PNorritec_Csv_Export_Field.Instance.Update(this);

            }
        }

        /// <summary>
        /// 绑定表单
        /// </summary>
        public void  BindForm()
        {
            // Passes this object itself, not a copy, so any changes the data-access call makes
            // show up here.
            D_PNorritec_Csv_Export_Field.Instance.BindForm(this);
        }

        /// <summary>
        /// 绑定表单
        /// </summary>
        public void SafeBindForm()
        {
            D_PNorritec_Csv_Export_Field.Instance.SafeBindForm(this);
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public void Delete()
        {
            // Uses the current _id without a check, so an object that was never loaded sends id 0.
            D_PNorritec_Csv_Export_Field.Instance.Delete(_id);
        }
    }
}
