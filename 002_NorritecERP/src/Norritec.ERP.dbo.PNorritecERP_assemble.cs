using System;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;
using System.Collections.Generic;


namespace Norritec.ERP
{
	/// <summary>
	/// PNorritecERP_assemble数据访问类。
	/// </summary>
	[Serializable]
	public class PNorritecERP_assemble
	{
		/// <summary>
		/// Holds the row the loading constructors read; the properties below are copied from it
		/// once and are not kept in sync with it afterwards.
		/// </summary>
		private PNorritecERP_assemble _model;
		

		private int _id = 0;
		public int id 
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private int _sort = 0;
		public int Sort 
		{
			get{ return _sort; }
			set{ _sort = value; }
		}
		private int _product_id = 0;
		public int Product_id 
		{
			get{ return _product_id; }
			set{ _product_id = value; }
		}
		private string _remark = "";
		public string Remark 
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		private string _project_ids = "";
		public string Project_ids 
		{
			get{ return _project_ids; }
			set{ _project_ids = value; }
		}
  		
		/// <summary>
		/// Extra column assignments for Update, written as SQL text such as Partner=xxx; empty by
		/// default.
		/// </summary>
		private string _UpdateCols = "";
		/// <summary>
		/// 强制要修改的列。Partner=xxx,Passwrod='xxx',LastLogin='2006-5-20 12:00:01';
		/// </summary>
		public string UpdateCols
		{
			get { return _UpdateCols; }
			set { _UpdateCols  = value; }
		}


		/// <summary>
		/// 初始化.
		/// </summary>
		public PNorritecERP_assemble()
		{
		}
		
		/// <summary>
		/// 初始已知id的实例。
		/// </summary>
		/// <param name="id">主键id</param>
		public PNorritecERP_assemble(int id)
		{
			//创建实例，并教程值给私有成员;
			_model = D_PNorritecERP_assemble.Instance.GetModel(id,"*",0);
			// A missing row leaves every field at its default, so id stays 0 and a later Update()
			// does nothing.
			if (_model != null)
			{				
				this._id = _model.id;
				this._sort = _model.Sort;
				this._product_id = _model.Product_id;
				this._remark = _model.Remark;
				this._project_ids = _model.Project_ids;				
			}			
		}
		
		/// <summary>
		/// 初始化根据条件
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public PNorritecERP_assemble(string where)
		{
			//创建实例，并教程值给私有成员
			_model = D_PNorritecERP_assemble.Instance.GetModel(where,"*",0);
			// When no row matches the condition, the fields keep their defaults and id stays 0.
			if (_model != null)
			{				
				this._id = _model.id;
				this._sort = _model.Sort;
				this._product_id = _model.Product_id;
				this._remark = _model.Remark;
				this._project_ids = _model.Project_ids;				
			}
		}
		public PNorritecERP_assemble(SQLPara para)
		{
			_model = D_PNorritecERP_assemble.Instance.GetModel(para,0);
			// With no match the object stays blank and id remains 0.
			if (_model != null)
            {
                this._id = _model.id;
                this._sort = _model.Sort;
                this._product_id = _model.Product_id;
                this._remark = _model.Remark;
                this._project_ids = _model.Project_ids;
            }
		}
		
		/// <summary>
		/// 根据对象添加。
		/// </summary>
		public int Add()
		{
            // Returns whatever the data layer's Add returns for the new row.
            return D_PNorritecERP_assemble.Instance.Add(this);
		}
		
		/// <summary>
		/// 根据当前对象更新一条记录
		/// </summary>
		public void Update()
		{
            // Only rows that were loaded or given an id above zero are updated; a fresh object
            // with id 0 is silently skipped.
            if (_id > 0)
                D_PNorritecERP_assemble.Instance.Update(this);
		}
		/// <summary>
		/// 方法-表单绑定(this) {}
		/// </summary>
		public void BindForm()
		{
            D_PNorritecERP_assemble.Instance.BindForm(this);
		}
		
		/// <summary>
		/// 方法-表单绑定(this) POST 安全方式}
		/// </summary>
		public void SafeBindForm()
		{
            D_PNorritecERP_assemble.Instance.SafeBindForm(this);
		}
		
		/// <summary>
		/// 方法-删除一条数据
		/// </summary>
		public void Delete()
		{
            // Deletes by the current id; with id 0 it still calls the data layer with 0.
            D_PNorritecERP_assemble.Instance.Delete(this._id);
		}
		
	}
	
	
	/// <summary>
	/// 业务逻辑类。
	/// </summary>
	public class B_PNorritecERP_assemble
	{
		
		
		/// <summary>
		/// 调用业务方法-根据条件取得一个值
		/// </summary>
		/// <param name="col">要取出的列</param>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static string GetValue(string col, string where ,int seconds=0)
		{
            // The where text is passed as given, so it must already be a complete condition;
            // seconds is handed straight through with the call.
            return D_PNorritecERP_assemble.Instance.GetValue(col, @where, seconds);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据id删除一条记录
		/// </summary>
		/// <param name="id">唯一主键</param>
		public static void Delete(int id)
		{
            D_PNorritecERP_assemble.Instance.Delete(id);
		}
		
		/// <summary>
		/// 调用业务方法-根据条件删除一条记录
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static void Delete(string where)
		{
            D_PNorritecERP_assemble.Instance.Delete(@where);
		}
        public static void Delete(SQLPara para)
		{
            D_PNorritecERP_assemble.Instance.Delete(para);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据条件取得数量
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static int Counts(string where ,int seconds=0)
		{
            return D_PNorritecERP_assemble.Instance.Counts(@where, seconds);
		}
        public static int Counts(SQLPara para, int seconds = 0)
		{
            return D_PNorritecERP_assemble.Instance.Counts(para, seconds);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据条件输出IList表
		/// </summary>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int Sort Desc</param>
		public static List<PNorritecERP_assemble> GetList(string strWhere, string strFieldOrder,int seconds=0)
		{
            // An empty column list is passed, leaving the choice of selected columns to the data
            // layer.
            return D_PNorritecERP_assemble.Instance.GetList(strWhere, "", strFieldOrder,seconds);
		}
		/// <summary>
		/// 调用业务方法-根据条件输出IList表
		/// </summary>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldShow">strFieldShow是完整字符串，可用*，column aa，column bb 都OK</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int Sort Desc</param>
		public static List<PNorritecERP_assemble> GetList(string strWhere, string strFieldShow, string strFieldOrder,int seconds=0)
		{
            return D_PNorritecERP_assemble.Instance.GetList(strWhere, strFieldShow, strFieldOrder,seconds);
		}
		public static List<PNorritecERP_assemble> GetList(SQLPara para,int seconds=0)
		{
			return D_PNorritecERP_assemble.Instance.GetList(para,seconds);
		}

		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int Sort Desc</param>
		public static List<PNorritecERP_assemble> GetList(string strWhere, string strFieldOrder,int PageSize, int page,int seconds=0)
		{
            // Paging overload with an empty column list; PageSize and page go unchanged to the
            // data layer.
            return D_PNorritecERP_assemble.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page,seconds);
		}
		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldShow">strFieldShow是完整字符串，可用*，column aa，column bb 都OK</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int Sort Desc</param>
		public static List<PNorritecERP_assemble> GetList(string strWhere, string strFieldShow, string strFieldOrder ,int PageSize, int page,int seconds=0)
		{
            return D_PNorritecERP_assemble.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page,seconds);
		}
		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="para">查询参数</param>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		public static List<PNorritecERP_assemble> GetList(SQLPara para, int PageSize, int page,int seconds=0)
		{
			return D_PNorritecERP_assemble.Instance.GetList(para,PageSize, page,seconds);
		}

		
	}
}
