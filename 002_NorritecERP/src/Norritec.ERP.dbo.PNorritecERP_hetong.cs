/*
 * Holds one hetong record and routes every read and write through the shared
 * D_PNorritecERP_hetong.Instance data object. PNorritecERP_hetong is both the record and its own
 * gateway: each loading constructor fetches a model by id, by where text or by SQLPara, then
 * copies that model's values into the new instance field by field. Add, Update, BindForm,
 * SafeBindForm and Delete hand the instance itself, or its id, to the same data object.
 * B_PNorritecERP_hetong adds static wrappers for reading one value, deleting, counting, listing
 * and paging, and each passes its arguments through unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Shop.SQLDataAccess;
using Norritec.ERP.DataAccess;
using System.Collections.Generic;


namespace Norritec.ERP
{
	/// <summary>
	/// PNorritecERP_hetong数据访问类。
	/// </summary>
	[Serializable]
	public class PNorritecERP_hetong
	{
		/// <summary>
		/// Receives the object returned by GetModel in a loading constructor and serves only as the
		/// source for copying values into this instance; it stays null after the parameterless
		/// constructor.
		/// </summary>
		private PNorritecERP_hetong _model;
		

		/// <summary>
		/// Starts at 0, and Update does nothing while it is 0 or below, so an instance that was
		/// neither loaded nor given an id cannot be saved through Update.
		/// </summary>
		private int _id = 0;
		public int id 
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private string _file_hetong = "";
		public string file_hetong 
		{
			get{ return _file_hetong; }
			set{ _file_hetong = value; }
		}
		private string _file_zhizhao = "";
		public string file_zhizhao 
		{
			get{ return _file_zhizhao; }
			set{ _file_zhizhao = value; }
		}
		private string _company_name = "";
        public string Company_Name
		{
			get{ return _company_name; }
			set{ _company_name = value; }
		}
		private string _company_address = "";
        public string Company_Address
		{
			get{ return _company_address; }
			set{ _company_address = value; }
		}
		private string _fuzeren = "";
		public string fuzeren 
		{
			get{ return _fuzeren; }
			set{ _fuzeren = value; }
		}
		private string _fuzeren_mobile = "";
		public string fuzeren_mobile 
		{
			get{ return _fuzeren_mobile; }
			set{ _fuzeren_mobile = value; }
		}
		private string _caigouren = "";
		public string caigouren 
		{
			get{ return _caigouren; }
			set{ _caigouren = value; }
		}
		private string _caigouren_mobile = "";
		public string caigouren_mobile 
		{
			get{ return _caigouren_mobile; }
			set{ _caigouren_mobile = value; }
		}
		private string _caigouren_zuoji = "";
		public string caigouren_zuoji 
		{
			get{ return _caigouren_zuoji; }
			set{ _caigouren_zuoji = value; }
		}
		private string _jishu = "";
		public string jishu 
		{
			get{ return _jishu; }
			set{ _jishu = value; }
		}
		private string _jishu_mobile = "";
		public string jishu_mobile 
		{
			get{ return _jishu_mobile; }
			set{ _jishu_mobile = value; }
		}
		private string _shouhuoren = "";
		public string shouhuoren 
		{
			get{ return _shouhuoren; }
			set{ _shouhuoren = value; }
		}
		private string _shouhuoren_mobile = "";
		public string shouhuoren_mobile 
		{
			get{ return _shouhuoren_mobile; }
			set{ _shouhuoren_mobile = value; }
		}
		private string _shouhuoren_address = "";
		public string shouhuoren_address 
		{
			get{ return _shouhuoren_address; }
			set{ _shouhuoren_address = value; }
		}
		private int _user_id = 0;
		public int user_id 
		{
			get{ return _user_id; }
			set{ _user_id = value; }
		}
		private int _status = 0;
		public int status 
		{
			get{ return _status; }
			set{ _status = value; }
		}
		/// <summary>
		/// Both timestamps default to the local time at which the instance was constructed; a
		/// loading constructor overwrites them only when a model was found.
		/// </summary>
		private DateTime _time_add = DateTime.Now;
		public DateTime time_add 
		{
			get{ return _time_add; }
			set{ _time_add = value; }
		}
		private DateTime _time_edit = DateTime.Now;
		public DateTime time_edit 
		{
			get{ return _time_edit; }
			set{ _time_edit = value; }
		}


		/// <summary>
		/// 初始化.
		/// </summary>
		public PNorritecERP_hetong()
		{
		}
		
		/// <summary>
		/// 初始已知id的实例。
		/// </summary>
		/// <param name="id">主键id</param>
		public PNorritecERP_hetong(int id)
		{
			//创建实例，并教程值给私有成员;
			_model = D_PNorritecERP_hetong.Instance.GetModel(id);
			// When GetModel returns null, every field keeps its default: id 0, strings empty and
			// times set to the construction moment. Callers can therefore test id > 0 to tell
			// whether a record was loaded.
			if (_model != null)
			{				
				// This copy list must name every field of the class. A field left out keeps its
				// default after loading, and a later Update would pass that default to the data
				// layer with the rest of the record.
				this._id = _model.id;
				this._file_hetong = _model.file_hetong;
				this._file_zhizhao = _model.file_zhizhao;
				this._company_name = _model.Company_Name;
				this._company_address = _model.Company_Address;
				this._fuzeren = _model.fuzeren;
				this._fuzeren_mobile = _model.fuzeren_mobile;
				this._caigouren = _model.caigouren;
				this._caigouren_mobile = _model.caigouren_mobile;
				this._caigouren_zuoji = _model.caigouren_zuoji;
				this._jishu = _model.jishu;
				this._jishu_mobile = _model.jishu_mobile;
				this._shouhuoren = _model.shouhuoren;
				this._shouhuoren_mobile = _model.shouhuoren_mobile;
				this._shouhuoren_address = _model.shouhuoren_address;
				this._user_id = _model.user_id;
				this._status = _model.status;
				this._time_add = _model.time_add;
				this._time_edit = _model.time_edit;				
			}			
		}
		
		/// <summary>
		/// 初始化根据条件
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public PNorritecERP_hetong(string where)
		{
			//创建实例，并教程值给私有成员
			_model = D_PNorritecERP_hetong.Instance.GetModel(where);
			// Same copy and same null fallback as the id constructor; the where text is handed to
			// GetModel as given, and no check is made here.
			if (_model != null)
			{				
				this._id = _model.id;
				this._file_hetong = _model.file_hetong;
				this._file_zhizhao = _model.file_zhizhao;
				this._company_name = _model.Company_Name;
				this._company_address = _model.Company_Address;
				this._fuzeren = _model.fuzeren;
				this._fuzeren_mobile = _model.fuzeren_mobile;
				this._caigouren = _model.caigouren;
				this._caigouren_mobile = _model.caigouren_mobile;
				this._caigouren_zuoji = _model.caigouren_zuoji;
				this._jishu = _model.jishu;
				this._jishu_mobile = _model.jishu_mobile;
				this._shouhuoren = _model.shouhuoren;
				this._shouhuoren_mobile = _model.shouhuoren_mobile;
				this._shouhuoren_address = _model.shouhuoren_address;
				this._user_id = _model.user_id;
				this._status = _model.status;
				this._time_add = _model.time_add;
				this._time_edit = _model.time_edit;				
			}
		}
		/// <summary>
		/// Loads like the other two constructors but passes the condition as a SQLPara object to a
		/// separate GetModel overload.
		/// </summary>
		public PNorritecERP_hetong(SQLPara para)
		{
			_model = D_PNorritecERP_hetong.Instance.GetModel(para);
			if (_model != null)
            {
                this._id = _model.id;
                this._file_hetong = _model.file_hetong;
                this._file_zhizhao = _model.file_zhizhao;
                this._company_name = _model.Company_Name;
                this._company_address = _model.Company_Address;
                this._fuzeren = _model.fuzeren;
                this._fuzeren_mobile = _model.fuzeren_mobile;
                this._caigouren = _model.caigouren;
                this._caigouren_mobile = _model.caigouren_mobile;
                this._caigouren_zuoji = _model.caigouren_zuoji;
                this._jishu = _model.jishu;
                this._jishu_mobile = _model.jishu_mobile;
                this._shouhuoren = _model.shouhuoren;
                this._shouhuoren_mobile = _model.shouhuoren_mobile;
                this._shouhuoren_address = _model.shouhuoren_address;
                this._user_id = _model.user_id;
                this._status = _model.status;
                this._time_add = _model.time_add;
                this._time_edit = _model.time_edit;
            }
		}
		
		/// <summary>
		/// 根据对象添加。
		/// </summary>
		public int Add()
		{
            // Returns whatever int the data layer's Add returns, but it does not write that value
            // into _id. A caller that wants to Update the same object afterwards must set id from
            // the result first, or Update will skip it.
            return D_PNorritecERP_hetong.Instance.Add(this);
		}
		
		/// <summary>
		/// 根据当前对象更新一条记录
		/// </summary>
		public void Update()
		{
            // For an id of 0 or below, the call is skipped without any exception or return value,
            // so a failed save is not reported to the caller.
            if (_id > 0) D_PNorritecERP_hetong.Instance.Update(this);
		}
		/// <summary>
		/// 方法-表单绑定(this) {}
		/// </summary>
		public void BindForm()
		{
            // Passes this instance to the data layer, which decides how the fields get filled;
            // SafeBindForm below uses a separate data-layer method for the same purpose.
            D_PNorritecERP_hetong.Instance.BindForm(this);
		}
		
		/// <summary>
		/// 方法-表单绑定(this) POST 安全方式}
		/// </summary>
		public void SafeBindForm()
		{
            D_PNorritecERP_hetong.Instance.SafeBindForm(this);
		}
		
		/// <summary>
		/// 方法-删除一条数据
		/// </summary>
		public void Delete()
		{
            // Unlike Update, there is no id > 0 check here, so an unloaded instance sends id 0 to
            // the data layer's Delete.
            D_PNorritecERP_hetong.Instance.Delete(this._id);
		}
		
	}
	
	
	/// <summary>
	/// 业务逻辑类。
	/// </summary>
	public class B_PNorritecERP_hetong
	{
		
		
		/// <summary>
		/// 调用业务方法-根据条件取得一个值
		/// </summary>
		/// <param name="col">要取出的列</param>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static string GetValue(string col, string where)
		{
            // Forwards the column name and where text unchanged; what is returned when nothing
            // matches is decided by the data layer.
            return D_PNorritecERP_hetong.Instance.GetValue(col, @where);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据id删除一条记录
		/// </summary>
		/// <param name="id">唯一主键</param>
		public static void Delete(int id)
		{
            D_PNorritecERP_hetong.Instance.Delete(id);
		}
		
		/// <summary>
		/// 调用业务方法-根据条件删除一条记录
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static void Delete(string where)
		{
            D_PNorritecERP_hetong.Instance.Delete(@where);
		}
        /// <summary>
        /// The SQLPara overloads of Delete, Counts and GetList call matching SQLPara overloads of
        /// the data object rather than building a where string here.
        /// </summary>
        public static void Delete(SQLPara para)
		{
            D_PNorritecERP_hetong.Instance.Delete(para);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据条件取得数量
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static int Counts(string where)
		{
            // Returns the data layer's count for the where text without changing or checking it.
            return D_PNorritecERP_hetong.Instance.Counts(@where);
		}
        public static int Counts(SQLPara para)
		{
            return D_PNorritecERP_hetong.Instance.Counts(para);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据条件输出IList表
		/// </summary>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int id Desc</param>
		public static List<PNorritecERP_hetong> GetList(string strWhere, string strFieldOrder)
		{
            // Passes only the condition and the order text; unlike the paged overload, no page
            // size or page number is involved, so the full match set comes back as one list.
            return D_PNorritecERP_hetong.Instance.GetList(strWhere, strFieldOrder);
		}
		
		public static List<PNorritecERP_hetong> GetList(SQLPara para)
		{
			return D_PNorritecERP_hetong.Instance.GetList(para);
		}

		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int id Desc</param>
		public static List<PNorritecERP_hetong> GetList(string strWhere, string strFieldOrder,int PageSize, int page)
		{
            // PageSize and page are forwarded with no range check, so any handling of zero,
            // negative or out-of-range pages is up to the data layer.
            return D_PNorritecERP_hetong.Instance.GetList(strWhere, strFieldOrder, PageSize, page);
		}
		
		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="para">查询参数</param>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		public static List<PNorritecERP_hetong> GetList(SQLPara para, int PageSize, int page)
		{
			// Paged form of the SQLPara query, taking the same PageSize and page arguments as the
			// where-text overload above.
			return D_PNorritecERP_hetong.Instance.GetList(para,PageSize, page);
		}

		
	}
}
