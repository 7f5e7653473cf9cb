using System;
using System.Data;
using System.Data.SqlClient;
using LB.DataAccess;
using System.Collections.Generic;


namespace Norritec.ERP
{
	/// <summary>
	/// PNorritecERP_assemble_product数据访问类。
	/// </summary>
	[Serializable]
	public class PNorritecERP_assemble_product
	{
		/// <summary>
		/// The row read by the loading constructors; the properties are copies taken once.
		/// </summary>
		private PNorritecERP_assemble_product _model;
		

		private int _id = 0;
		public int id 
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private int _product_id = 0;
		public int Product_id 
		{
			get{ return _product_id; }
			set{ _product_id = value; }
		}
		private int _assemble_id = 0;
		public int assemble_id 
		{
			get{ return _assemble_id; }
			set{ _assemble_id = value; }
		}
		private int _product_id_son = 0;
		public int Product_id_son 
		{
			get{ return _product_id_son; }
			set{ _product_id_son = value; }
		}
		private int _count = 0;
		public int count 
		{
			get{ return _count; }
			set{ _count = value; }
		}
  		
		/// <summary>
		/// SQL text of extra column assignments used by Update; defaults to empty.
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
		public PNorritecERP_assemble_product()
		{
		}
		
		/// <summary>
		/// 初始已知id的实例。
		/// </summary>
		/// <param name="id">主键id</param>
		public PNorritecERP_assemble_product(int id)
		{
			//创建实例，并教程值给私有成员;
			_model = D_PNorritecERP_assemble_product.Instance.GetModel(id,"*",0);
			// When the id is not found, every field, including count, stays 0.
			if (_model != null)
			{				
				this._id = _model.id;
				this._product_id = _model.Product_id;
				this._assemble_id = _model.assemble_id;
				this._product_id_son = _model.Product_id_son;
				this._count = _model.count;				
			}			
		}
		
		/// <summary>
		/// 初始化根据条件
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public PNorritecERP_assemble_product(string where)
		{
			//创建实例，并教程值给私有成员
			_model = D_PNorritecERP_assemble_product.Instance.GetModel(where,"*",0);
			// No match leaves id at 0 and the other fields at their defaults.
			if (_model != null)
			{				
				this._id = _model.id;
				this._product_id = _model.Product_id;
				this._assemble_id = _model.assemble_id;
				this._product_id_son = _model.Product_id_son;
				this._count = _model.count;				
			}
		}
		public PNorritecERP_assemble_product(SQLPara para)
		{
			_model = D_PNorritecERP_assemble_product.Instance.GetModel(para,0);
			// A missing row leaves the object blank with id 0.
			if (_model != null)
            {
                this._id = _model.id;
                this._product_id = _model.Product_id;
                this._assemble_id = _model.assemble_id;
                this._product_id_son = _model.Product_id_son;
                this._count = _model.count;
            }
		}
		
		/// <summary>
		/// 根据对象添加。
		/// </summary>
		public int Add()
		{
            // Returns the data layer's result for the inserted component line.
            return D_PNorritecERP_assemble_product.Instance.Add(this);
		}
		
		/// <summary>
		/// 根据当前对象更新一条记录
		/// </summary>
		public void Update()
		{
            // Objects whose id is not above zero are never sent to Update.
            if (_id > 0)
                D_PNorritecERP_assemble_product.Instance.Update(this);
		}
		/// <summary>
		/// 方法-表单绑定(this) {}
		/// </summary>
		public void BindForm()
		{
            D_PNorritecERP_assemble_product.Instance.BindForm(this);
		}
		
		/// <summary>
		/// 方法-表单绑定(this) POST 安全方式}
		/// </summary>
		public void SafeBindForm()
		{
            D_PNorritecERP_assemble_product.Instance.SafeBindForm(this);
		}
		
		/// <summary>
		/// 方法-删除一条数据
		/// </summary>
		public void Delete()
		{
            // Deletes by the stored id, which is 0 for an object that was never loaded.
            D_PNorritecERP_assemble_product.Instance.Delete(this._id);
		}
		
	}
	
	
	/// <summary>
	/// 业务逻辑类。
	/// </summary>
	public class B_PNorritecERP_assemble_product
	{
		
		
		/// <summary>
		/// 调用业务方法-根据条件取得一个值
		/// </summary>
		/// <param name="col">要取出的列</param>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static string GetValue(string col, string where ,int seconds=0)
		{
            // The where text must be a complete condition; it is not altered here.
            return D_PNorritecERP_assemble_product.Instance.GetValue(col, @where, seconds);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据id删除一条记录
		/// </summary>
		/// <param name="id">唯一主键</param>
		public static void Delete(int id)
		{
            D_PNorritecERP_assemble_product.Instance.Delete(id);
		}
		
		/// <summary>
		/// 调用业务方法-根据条件删除一条记录
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static void Delete(string where)
		{
            D_PNorritecERP_assemble_product.Instance.Delete(@where);
		}
        public static void Delete(SQLPara para)
		{
            D_PNorritecERP_assemble_product.Instance.Delete(para);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据条件取得数量
		/// </summary>
		/// <param name="where">where 是完整的查询条件 where (1) and (2) order by xxx</param>
		public static int Counts(string where ,int seconds=0)
		{
            return D_PNorritecERP_assemble_product.Instance.Counts(@where, seconds);
		}
        public static int Counts(SQLPara para, int seconds = 0)
		{
            return D_PNorritecERP_assemble_product.Instance.Counts(para, seconds);
		}
		
		
		/// <summary>
		/// 调用业务方法-根据条件输出IList表
		/// </summary>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int id Desc</param>
		public static List<PNorritecERP_assemble_product> GetList(string strWhere, string strFieldOrder,int seconds=0)
		{
            // An empty column list is passed on to the data layer.
            return D_PNorritecERP_assemble_product.Instance.GetList(strWhere, "", strFieldOrder,seconds);
		}
		/// <summary>
		/// 调用业务方法-根据条件输出IList表
		/// </summary>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldShow">strFieldShow是完整字符串，可用*，column aa，column bb 都OK</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int id Desc</param>
		public static List<PNorritecERP_assemble_product> GetList(string strWhere, string strFieldShow, string strFieldOrder,int seconds=0)
		{
            return D_PNorritecERP_assemble_product.Instance.GetList(strWhere, strFieldShow, strFieldOrder,seconds);
		}
		public static List<PNorritecERP_assemble_product> GetList(SQLPara para,int seconds=0)
		{
			return D_PNorritecERP_assemble_product.Instance.GetList(para,seconds);
		}

		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int id Desc</param>
		public static List<PNorritecERP_assemble_product> GetList(string strWhere, string strFieldOrder,int PageSize, int page,int seconds=0)
		{
            // PageSize and page are passed unchecked to the data layer.
            return D_PNorritecERP_assemble_product.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page,seconds);
		}
		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		/// <param name="strWhere">strWhere 是完整的查询条件 where (1) and (2) order by xxx</param>
		/// <param name="strFieldShow">strFieldShow是完整字符串，可用*，column aa，column bb 都OK</param>
		/// <param name="strFieldOrder">strFieldOrder 为,int id Desc</param>
		public static List<PNorritecERP_assemble_product> GetList(string strWhere, string strFieldShow, string strFieldOrder ,int PageSize, int page,int seconds=0)
		{
            return D_PNorritecERP_assemble_product.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page,seconds);
		}
		/// <summary>
		/// 调用业务方法-翻页
		/// </summary>
		/// <param name="para">查询参数</param>
		/// <param name="PageSize">每页大小</param>
		/// <param name="page">当前页数</param>
		public static List<PNorritecERP_assemble_product> GetList(SQLPara para, int PageSize, int page,int seconds=0)
		{
			return D_PNorritecERP_assemble_product.Instance.GetList(para,PageSize, page,seconds);
		}

		
	}
}
