using System;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;
using System.Collections.Generic;


namespace Norritec.ERP
{
	/// <summary>
	/// PNorritecERP_assemble_log数据访问类。
	/// </summary>
	[Serializable]
	public class PNorritecERP_assemble_log
	{
		/// <summary>
		/// Holds the loaded log row; fields are copied from it only in the constructors.
		/// </summary>
		private PNorritecERP_assemble_log _model;
		

		private int _id = 0;
		public int id 
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private int _assemble_id = 0;
		public int assemble_id 
		{
			get{ return _assemble_id; }
			set{ _assemble_id = value; }
		}
		private string _assembletype = "";
		public string assembletype 
		{
			get{ return _assembletype; }
			set{ _assembletype = value; }
		}
		private int _count = 0;
		public int count 
		{
			get{ return _count; }
			set{ _count = value; }
		}
  		
		/// <summary>
		/// Extra SQL column assignments applied on Update; empty unless set.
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
		public PNorritecERP_assemble_log()
		{
		}
		
		/// <summary>
		/// 初始已知id的实例。
		/// </summary>
		/// <param name="id">主键id</param>
		public PNorritecERP_assemble_log(int id)
		{
			//创建实例，并教程值给私有成员;
			_model = D_PNorritecERP_assemble_log.Instance.GetModel(id,"*",0);
			// If no log row has this id, all fields keep their defaults, including id 0.
			if (_model != null)
			{				
				this._id = _model.id;
				this._assemble_id = _model.assemble_id;
				this._assembletype = _model.assembletype;
				this._count = _model.count;				
			}			
		}
		
		/// <summary>
		/// 初始化根据条件
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public PNorritecERP_assemble_log(string where)
		{
			//创建实例，并教程值给私有成员
			_model = D_PNorritecERP_assemble_log.Instance.GetModel(where,"*",0);
			// With no matching row, id stays 0 and Update() will later be skipped.
			if (_model != null)
			{				
				this._id = _model.id;
				this._assemble_id = _model.assemble_id;
				this._assembletype = _model.assembletype;
				this._count = _model.count;				
			}
		}
		public PNorritecERP_assemble_log(SQLPara para)
		{
			_model = D_PNorritecERP_assemble_log.Instance.GetModel(para,0);
			// A missing row leaves the object with default values.
			if (_model != null)
            {
                this._id = _model.id;
                this._assemble_id = _model.assemble_id;
                this._assembletype = _model.assembletype;
                this._count = _model.count;
            }
		}
		
		/// <summary>
		/// 根据对象添加。
		/// </summary>
		public int Add()
		{
            // The returned value comes straight from the data layer's Add.
            return D_PNorritecERP_assemble_log.Instance.Add(this);
		}
		
		/// <summary>
		/// 根据当前对象更新一条记录
		/// </summary>
		public void Update()
		{
            // Skipped when id is 0 or negative, so an unsaved log entry is never updated.
            if (_id > 0)
                D_PNorritecERP_assemble_log.Instance.Update(this);
		}
		/// <summary>
		/// 方法-表单绑定(this) {}
		/// </summary>
		public void BindForm()
		{
            D_PNorritecERP_assemble_log.Instance.BindForm(this);
		}
		
		/// <summary>
		/// 方法-表单绑定(this) POST 安全方式}
		/// </summary>
		public void SafeBindForm()
		{
            D_PNorritecERP_assemble_log.Instance.SafeBindForm(this);
		}
		
		/// <summary>
		/// 方法-删除一条数据
		/// </summary>
		public void Delete()
		{
            // Uses the current id even when it is 0.
            D_PNorritecERP_assemble_log.Instance.Delete(this._id);
		}
		
	}
	
	
	/// <summary>
	/// 业务逻辑类。
	/// </summary>
	public class B_PNorritecERP_assemble_log
	{
		
		
		/// <summary>
		/// 调用业务方法-根据条件取得一个值
		/// </summary>
		/// <param name="col">要取出的列</param>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static string GetValue(string col, string where ,int seconds=0)
		{
            // The caller builds the full where text; it is forwarded unchanged with the seconds
            // value.
            return D_PNorritecERP_assemble_log.Instance.GetValue(col, @where, seconds);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据id删除一条记录
		/// </summary>
		/// <param name="id">唯一主键</param>
		public static void Delete(int id)
		{
            D_PNorritecERP_assemble_log.Instance.Delete(id);
		}
		
		/// <summary>
		/// 调用业务方法-根据条件删除一条记录
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static void Delete(string where)
		{
            D_PNorritecERP_assemble_log.Instance.Delete(@where);
		}
        public static void Delete(SQLPara para)
		{
            D_PNorritecERP_assemble_log.Instance.Delete(para);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据条件取得数量
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static int Counts(string where ,int seconds=0)
		{
            return D_PNorritecERP_assemble_log.Instance.Counts(@where, seconds);
		}
        public static int Counts(SQLPara para, int seconds = 0)
		{
            return D_PNorritecERP_assemble_log.Instance.Counts(para, seconds);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据条件输出IList表
		/// </summary>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int id Desc</param>
		public static List<PNorritecERP_assemble_log> GetList(string strWhere, string strFieldOrder,int seconds=0)
		{
            // Passes an empty column list; the data layer decides which columns are read.
            return D_PNorritecERP_assemble_log.Instance.GetList(strWhere, "", strFieldOrder,seconds);
		}
		/// <summary>
		/// 调用业务方法-根据条件输出IList表
		/// </summary>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldShow">strFieldShow是完整字符串，可用*，column aa，column bb 都OK</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int id Desc</param>
		public static List<PNorritecERP_assemble_log> GetList(string strWhere, string strFieldShow, string strFieldOrder,int seconds=0)
		{
            return D_PNorritecERP_assemble_log.Instance.GetList(strWhere, strFieldShow, strFieldOrder,seconds);
		}
		public static List<PNorritecERP_assemble_log> GetList(SQLPara para,int seconds=0)
		{
			return D_PNorritecERP_assemble_log.Instance.GetList(para,seconds);
		}

		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int id Desc</param>
		public static List<PNorritecERP_assemble_log> GetList(string strWhere, string strFieldOrder,int PageSize, int page,int seconds=0)
		{
            // Page size and page number are forwarded as given, with no range check here.
            return D_PNorritecERP_assemble_log.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page,seconds);
		}
		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldShow">strFieldShow是完整字符串，可用*，column aa，column bb 都OK</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int id Desc</param>
		public static List<PNorritecERP_assemble_log> GetList(string strWhere, string strFieldShow, string strFieldOrder ,int PageSize, int page,int seconds=0)
		{
            return D_PNorritecERP_assemble_log.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page,seconds);
		}
		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="para">查询参数</param>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		public static List<PNorritecERP_assemble_log> GetList(SQLPara para, int PageSize, int page,int seconds=0)
		{
			return D_PNorritecERP_assemble_log.Instance.GetList(para,PageSize, page,seconds);
		}

		
	}
}
