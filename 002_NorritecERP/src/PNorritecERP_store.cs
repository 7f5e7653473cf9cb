/*
 * Holds one store record (id, name, code, admin and project id strings, sort order and delete
 * flag) and passes it to the D_PNorritecERP_store singleton for loading, adding, updating, form
 * binding and deleting. Each lookup constructor fetches a record through GetModel and copies its
 * seven fields into this object. UpdateCols is not among them. The other methods hand either this
 * object or its id to the same singleton.
 */
using System;
using System.Web;
using LB.Tools;
using LB.DataAccess;


namespace Norritec.ERP
{
    [Serializable]
    public class PNorritecERP_store
    { 
        /// <summary>
        /// Holds the record from the constructor's GetModel call. Its values are copied into this
        /// object's own fields, so later edits through the properties leave it unchanged.
        /// </summary>
        private PNorritecERP_store _model;
        
        private int _id = 0;
		public int id
        {
            get { return _id; }
            set { _id = value; }
        }
		private string _name = "";
        public string Name
        {
            get { return _name; }
            set {  _name = value; }
        }
        private string _code = "";
        public string Code
        {
            get { return _code; }
            set {  _code = value; }
        }
        private string _admin_ids = "";
        public string Admin_ids
        {
            get { return _admin_ids; }
            set {  _admin_ids = value; }
        }
        private int _sort = 0;
        public int Sort
        {
            get { return _sort; }
            set {  _sort = value; }
        }
        private int _isdel = 0;
        public int IsDel
        {
            get { return _isdel; }
            set {  _isdel = value; }
        }

        private string _project_ids = "";
        public string Project_ids
        {
            get { return _project_ids; }
            set { _project_ids = value; }
        }


        /// <summary>
        /// No constructor fills UpdateCols, so it stays empty unless the caller sets it before
        /// calling Add or Update.
        /// </summary>
        private string _UpdateCols = "";
        public string UpdateCols
        {
            get { return _UpdateCols; }
            set { _UpdateCols = value; }
        }
        public PNorritecERP_store()
        { }
        /// <summary>
        /// If GetModel gives null, every field keeps its default (id 0, empty strings). Check id to
        /// tell a missed lookup from a found one.
        /// </summary>
        public PNorritecERP_store(int id)
        {
            _model = D_PNorritecERP_store.Instance.GetModel(id, "*", 0);
            if (_model != null)
            {
                _id = _model.id;
                _name = _model.Name;
                _code = _model.Code;
                _admin_ids = _model.Admin_ids;
                _sort = _model.Sort;
                _isdel = _model.IsDel;
                _project_ids = _model.Project_ids;
            }
        }

        /// <summary>
        /// The where text goes straight to GetModel with the column list "*". When nothing matches,
        /// the defaults stay in place, just as in the id constructor.
        /// </summary>
        public PNorritecERP_store(string where)
        {
            _model = D_PNorritecERP_store.Instance.GetModel(where, "*", 0);
            if (_model != null)
            {
                _id = _model.id;
                _name = _model.Name;
                _code = _model.Code;
                _admin_ids = _model.Admin_ids;
                _sort = _model.Sort;
                _isdel = _model.IsDel;
                _project_ids = _model.Project_ids;
            }
        }

        /// <summary>
        /// This constructor copies fields the same way as the others, but the query comes from an
        /// SQLPara and no column list is passed.
        /// </summary>
        public PNorritecERP_store(SQLPara para)
        {
            _model = D_PNorritecERP_store.Instance.GetModel(para, 0);
            if (_model != null)
            {
                _id = _model.id;
                _name = _model.Name;
                _code = _model.Code;
                _admin_ids = _model.Admin_ids;
                _sort = _model.Sort;
                _isdel = _model.IsDel;
                _project_ids = _model.Project_ids;
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        public int Add()
        {
            // The int from the data layer is returned but not stored in id. A following Update
            // therefore still sees id 0 unless the caller assigns it.
            return D_PNorritecERP_store.Instance.Add(this);
        }
        /// <summary>
        /// 修改
        /// </summary>
        public void Update()
        {
            // A record that was never found or loaded keeps id 0, so Update then does nothing and
            // raises no error. Set id first to update by hand.
            if (_id > 0)
                D_PNorritecERP_store.Instance.Update(this);
        }
        public void BindForm()
        {
            D_PNorritecERP_store.Instance.BindForm(this);
        }
        public void SafeBindForm()
        {
            D_PNorritecERP_store.Instance.SafeBindForm(this);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            // Unlike Update, Delete does not check id, so on a record that was never loaded it
            // still calls Delete(0).
            D_PNorritecERP_store.Instance.Delete(_id);
        }
    }
}
