/*
 * Holds one order-assembly record and passes it to the D_PNorritecERP_orderassemble singleton for
 * storage. The record includes a user id, an Order_ids string, user and admin remarks, a count, a
 * money total and an add time. A load by id, where fragment or SQLPara copies the fetched fields
 * into this object and keeps the fetched copy in _model, but UpdateCols is not copied. Update is
 * skipped while id is not positive.
 */
using System;
using LB.DataAccess;
using LB.Tools;
using Shop.Tools;
namespace Norritec.ERP 
{
	#region PNorritecERP_orderassemble 实体类
	/// <summary>
	/// PNorritecERP_orderassemble
	/// </summary>
	[Serializable]
	public class PNorritecERP_orderassemble
	{
		// 获取数据间接访问对象
		private PNorritecERP_orderassemble _model;
		#region 属性
		 
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public int User_id
		{
			set{ _user_id=value;}
			get{return _user_id;}
		}
		/// <summary>
		/// Order_ids is a plain string. This class neither parses it nor checks it against Count,
		/// so the two can disagree.
		/// </summary>
		public string Order_ids
		{
			set{ _order_ids=value;}
			get{return _order_ids;}
		}
		public string Remark_user
		{
			set{ _remark_user=value;}
			get{return _remark_user;}
		}
		public string Remark_admin
		{
			set{ _remark_admin=value;}
			get{return _remark_admin;}
		}
		/// <summary>
		/// Count and Money are stored values rather than totals worked out from Order_ids, and
		/// nothing here recomputes them when Order_ids changes.
		/// </summary>
		public int Count
		{
			set{ _count=value;}
			get{return _count;}
		}
		public decimal Money
		{
			set{ _money=value;}
			get{return _money;}
		}
		public DateTime Time_add
		{
			set{ _time_add=value;}
			get{return _time_add;}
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
		private string _name = "";
		private int _user_id = 0;
		private string _order_ids = "";
		private string _remark_user = "";
		private string _remark_admin = "";
		private int _count = 0;
		private decimal _money = 0M;
		/// <summary>
		/// Defaults to DateTime.Now at construction, so a new assembly carries its creation time
		/// until a load or the setter replaces it.
		/// </summary>
		private DateTime _time_add = DateTime.Now;
		private string _project_ids = "";
		private string _UpdateCols = "";
		#endregion
			
		//以下是构造函数
		#region 默认实例化函数
		public PNorritecERP_orderassemble()
		{
			
		}
		#endregion
		#region 根据主键ID进行实例化对象的函数
		public PNorritecERP_orderassemble(int id)
		{
			_model = D_PNorritecERP_orderassemble.Instance.GetModel(id,"*",0);
			// If the lookup returns null, all fields, including Time_add, keep their defaults and
			// id stays 0.
			if (_model!=null)
			{									
				_id = _model.id;		
				_name = _model.Name;		
				_user_id = _model.User_id;		
				_order_ids = _model.Order_ids;		
				_remark_user = _model.Remark_user;		
				_remark_admin = _model.Remark_admin;		
				_count = _model.Count;		
				_money = _model.Money;		
				_time_add = _model.Time_add;		
				_project_ids = _model.Project_ids;		
			}
		}
		#endregion
		#region 根据条件进行实例化对象的函数
		/// <summary>
		/// 可以根据一个自定义的wehre条件进行获取查询,where条件不需要写where关键字   
		/// </summary>
		/// <param name="where">where条件</param>
		public PNorritecERP_orderassemble(string where)
		{
			_model = D_PNorritecERP_orderassemble.Instance.GetModel(where, "*",0);
			if (_model!=null)
			{									
				_id = _model.id;		
				_name = _model.Name;		
				_user_id = _model.User_id;		
				_order_ids = _model.Order_ids;		
				_remark_user = _model.Remark_user;		
				_remark_admin = _model.Remark_admin;		
				_count = _model.Count;		
				_money = _model.Money;		
				_time_add = _model.Time_add;		
				_project_ids = _model.Project_ids;		
			}
		}


        public PNorritecERP_orderassemble(LB.DataAccess.SQLPara para)
        {
            _model = D_PNorritecERP_orderassemble.Instance.GetModel(para,0);
            if (_model != null)
            {
                _id = _model.id;
                _name = _model.Name;
                _user_id = _model.User_id;
                _order_ids = _model.Order_ids;
                _remark_user = _model.Remark_user;
                _remark_admin = _model.Remark_admin;
                _count = _model.Count;
                _money = _model.Money;
                _time_add = _model.Time_add;
                _project_ids = _model.Project_ids;
            }
        }	
		#endregion
		
		#region 扩展方法
		
		#endregion
		
		
		/// <summary>
		/// Hands this whole object to the data layer and returns that layer's int result as it is.
		/// </summary>
		public int Add()
		{
			return D_PNorritecERP_orderassemble.Instance.Add(this);
		}
		
		public void Update()
		{
			if(_id>0)D_PNorritecERP_orderassemble.Instance.Update(this);
		}
		/// <summary>
		/// 将表单的post数据绑定到当前对象
		/// </summary>
		public void BindForm()
		{
			// Binding changes only this object. The values are sent on only by a following Add or
			// Update.
			D_PNorritecERP_orderassemble.Instance.BindForm(this);
		}
		/// <summary>
		/// 将表单的post数据绑定到当前对象，过滤有害字符
		/// </summary>
		public void SafeBindForm()
		{
			D_PNorritecERP_orderassemble.Instance.SafeBindForm(this);
		}
		
		public void Delete()
		{
			// There is no id check here, unlike in Update, so an unloaded object passes 0.
			D_PNorritecERP_orderassemble.Instance.Delete(_id);
		}
		
	}
	#endregion
}
