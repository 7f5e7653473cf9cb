/*
 * Holds one stock in/out log record (store id and name, product id, name, number, code, log type,
 * count, time, remark, order code and a stock count) and routes persistence through
 * D_PNorritecERP_store_product_log.Instance. The id, where and SQLPara constructors fetch a model
 * and copy all twelve data fields. When no model is found, the defaults stay in place, including a
 * timestamp taken at construction. Update needs a positive id, and Delete does not check it.
 * B_PNorritecERP_store_product_log offers the static value, delete, count and list calls.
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
    /// 商品出入库记录 Model
    /// </summary>
	[Serializable]
	public class PNorritecERP_store_product_log
	{
        /// <summary>
        /// Set by the lookup constructors to the fetched record and left null by the parameterless
        /// one; values are copied out of it into the fields below.
        /// </summary>
        PNorritecERP_store_product_log _model;


        #region 属性

        int _id = 0;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }


        int _store_id = 0;
        public int store_id
        {
            get { return _store_id; }
            set { _store_id = value; }
        }


        /// <summary>
        /// Stored alongside store_id as its own string, so it is whatever was set or loaded;
        /// nothing here looks it up from the id.
        /// </summary>
        string _store_name = "";
        public string store_Name
        {
            get { return _store_name; }
            set { _store_name = value; }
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
        /// A free string; no set of allowed values is checked in this class.
        /// </summary>
        string _logtype = "";
        public string logtype
        {
            get { return _logtype; }
            set { _logtype = value; }
        }


        /// <summary>
        /// count and count_stock below are separate ints; nothing here derives one from the other
        /// or checks their sign.
        /// </summary>
        int _count = 0;
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }


        /// <summary>
        /// Initialised from DateTime.Now when the object is created. A found row overwrites it with
        /// the stored time, but a lookup that finds nothing, or the parameterless constructor,
        /// keeps the construction time.
        /// </summary>
        DateTime _time_add = DateTime.Now;
        public DateTime Time_add
        {
            get { return _time_add; }
            set { _time_add = value; }
        }


        string _remark = "";
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }


        /// <summary>
        /// Held as a plain string; no link to an order record is resolved here.
        /// </summary>
        string _ordercode = "";
        public string ordercode
        {
            get { return _ordercode; }
            set { _ordercode = value; }
        }


        int _count_stock = 0;
        public int count_stock
        {
            get { return _count_stock; }
            set { _count_stock = value; }
        }


		/// <summary>
		/// The lookup constructors leave this empty even for a found row; it reaches the data layer
		/// only as part of this object in Add or Update.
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
        public PNorritecERP_store_product_log() { }


        /// <summary>
        /// 构造函数
        /// </summary>
        public PNorritecERP_store_product_log(int id)
        {
        // On a null result nothing is copied: id stays 0 and Time_add keeps its construction-time
        // value.
        _model = D_PNorritecERP_store_product_log.Instance.GetModel(id);
		if(_model != null)
		{
			_id = _model.id;
			_store_id = _model.store_id;
			_store_name = _model.store_Name;
			_product_id = _model.Product_id;
			_product_name = _model.Product_Name;
			_product_number = _model.Product_Number;
			_product_code = _model.Product_Code;
			_logtype = _model.logtype;
			_count = _model.count;
			_time_add = _model.Time_add;
			_remark = _model.remark;
			_ordercode = _model.ordercode;
			_count_stock = _model.count_stock;
		}
        }



        /// <summary>
        /// 构造函数
        /// </summary>
        public PNorritecERP_store_product_log(string where)
        {
            // Row chosen by a where string; when several rows match, which one is copied is up to
            // GetModel.
            _model = D_PNorritecERP_store_product_log.Instance.GetModel(where);
			if(_model != null)
			{
			_id = _model.id;
			_store_id = _model.store_id;
			_store_name = _model.store_Name;
			_product_id = _model.Product_id;
			_product_name = _model.Product_Name;
			_product_number = _model.Product_Number;
			_product_code = _model.Product_Code;
			_logtype = _model.logtype;
			_count = _model.count;
			_time_add = _model.Time_add;
			_remark = _model.remark;
			_ordercode = _model.ordercode;
			_count_stock = _model.count_stock;
			}
         }
        
           /// <summary>
        /// 构造函数
        /// </summary>
        public PNorritecERP_store_product_log(SQLPara para)
        {
            // SQLPara variant of the same lookup and twelve-field copy.
            _model = D_PNorritecERP_store_product_log.Instance.GetModel(para);
			if(_model != null)
			{
			_id = _model.id;
			_store_id = _model.store_id;
			_store_name = _model.store_Name;
			_product_id = _model.Product_id;
			_product_name = _model.Product_Name;
			_product_number = _model.Product_Number;
			_product_code = _model.Product_Code;
			_logtype = _model.logtype;
			_count = _model.count;
			_time_add = _model.Time_add;
			_remark = _model.remark;
			_ordercode = _model.ordercode;
			_count_stock = _model.count_stock;
			}
         }
        
        

        /// <summary>
        /// 添加
        /// </summary>
        public int Add()
        {
            // Sends the whole object, including the current Time_add and UpdateCols, and returns
            // the data layer's int result.
            return D_PNorritecERP_store_product_log.Instance.Add(this);
        }


        /// <summary>
        /// 更新
        /// </summary>
        public void Update()
        {
            // Only a positive id is updated; a log object whose lookup found nothing has id 0, so
            // Update quietly does nothing.
            if (_id>0)
            D_PNorritecERP_store_product_log.Instance.Update(this);
        }


        /// <summary>
        /// 表单绑定
        /// </summary>
        public void BindForm()
        {
            // Forwards this object to the data layer's BindForm; the safe variant below forwards
            // to SafeBindForm instead.
            D_PNorritecERP_store_product_log.Instance.BindForm(this);
        }


        /// <summary>
        /// 表单绑定(安全机制，可以防止XSS跨站攻击)
        /// </summary>
        public void SafeBindForm()
        {
            D_PNorritecERP_store_product_log.Instance.SafeBindForm(this);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            // There is no id guard, so id 0 is forwarded like any other value.
            D_PNorritecERP_store_product_log.Instance.Delete(_id);
        }

        #endregion

    }

    /// <summary>
    /// 商品出入库记录 B类
    /// </summary>
    public class B_PNorritecERP_store_product_log
    {
        #region 相关自定义函数


        /// <summary>
        /// 读取一个值
        /// </summary>
        public static string GetValue(string col, string where, int seconds = 0)
        {
            // Static log access; each call goes straight to
            // D_PNorritecERP_store_product_log.Instance with its arguments as given.
            return D_PNorritecERP_store_product_log.Instance.GetValue(col, where, seconds);
        }


        /// <summary>
        /// 删除
        /// </summary>
        public static void Delete(int id)
        {
            D_PNorritecERP_store_product_log.Instance.Delete(id);
        }


        /// <summary>
        /// 删除
        /// </summary>
        public static void Delete(string where)
        {
            D_PNorritecERP_store_product_log.Instance.Delete(where);
        }

        public static void Delete(SQLPara para)
        {
            D_PNorritecERP_store_product_log.Instance.Delete(para);
        }

        /// <summary>
        /// 获取记录条数
        /// </summary>
        public static int Counts(string where, int seconds = 0)
        {
            // The count comes from the data layer as is; where is not checked here.
            return D_PNorritecERP_store_product_log.Instance.Counts(where, seconds);
        }




        /// <summary>
        /// 获取记录条数
        /// </summary>
        public static int Counts(SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_store_product_log.Instance.Counts(para, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_store_product_log> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Supplies an empty field list and forwards the rest.
            return D_PNorritecERP_store_product_log.Instance.GetList(strWhere, "", strFieldOrder, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_store_product_log> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds = 0)
        {
            return D_PNorritecERP_store_product_log.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<PNorritecERP_store_product_log> GetList(SQLPara para, int seconds = 0)
        {
            return D_PNorritecERP_store_product_log.Instance.GetList(para, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_store_product_log> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // Paged list; for example, page 0 or a negative PageSize is passed on unchanged.
            return D_PNorritecERP_store_product_log.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_store_product_log> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            return D_PNorritecERP_store_product_log.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
        }


        /// <summary>
        /// 获取分页列表
        /// </summary>
        public static List<PNorritecERP_store_product_log> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            // SQLPara form of the paged list, with the same forwarding as the string forms.
            return D_PNorritecERP_store_product_log.Instance.GetList(para, PageSize, page, seconds);
        }

        #endregion
    }


    
}
