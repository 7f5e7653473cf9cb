/*
 * Holds one order-detail record (order id, product id, name, code, two counts and a price) and
 * routes all persistence through D_PNorritecERP_order_product.Instance. The id, where and SQLPara
 * constructors fetch a model from that instance and copy its fields into this object. If no model
 * comes back, the object keeps its defaults: id 0, empty strings and zero numbers. Update runs
 * only when id is above 0, while Delete sends whatever id the object holds.
 * B_PNorritecERP_order_product offers the static counterparts: single-value lookup, delete, count,
 * and plain or paged lists.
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
    /// 订单明细表 Model
    /// </summary>
	[Serializable]
	public class PNorritecERP_order_product
	{
        /// <summary>
        /// Set only by the lookup constructors, and null after the parameterless one; its fields
        /// are copied into the backing fields below, so later property changes don't touch it.
        /// </summary>
        PNorritecERP_order_product _model;


        #region 属性

        /// <summary>
        /// Defaults to 0. Update treats any id that is not positive as not yet stored and skips the
        /// call.
        /// </summary>
        int _id = 0;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }


        int _erporder_id = 0;
        public int erporder_id
        {
            get { return _erporder_id; }
            set { _erporder_id = value; }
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


        string _product_code = "";
        public string Product_Code
        {
            get { return _product_code; }
            set { _product_code = value; }
        }


        /// <summary>
        /// Two independent integer quantities; nothing in this class relates them to each other or
        /// checks their sign.
        /// </summary>
        int _count1 = 0;
        public int count1
        {
            get { return _count1; }
            set { _count1 = value; }
        }


        int _count2 = 0;
        public int count2
        {
            get { return _count2; }
            set { _count2 = value; }
        }


        decimal _price = 0;
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }


		/// <summary>
		/// The one property the lookup constructors don't copy, so a loaded object starts with it
		/// empty; it reaches the data layer only as part of this object in Add and Update.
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
        public PNorritecERP_order_product() { }


        /// <summary>
        /// 构造函数
        /// </summary>
        public PNorritecERP_order_product(int id)
        {
        // If GetModel returns null, every field keeps its default, so id stays 0. That is how a
        // missing row can be told apart from a found one.
        _model = D_PNorritecERP_order_product.Instance.GetModel(id);
		if(_model != null)
		{
			_id = _model.id;
			_erporder_id = _model.erporder_id;
			_product_id = _model.Product_id;
			_product_name = _model.Product_Name;
			_product_code = _model.Product_Code;
			_count1 = _model.count1;
			_count2 = _model.count2;
			_price = _model.Price;
		}
        }



        /// <summary>
        /// 构造函数
        /// </summary>
        public PNorritecERP_order_product(string where)
        {
            // Same field copy as the id constructor, but the row is chosen by a where string;
            // which row comes back when several match is up to GetModel.
            _model = D_PNorritecERP_order_product.Instance.GetModel(where);
			if(_model != null)
			{
			_id = _model.id;
			_erporder_id = _model.erporder_id;
			_product_id = _model.Product_id;
			_product_name = _model.Product_Name;
			_product_code = _model.Product_Code;
			_count1 = _model.count1;
			_count2 = _model.count2;
			_price = _model.Price;
			}
         }
        
           /// <summary>
        /// 构造函数
        /// </summary>
        public PNorritecERP_order_product(SQLPara para)
        {
            // SQLPara variant of the same lookup-and-copy.
            _model = D_PNorritecERP_order_product.Instance.GetModel(para);
			if(_model != null)
			{
			_id = _model.id;
			_erporder_id = _model.erporder_id;
			_product_id = _model.Product_id;
			_product_name = _model.Product_Name;
			_product_code = _model.Product_Code;
			_count1 = _model.count1;
			_count2 = _model.count2;
			_price = _model.Price;
			}
         }
        
        

        /// <summary>
        /// 添加
        /// </summary>
        public int Add()
        {
            // Passes the whole object, UpdateCols included, and returns the int that the data
            // layer's Add gives back.
            return D_PNorritecERP_order_product.Instance.Add(this);
        }


        /// <summary>
        /// 更新
        /// </summary>
        public void Update()
        {
            // Guard against saving an unloaded object: new PNorritecERP_order_product(99) with no
            // row 99 keeps id 0, so Update then returns without calling the data layer and without
            // an error.
            if (_id>0)
            D_PNorritecERP_order_product.Instance.Update(this);
        }


        /// <summary>
        /// 表单绑定
        /// </summary>
        public void BindForm()
        {
            // Hands this object to the data layer's BindForm; SafeBindForm below differs only in
            // which data-layer method receives it.
            D_PNorritecERP_order_product.Instance.BindForm(this);
        }


        /// <summary>
        /// 表单绑定(安全机制，可以防止XSS跨站攻击)
        /// </summary>
        public void SafeBindForm()
        {
            D_PNorritecERP_order_product.Instance.SafeBindForm(this);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            // No id guard here, unlike Update, so an object with id 0 still issues a delete for id
            // 0.
            D_PNorritecERP_order_product.Instance.Delete(_id);
        }

        #endregion

    }

    /// <summary>
    /// 订单明细表 B类
    /// </summary>
    public class B_PNorritecERP_order_product
    {
        #region 相关自定义函数


        /// <summary>
        /// 读取一个值
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            // Static counterpart for order details, with the same pass-through pattern as the
            // store class, typed to this model.
            return D_PNorritecERP_order_product.Instance.GetValue(col, where, seconds);
        }


        /// <summary>
        /// 删除
        /// </summary>
        public static void Delete(int id)
        {
            D_PNorritecERP_order_product.Instance.Delete(id);
        }


        /// <summary>
        /// 删除
        /// </summary>
        public static void Delete(string where)
        {
            D_PNorritecERP_order_product.Instance.Delete(where);
        }

        public static void Delete(SQLPara para)
        {
            D_PNorritecERP_order_product.Instance.Delete(para);
        }

        /// <summary>
        /// 获取记录条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            return D_PNorritecERP_order_product.Instance.Counts(where, seconds);
        }




        /// <summary>
        /// 获取记录条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_order_product.Instance.Counts(para, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_order_product> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // An empty field list is passed, which makes this the no-fields-named case of the
            // four-argument overload.
            return D_PNorritecERP_order_product.Instance.GetList(strWhere, "", strFieldOrder, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_order_product> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_order_product.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_order_product> GetList(SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_order_product.Instance.GetList(para, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_order_product> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // Paged form; PageSize and page go through unchecked.
            return D_PNorritecERP_order_product.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_order_product> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_order_product.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_order_product> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_order_product.Instance.GetList(para, PageSize, page, seconds);
        }

        #endregion
    }


    
}
