/*
 * Holds one record's values (name, table name, field, field name, add time, sort and supplier id)
 * and carries its own persistence calls through D_PNorritec_Csv_Export.Instance. The lookup
 * constructors fetch a model from the data layer and copy each of its values into this object's
 * fields. Add, Update, Delete and the two form-binding methods then hand this object, or its id,
 * back to that same data layer.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Norritec.UserCsv.DataAccess;

namespace Norritec.UserCsv
{
    [Serializable]
    public class PNorritec_Csv_Export
    {
        #region - 内部变量 -

        private int _id;
        private string _name = "";
        private string _tablename = "";
        private string _field = "";
        private string _fieldname = "";
        /// <summary>
        /// Set to the moment of construction, so a new object that is added without assigning
        /// Time_Add carries its creation time.
        /// </summary>
        private DateTime _time_add = DateTime.Now;
        private int _sort;
        private int _supplier_id;

        /// <summary>
        /// Keeps the instance returned by a lookup constructor. It stays null after the
        /// parameterless constructor and after a lookup that finds nothing.
        /// </summary>
        private PNorritec_Csv_Export _model;

        #endregion


        #region - 属性 -

        public int id { set { _id = value; } get { return _id; } }
        public string Name { set { _name = value; } get { return _name; } }
        public string TableName { set { _tablename = value; } get { return _tablename; } }
        public string Field { set { _field = value; } get { return _field; } }
        public string FieldName { set { _fieldname = value; } get { return _fieldname; } }
        public DateTime Time_Add { set { _time_add = value; } get { return _time_add; } }
        public int Sort { set { _sort = value; } get { return _sort; } }
        public int Supplier_id { set { _supplier_id = value; } get { return _supplier_id; } }


        #endregion

        #region 构造

        public PNorritec_Csv_Export() { }

        //根据编号带回实体
        public PNorritec_Csv_Export(int id)
        {
            // When the lookup yields null, every field keeps its initializer (empty strings, zeros
            // and the construction time), so id remaining 0 shows that nothing was loaded.
            _model = D_PNorritec_Csv_Export.Instance.GetModel(id);
            if (_model != null)
            {
                _id = _model.id;
                _name = _model.Name;
                _tablename = _model.TableName;
                _field = _model.Field;
                _fieldname = _model.FieldName;
                _time_add = _model.Time_Add;
                _sort = _model.Sort;
                _supplier_id = _model.Supplier_id;
            }
        }

        //根据条件带回实体
        public PNorritec_Csv_Export(string where)
        {
            // Performs the same field-by-field copy as the id constructor, but the record is
            // chosen by a raw condition string.
            _model = D_PNorritec_Csv_Export.Instance.GetModel(where);
            if (_model != null)
            {
                _id = _model.id;
                _name = _model.Name;
                _tablename = _model.TableName;
                _field = _model.Field;
                _fieldname = _model.FieldName;
                _time_add = _model.Time_Add;
                _sort = _model.Sort;
                _supplier_id = _model.Supplier_id;
            }
        }


        //根据条件带回实体
        public PNorritec_Csv_Export(Shop.SQLDataAccess.SQLPara para)
        {
            // Performs the same copy again, with the record chosen by a SQLPara condition.
            _model = D_PNorritec_Csv_Export.Instance.GetModel(para);
            if (_model != null)
            {
                _id = _model.id;
                _name = _model.Name;
                _tablename = _model.TableName;
                _field = _model.Field;
                _fieldname = _model.FieldName;
                _time_add = _model.Time_Add;
                _sort = _model.Sort;
                _supplier_id = _model.Supplier_id;
            }
        }

        #endregion

        #region - 方法 -

        //添加
        public int Add()
        {
            // Passes this object to the data layer and returns the int that the data layer's Add
            // gives back.
            return D_PNorritec_Csv_Export.Instance.Add(this);
        }

        //修改
        public void Update()
        {
            // Update is skipped entirely when _id is 0 or negative. An object from the
            // parameterless constructor, or from a lookup that found nothing, is therefore never
            // written by this call.
            if (_id > 0)
            {
                D_PNorritec_Csv_Export.Instance.Update(this);
            }
        }


        //绑定本类
        public void BindForm()
        {
            D_PNorritec_Csv_Export.Instance.BindForm(this);
        }


        //安全绑定本类
        public void SafeBindForm()
        {
            // Uses the data layer's separate SafeBindForm routine instead of BindForm, again
            // passing this object to be filled.
            D_PNorritec_Csv_Export.Instance.SafeBindForm(this);
        }

        //删除
        public void Delete()
        {
            // Deletes by the current _id and, unlike Update, applies no positive-id check first.
            D_PNorritec_Csv_Export.Instance.Delete(_id);
        }

        #endregion
    }
}
