/*
 * Represents one bank account row and routes its own state through the D_PNorritecERP_bankaccount
 * singleton to load it, add it, update it, bind it from a posted form or delete it. Loading works
 * one of three ways: by id, by a where fragment or by an SQLPara. Each way copies the fetched
 * object's fields, except UpdateCols, into this one. The fetched object stays referenced in
 * _model, so a serializer that honors [Serializable] also writes out that loaded copy.
 */
using System;
using LB.DataAccess;
using LB.Tools;
using Shop.Tools;
namespace Norritec.ERP 
{
	#region PNorritecERP_bankaccount 实体类
	/// <summary>
	/// PNorritecERP_bankaccount
	/// </summary>
	[Serializable]
	public class PNorritecERP_bankaccount
	{
		// 获取数据间接访问对象
		private PNorritecERP_bankaccount _model;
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
		public string Code
		{
			set{ _code=value;}
			get{return _code;}
		}
		public string UserName
		{
			set{ _username=value;}
			get{return _username;}
		}
		/// <summary>
		/// Money is a decimal, so amounts keep exact base-10 digits. Only the setter or a load
		/// changes it.
		/// </summary>
		public decimal Money
		{
			set{ _money=value;}
			get{return _money;}
		}
		public string Onlinepay_Code
		{
			set{ _onlinepay_code=value;}
			get{return _onlinepay_code;}
		}
		public int Sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		public int IsSYS
		{
			set{ _issys=value;}
			get{return _issys;}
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
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public string UpdateCols
		{
			set{ _UpdateCols=value;}
			get{return _UpdateCols;}
		}
		#endregion
		
		#region 私有变量
		
		/// <summary>
		/// These are the starting values for a new or unloaded account: 0, 0M and empty strings.
		/// </summary>
		private int _id = 0;
		private string _name = "";
		private string _code = "";
		private string _username = "";
		private decimal _money = 0M;
		private string _onlinepay_code = "";
		private int _sort = 0;
		private int _issys = 0;
		private int _isdel = 0;
		private string _project_ids = "";
		private string _remark = "";
		private string _UpdateCols = "";
		#endregion
			
		//以下是构造函数
		#region 默认实例化函数
		public PNorritecERP_bankaccount()
		{
			
		}
		#endregion
		#region 根据主键ID进行实例化对象的函数
		public PNorritecERP_bankaccount(int id)
		{
			_model = D_PNorritecERP_bankaccount.Instance.GetModel(id,"*",0);
			// A null result leaves every field at its default, so a failed lookup shows only as id
			// still being 0.
			if (_model!=null)
			{									
				_id = _model.id;		
				_name = _model.Name;		
				_code = _model.Code;		
				_username = _model.UserName;		
				_money = _model.Money;		
				_onlinepay_code = _model.Onlinepay_Code;		
				_sort = _model.Sort;		
				_issys = _model.IsSYS;		
				_isdel = _model.IsDel;		
				_project_ids = _model.Project_ids;		
				_remark = _model.Remark;		
			}
		}
		#endregion
		#region 根据条件进行实例化对象的函数
		/// <summary>
		/// 可以根据一个自定义的wehre条件进行获取查询,where条件不需要写where关键字   
		/// </summary>
		/// <param name="where">where条件</param>
		public PNorritecERP_bankaccount(string where)
		{
			_model = D_PNorritecERP_bankaccount.Instance.GetModel(where, "*",0);
			if (_model!=null)
			{									
				_id = _model.id;		
				_name = _model.Name;		
				_code = _model.Code;		
				_username = _model.UserName;		
				_money = _model.Money;		
				_onlinepay_code = _model.Onlinepay_Code;		
				_sort = _model.Sort;		
				_issys = _model.IsSYS;		
				_isdel = _model.IsDel;		
				_project_ids = _model.Project_ids;		
				_remark = _model.Remark;		
			}
		}


        public PNorritecERP_bankaccount(LB.DataAccess.SQLPara para)
        {
            _model = D_PNorritecERP_bankaccount.Instance.GetModel(para,0);
            if (_model != null)
            {
                _id = _model.id;
                _name = _model.Name;
                _code = _model.Code;
                _username = _model.UserName;
                _money = _model.Money;
                _onlinepay_code = _model.Onlinepay_Code;
                _sort = _model.Sort;
                _issys = _model.IsSYS;
                _isdel = _model.IsDel;
                _project_ids = _model.Project_ids;
                _remark = _model.Remark;
            }
        }	
		#endregion
		
		#region 扩展方法
		
		#endregion
		
		
		/// <summary>
		/// This method returns the data layer's int untouched and does not write it into _id
		/// itself.
		/// </summary>
		public int Add()
		{
			return D_PNorritecERP_bankaccount.Instance.Add(this);
		}
		
		public void Update()
		{
			if(_id>0)D_PNorritecERP_bankaccount.Instance.Update(this);
		}
		/// <summary>
		/// 将表单的post数据绑定到当前对象
		/// </summary>
		public void BindForm()
		{
			// Fills this instance in place, so call it before Add or Update if the posted values
			// are to be written.
			D_PNorritecERP_bankaccount.Instance.BindForm(this);
		}
		/// <summary>
		/// 将表单的post数据绑定到当前对象，过滤有害字符
		/// </summary>
		public void SafeBindForm()
		{
			D_PNorritecERP_bankaccount.Instance.SafeBindForm(this);
		}
		
		public void Delete()
		{
			// Passes _id without the positive check that Update applies, so an object that never
			// loaded passes 0.
			D_PNorritecERP_bankaccount.Instance.Delete(_id);
		}
		
	}
	#endregion
}
