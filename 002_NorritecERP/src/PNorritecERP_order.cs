/*
 * Carries one order record between callers and the D_PNorritecERP_order data singleton. The record
 * covers codes, the users and times of adding and editing, source and destination stores, a
 * supplier, a linked erporder, a payment flag and an edited money amount. The three lookup
 * constructors fetch a record, keep it in _model and copy 28 fields across, leaving UpdateCols at
 * its empty default. A missed lookup leaves everything at its default, including id 0. The save,
 * bind and delete calls hand this object or its id to the same singleton, and Update is skipped
 * while id is not positive.
 */
using System;
using LB.DataAccess;
using LB.Tools;
using Shop.Tools;
namespace Norritec.ERP 
{
	#region PNorritecERP_order 实体类
	/// <summary>
	/// PNorritecERP_order
	/// </summary>
	[Serializable]
	public class PNorritecERP_order
	{
		// 获取数据间接访问对象
		private PNorritecERP_order _model;
		#region 属性
		 
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Code
		{
			set{ _code=value;}
			get{return _code;}
		}
		/// <summary>
		/// Time_add and Time_edit have independent setters, and nothing in this class stamps
		/// Time_edit when other properties change.
		/// </summary>
		public DateTime Time_add
		{
			set{ _time_add=value;}
			get{return _time_add;}
		}
		public DateTime Time_edit
		{
			set{ _time_edit=value;}
			get{return _time_edit;}
		}
		/// <summary>
		/// Each admin id has a matching username property, and the two are set separately. This
		/// class does not keep a pair in agreement.
		/// </summary>
		public int Admin_id_add
		{
			set{ _admin_id_add=value;}
			get{return _admin_id_add;}
		}
		public int Admin_id_edit
		{
			set{ _admin_id_edit=value;}
			get{return _admin_id_edit;}
		}
		public int Admin_id_mangage
		{
			set{ _admin_id_mangage=value;}
			get{return _admin_id_mangage;}
		}
		public string Admin_username_add
		{
			set{ _admin_username_add=value;}
			get{return _admin_username_add;}
		}
		public string Admin_username_edit
		{
			set{ _admin_username_edit=value;}
			get{return _admin_username_edit;}
		}
		public string Admin_username_mangage
		{
			set{ _admin_username_mangage=value;}
			get{return _admin_username_mangage;}
		}
		public int Sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		public string Description
		{
			set{ _description=value;}
			get{return _description;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// ordertype and orderstatus are free strings with empty defaults, and this class checks
		/// neither against any set of values.
		/// </summary>
		public string ordertype
		{
			set{ _ordertype=value;}
			get{return _ordertype;}
		}
		public string orderstatus
		{
			set{ _orderstatus=value;}
			get{return _orderstatus;}
		}
		/// <summary>
		/// Store ids and store names are stored side by side with no link between them here.
		/// Changing store_id_from, for example, leaves store_Name_from as it was.
		/// </summary>
		public int store_id_from
		{
			set{ _store_id_from=value;}
			get{return _store_id_from;}
		}
		public int store_id_to
		{
			set{ _store_id_to=value;}
			get{return _store_id_to;}
		}
		public string store_Name_from
		{
			set{ _store_name_from=value;}
			get{return _store_name_from;}
		}
		public string store_Name_to
		{
			set{ _store_name_to=value;}
			get{return _store_name_to;}
		}
		/// <summary>
		/// supplier_id and supplier_Name follow the same pattern: two separate values, defaulting
		/// to 0 and an empty string.
		/// </summary>
		public int supplier_id
		{
			set{ _supplier_id=value;}
			get{return _supplier_id;}
		}
		public string supplier_Name
		{
			set{ _supplier_name=value;}
			get{return _supplier_name;}
		}
		public DateTime date
		{
			set{ _date=value;}
			get{return _date;}
		}
		/// <summary>
		/// IsPaid is an int, not a bool, so it can hold any integer. Only its default of 0 is set
		/// here.
		/// </summary>
		public int IsPaid
		{
			set{ _ispaid=value;}
			get{return _ispaid;}
		}
		/// <summary>
		/// Money_edit is a decimal with a default of 0M, so it holds exact base-10 amounts.
		/// </summary>
		public decimal Money_edit
		{
			set{ _money_edit=value;}
			get{return _money_edit;}
		}
		/// <summary>
		/// erporder_id and erporder_Code are another id-and-text pair that are kept independently.
		/// </summary>
		public int erporder_id
		{
			set{ _erporder_id=value;}
			get{return _erporder_id;}
		}
		public string erporder_Code
		{
			set{ _erporder_code=value;}
			get{return _erporder_code;}
		}
		public int IsDel
		{
			set{ _isdel=value;}
			get{return _isdel;}
		}
		public string Project_ids
		{
			set{ _project_ids=value;}
			get{return _project_ids;}
		}
		public string UpdateCols
		{
			set{ _UpdateCols=value;}
			get{return _UpdateCols;}
		}
		#endregion
		
		#region 私有变量
		
		private int _id = 0;
		private string _code = "";
		/// <summary>
		/// The three DateTime fields default to DateTime.Now, which is read when the object is
		/// constructed. A new order therefore carries its creation moment in Time_add, Time_edit
		/// and date until a load or a setter replaces it. Two objects built a moment apart will
		/// differ in these values.
		/// </summary>
		private DateTime _time_add = DateTime.Now;
		private DateTime _time_edit = DateTime.Now;
		private int _admin_id_add = 0;
		private int _admin_id_edit = 0;
		private int _admin_id_mangage = 0;
		private string _admin_username_add = "";
		private string _admin_username_edit = "";
		private string _admin_username_mangage = "";
		private int _sort = 0;
		private string _description = "";
		private string _remark = "";
		private string _ordertype = "";
		private string _orderstatus = "";
		private int _store_id_from = 0;
		private int _store_id_to = 0;
		private string _store_name_from = "";
		private string _store_name_to = "";
		private int _supplier_id = 0;
		private string _supplier_name = "";
		private DateTime _date = DateTime.Now;
		private int _ispaid = 0;
		private decimal _money_edit = 0M;
		private int _erporder_id = 0;
		private string _erporder_code = "";
		private int _isdel = 0;
		private string _project_ids = "";
		private string _UpdateCols = "";
		#endregion
			
		//以下是构造函数
		#region 默认实例化函数
		public PNorritecERP_order()
		{
			
		}
		#endregion
		#region 根据主键ID进行实例化对象的函数
		public PNorritecERP_order(int id)
		{
			// On a hit, every copied field overwrites its default, including the three times, so
			// the DateTime.Now defaults never survive a successful load.
			_model = D_PNorritecERP_order.Instance.GetModel(id,"*",0);
			if (_model!=null)
			{									
				_id = _model.id;		
				_code = _model.Code;		
				_time_add = _model.Time_add;		
				_time_edit = _model.Time_edit;		
				_admin_id_add = _model.Admin_id_add;		
				_admin_id_edit = _model.Admin_id_edit;		
				_admin_id_mangage = _model.Admin_id_mangage;		
				_admin_username_add = _model.Admin_username_add;		
				_admin_username_edit = _model.Admin_username_edit;		
				_admin_username_mangage = _model.Admin_username_mangage;		
				_sort = _model.Sort;		
				_description = _model.Description;		
				_remark = _model.Remark;		
				_ordertype = _model.ordertype;		
				_orderstatus = _model.orderstatus;		
				_store_id_from = _model.store_id_from;		
				_store_id_to = _model.store_id_to;		
				_store_name_from = _model.store_Name_from;		
				_store_name_to = _model.store_Name_to;		
				_supplier_id = _model.supplier_id;		
				_supplier_name = _model.supplier_Name;		
				_date = _model.date;		
				_ispaid = _model.IsPaid;		
				_money_edit = _model.Money_edit;		
				_erporder_id = _model.erporder_id;		
				_erporder_code = _model.erporder_Code;		
				_isdel = _model.IsDel;		
				_project_ids = _model.Project_ids;		
			}
		}
		#endregion
		#region 根据条件进行实例化对象的函数
		/// <summary>
		/// 可以根据一个自定义的wehre条件进行获取查询,where条件不需要写where关键字   
		/// </summary>
		/// <param name="where">where条件</param>
		public PNorritecERP_order(string where)
		{
			_model = D_PNorritecERP_order.Instance.GetModel(where, "*",0);
			if (_model!=null)
			{									
				_id = _model.id;		
				_code = _model.Code;		
				_time_add = _model.Time_add;		
				_time_edit = _model.Time_edit;		
				_admin_id_add = _model.Admin_id_add;		
				_admin_id_edit = _model.Admin_id_edit;		
				_admin_id_mangage = _model.Admin_id_mangage;		
				_admin_username_add = _model.Admin_username_add;		
				_admin_username_edit = _model.Admin_username_edit;		
				_admin_username_mangage = _model.Admin_username_mangage;		
				_sort = _model.Sort;		
				_description = _model.Description;		
				_remark = _model.Remark;		
				_ordertype = _model.ordertype;		
				_orderstatus = _model.orderstatus;		
				_store_id_from = _model.store_id_from;		
				_store_id_to = _model.store_id_to;		
				_store_name_from = _model.store_Name_from;		
				_store_name_to = _model.store_Name_to;		
				_supplier_id = _model.supplier_id;		
				_supplier_name = _model.supplier_Name;		
				_date = _model.date;		
				_ispaid = _model.IsPaid;		
				_money_edit = _model.Money_edit;		
				_erporder_id = _model.erporder_id;		
				_erporder_code = _model.erporder_Code;		
				_isdel = _model.IsDel;		
				_project_ids = _model.Project_ids;		
			}
		}


        public PNorritecERP_order(LB.DataAccess.SQLPara para)
        {
            // This is the same copy as in the other two constructors, and only the lookup argument
            // differs. A field added to the class must be added to all three copy blocks.
            _model = D_PNorritecERP_order.Instance.GetModel(para,0);
            if (_model != null)
            {
                _id = _model.id;
                _code = _model.Code;
                _time_add = _model.Time_add;
                _time_edit = _model.Time_edit;
                _admin_id_add = _model.Admin_id_add;
                _admin_id_edit = _model.Admin_id_edit;
                _admin_id_mangage = _model.Admin_id_mangage;
                _admin_username_add = _model.Admin_username_add;
                _admin_username_edit = _model.Admin_username_edit;
                _admin_username_mangage = _model.Admin_username_mangage;
                _sort = _model.Sort;
                _description = _model.Description;
                _remark = _model.Remark;
                _ordertype = _model.ordertype;
                _orderstatus = _model.orderstatus;
                _store_id_from = _model.store_id_from;
                _store_id_to = _model.store_id_to;
                _store_name_from = _model.store_Name_from;
                _store_name_to = _model.store_Name_to;
                _supplier_id = _model.supplier_id;
                _supplier_name = _model.supplier_Name;
                _date = _model.date;
                _ispaid = _model.IsPaid;
                _money_edit = _model.Money_edit;
                _erporder_id = _model.erporder_id;
                _erporder_code = _model.erporder_Code;
                _isdel = _model.IsDel;
                _project_ids = _model.Project_ids;
            }
        }	
		#endregion
		
		#region 扩展方法
		
		#endregion
		
		
		/// <summary>
		/// This method returns the data layer's int as it is and does not itself assign it to _id.
		/// </summary>
		public int Add()
		{
			return D_PNorritecERP_order.Instance.Add(this);
		}
		
		public void Update()
		{
			// While id is 0, whether from the parameterless constructor or from a failed lookup,
			// nothing is sent to the data layer.
			if(_id>0)D_PNorritecERP_order.Instance.Update(this);
		}
		/// <summary>
		/// 将表单的post数据绑定到当前对象
		/// </summary>
		public void BindForm()
		{
			D_PNorritecERP_order.Instance.BindForm(this);
		}
		/// <summary>
		/// 将表单的post数据绑定到当前对象，过滤有害字符
		/// </summary>
		public void SafeBindForm()
		{
			D_PNorritecERP_order.Instance.SafeBindForm(this);
		}
		
		public void Delete()
		{
			// Unlike Update, this makes no id check, so an object with id 0 still passes 0 to the
			// data layer's Delete.
			D_PNorritecERP_order.Instance.Delete(_id);
		}
		
	}
	#endregion
}
