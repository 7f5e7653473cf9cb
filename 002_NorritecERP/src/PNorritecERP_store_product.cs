/*
 * Holds one store-product record (store, product type, product id, name, number, code, count and
 * project ids) and routes persistence through D_PNorritecERP_store_product.Instance. The lookup
 * constructors by id, where string or SQLPara fetch a model and copy its nine data fields here.
 * When nothing is found, the object keeps its zero and empty defaults. Update acts only on a
 * positive id, and Delete uses the held id as it is. B_PNorritecERP_store_product provides static
 * value, delete, count and list access over the same data layer.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using LB.DataAccess;
using LB.Tools;


namespace Norritec.ERP
{
    /// <summary>
    /// 仓库商品表 Model
    /// </summary>
	[Serializable]
	public class PNorritecERP_store_product
	{
        /// <summary>
        /// Filled only by a lookup constructor; it stays null for the parameterless one, and its
        /// values are copied into the backing fields rather than read through later.
        /// </summary>
        PNorritecERP_store_product _model;


        #region 属性

        int _id = 0;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }


        /// <summary>
        /// Defaults to 0, as do the type and product ids below, so an unloaded object shows all
        /// three as 0.
        /// </summary>
        int _store_id = 0;
        public int store_id
        {
            get { return _store_id; }
            set { _store_id = value; }
        }


        int _product_type_id = 0;
        public int Product_Type_id
        {
            get { return _product_type_id; }
            set { _product_type_id = value; }
        }


        int _product_id = 0;
        public int Product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }


        string _product_name = "";
        public string Product_Name
        {
            get { return _product_name; }
            set { _product_name = value; }
        }


        string _product_number = "";
        public string Product_Number
        {
            get { return _product_number; }
            set { _product_number = value; }
        }


        string _product_code = "";
        public string Product_Code
        {
            get { return _product_code; }
            set { _product_code = value; }
        }


        /// <summary>
        /// A plain int with no bounds kept here; adding or removing stock is not worked out in this
        /// class, and whatever value is set is what Update sends.
        /// </summary>
        int _count = 0;
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }


        /// <summary>
        /// Kept as one string; no separator or format is parsed or checked in this class.
        /// </summary>
        string _project_ids = "";
        public string Project_ids
        {
            get { return _project_ids; }
            set { _project_ids = value; }
        }


		/// <summary>
		/// Not copied by the lookup constructors, so it starts empty on every new or loaded object;
		/// it reaches the data layer only inside this object in Add or Update.
		/// </summary>
		private string _UpdateCols="";
		public string UpdateCols
		{
			get{return _UpdateCols;}
			set{_UpdateCols = value;}
		}

        #endregion




        #region 相关函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public PNorritecERP_store_product() { }


        /// <summary>
        /// 构造函数
        /// </summary>
        public PNorritecERP_store_product(int id)
        {
        // If GetModel returns null, nothing is copied and id stays 0, which is the sign that no
        // row was found.
        _model = D_PNorritecERP_store_product.Instance.GetModel(id);
		if(_model != null)
		{
			_id = _model.id;
			_store_id = _model.store_id;
			_product_type_id = _model.Product_Type_id;
			_product_id = _model.Product_id;
			_product_name = _model.Product_Name;
			_product_number = _model.Product_Number;
			_product_code = _model.Product_Code;
			_count = _model.count;
			_project_ids = _model.Project_ids;
		}
        }



        /// <summary>
        /// 构造函数
        /// </summary>
        public PNorritecERP_store_product(string where)
        {
            // The row is picked by a where string; if several rows match, which one is copied
            // depends on GetModel.
            _model = D_PNorritecERP_store_product.Instance.GetModel(where);
			if(_model != null)
			{
			_id = _model.id;
			_store_id = _model.store_id;
			_product_type_id = _model.Product_Type_id;
			_product_id = _model.Product_id;
			_product_name = _model.Product_Name;
			_product_number = _model.Product_Number;
			_product_code = _model.Product_Code;
			_count = _model.count;
			_project_ids = _model.Project_ids;
			}
         }
        
           /// <summary>
        /// 构造函数
        /// </summary>
        public PNorritecERP_store_product(SQLPara para)
        {
            // SQLPara variant of the same lookup and nine-field copy.
            _model = D_PNorritecERP_store_product.Instance.GetModel(para);
			if(_model != null)
			{
			_id = _model.id;
			_store_id = _model.store_id;
			_product_type_id = _model.Product_Type_id;
			_product_id = _model.Product_id;
			_product_name = _model.Product_Name;
			_product_number = _model.Product_Number;
			_product_code = _model.Product_Code;
			_count = _model.count;
			_project_ids = _model.Project_ids;
			}
         }
        
        

        /// <summary>
        /// 添加
        /// </summary>
        public int Add()
        {
            // Returns the data layer's int result; the object goes over whole, UpdateCols
            // included.
            return D_PNorritecERP_store_product.Instance.Add(this);
        }


        /// <summary>
        /// 更新
        /// </summary>
        public void Update()
        {
            // Skips the call when id is 0 or less. For example, after new
            // PNorritecERP_store_product(5) finds no row 5, Update does nothing and raises no
            // error.
            if (_id>0)
            D_PNorritecERP_store_product.Instance.Update(this);
        }


        /// <summary>
        /// 表单绑定
        /// </summary>
        public void BindForm()
        {
            // BindForm and SafeBindForm each pass this object to the data-layer method of the same
            // name, with no work done here.
            D_PNorritecERP_store_product.Instance.BindForm(this);
        }


        /// <summary>
        /// 表单绑定(安全机制，可以防止XSS跨站攻击)
        /// </summary>
        public void SafeBindForm()
        {
            D_PNorritecERP_store_product.Instance.SafeBindForm(this);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            // Unlike Update, there is no positive-id check, so an object that was never loaded
            // still sends its id 0.
            D_PNorritecERP_store_product.Instance.Delete(_id);
        }

        #endregion

    }

    /// <summary>
    /// 仓库商品表 B类
    /// </summary>
    public class B_PNorritecERP_store_product
    {
        #region 相关自定义函数


        /// <summary>
        /// 读取一个值
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            // Static store-product access; each method forwards to
            // D_PNorritecERP_store_product.Instance unchanged.
            return D_PNorritecERP_store_product.Instance.GetValue(col, where, seconds);
        }


        /// <summary>
        /// 删除
        /// </summary>
        public static void Delete(int id)
        {
            D_PNorritecERP_store_product.Instance.Delete(id);
        }


        /// <summary>
        /// 删除
        /// </summary>
        public static void Delete(string where)
        {
            D_PNorritecERP_store_product.Instance.Delete(where);
        }

        public static void Delete(SQLPara para)
        {
            D_PNorritecERP_store_product.Instance.Delete(para);
        }

        /// <summary>
        /// 获取记录条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_PNorritecERP_store_product.Instance.Counts(where, seconds);
        }




        /// <summary>
        /// 获取记录条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_store_product.Instance.Counts(para, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_store_product> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Fills in an empty field list before forwarding.
            return D_PNorritecERP_store_product.Instance.GetList(strWhere, "", strFieldOrder, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_store_product> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_store_product.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_store_product> GetList(SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_store_product.Instance.GetList(para, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_store_product> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // Paged list; PageSize and page are not validated here.
            return D_PNorritecERP_store_product.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_store_product> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_store_product.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_store_product> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_store_product.Instance.GetList(para, PageSize, page, seconds);
        }

        #endregion
    }


    
}
