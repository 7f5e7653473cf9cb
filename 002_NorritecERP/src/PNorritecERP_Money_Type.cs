/*
 * Holds one money-type record and passes its own state to the D_PNorritecERP_Money_Type data
 * singleton to load, add, update, bind and delete it. Each constructor except the parameterless
 * one asks that singleton for a record, keeps the result in the private _model field and copies
 * its values into the backing fields. When no record comes back, every field keeps its default and
 * id stays 0. Update relies on that id and only runs once id is above 0.
 */
using System;
using LB.DataAccess;
using LB.Tools;
using Shop.Tools;
namespace Norritec.ERP 
{
	#region PNorritecERP_Money_Type 实体类
	/// <summary>
	/// PNorritecERP_Money_Type
	/// </summary>
	[Serializable]
	public class PNorritecERP_Money_Type
	{
		// 获取数据间接访问对象
		private PNorritecERP_Money_Type _model;
		#region 属性
		 
		/// <summary>
		/// The properties are plain pass-throughs to the backing fields below. They do no checks,
		/// so a setter accepts any value, including a null string.
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int MoneyType
		{
			set{ _moneytype=value;}
			get{return _moneytype;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public int Sort
		{
			set{ _sort=value;}
			get{return _sort;}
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
		
		/// <summary>
		/// These defaults are what a new or unloaded object carries: 0 for numbers and an empty
		/// string for text.
		/// </summary>
		private int _id = 0;
		private int _moneytype = 0;
		private string _name = "";
		private int _sort = 0;
		private int _isdel = 0;
		private string _project_ids = "";
		private string _UpdateCols = "";
		#endregion
			
		//以下是构造函数
		#region 默认实例化函数
		public PNorritecERP_Money_Type()
		{
			
		}
		#endregion
		#region 根据主键ID进行实例化对象的函数
		public PNorritecERP_Money_Type(int id)
		{
			_model = D_PNorritecERP_Money_Type.Instance.GetModel(id,"*",0);
			if (_model!=null)
			{									
				// Every value except UpdateCols is copied, so UpdateCols keeps its empty default
				// after loading.
				_id = _model.id;		
				_moneytype = _model.MoneyType;		
				_name = _model.Name;		
				_sort = _model.Sort;		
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
		public PNorritecERP_Money_Type(string where)
		{
			_model = D_PNorritecERP_Money_Type.Instance.GetModel(where, "*",0);
			if (_model!=null)
			{									
				_id = _model.id;		
				_moneytype = _model.MoneyType;		
				_name = _model.Name;		
				_sort = _model.Sort;		
				_isdel = _model.IsDel;		
				_project_ids = _model.Project_ids;		
			}
		}


        public PNorritecERP_Money_Type(LB.DataAccess.SQLPara para)
        {
            _model = D_PNorritecERP_Money_Type.Instance.GetModel(para,0);
            if (_model != null)
            {
                _id = _model.id;
                _moneytype = _model.MoneyType;
                _name = _model.Name;
                _sort = _model.Sort;
                _isdel = _model.IsDel;
                _project_ids = _model.Project_ids;
            }
        }	
		#endregion
		
		#region 扩展方法
		
		#endregion
		
		
		public int Add()
		{
			return D_PNorritecERP_Money_Type.Instance.Add(this);
		}
		
		public void Update()
		{
			// An object whose load found nothing still has id 0, so this call does nothing and
			// never reaches the data layer.
			if(_id>0)D_PNorritecERP_Money_Type.Instance.Update(this);
		}
		/// <summary>
		/// 将表单的post数据绑定到当前对象
		/// </summary>
		public void BindForm()
		{
			D_PNorritecERP_Money_Type.Instance.BindForm(this);
		}
		/// <summary>
		/// 将表单的post数据绑定到当前对象，过滤有害字符
		/// </summary>
		public void SafeBindForm()
		{
			D_PNorritecERP_Money_Type.Instance.SafeBindForm(this);
		}
		
		public void Delete()
		{
			D_PNorritecERP_Money_Type.Instance.Delete(_id);
		}
		
	}
	#endregion
}
