/*
 * Holds one transfer-order record as a serializable object, with static helpers that work on the
 * same data layer. PNorritec_Transport_Order keeps one private field per column behind plain
 * get/set properties. Each of its three constructors asks D_PNorritec_Transport_Order.Instance for
 * one record (by id, by WHERE text or by SQLPara) and copies every value into those fields. Add,
 * Update, Delete and the two form-binding methods then hand the object itself, or just its id,
 * back to that same shared instance. B_PNorritec_Transport_Order offers the table-level calls
 * (single value, delete, count, plain and paged lists) as static forwards to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using LB.DataAccess;

namespace Norritec.ERP
{
    //转运单信息
    [Serializable]
    public class PNorritec_Transport_Order
    {
        /// <summary>
        /// Keeps the record returned by a constructor's lookup; the parameterless constructor
        /// leaves it null, and nothing in this class reads it after the copy. Because the class is
        /// [Serializable], binary serialization also writes this private field, so a loaded object
        /// carries the looked-up object along with its own copied fields.
        /// </summary>
        private PNorritec_Transport_Order _model;
        /// <summary>
        /// These initial values are what an object keeps when it is built with no arguments or when
        /// a lookup returns null: 0 for ids, flags and counts, "" for text and 0 for money. An id
        /// of 0 is what Update later treats as "not saved".
        /// </summary>
        private int _id = 0;
        private int _transport_id = 0;
        private string _transport_name = "";
        private string _code = "";
        private string _transport_code = "";
        /// <summary>
        /// DateTime.Now is read as each instance is created, so a new or not-found object shows its
        /// own creation moment as both add time and received time. Now is read once per field, so
        /// the two values can differ by a few ticks.
        /// </summary>
        private DateTime _time_add = System.DateTime.Now;
        private DateTime _time_received = System.DateTime.Now;
        private string _t_name = "";
        private string _t_address = "";
        private string _t_email = "";
        private string _t_mobilephone = "";
        private string _t_phone = "";
        private int _order_id = 0;
        private int _user_id = 0;
        private string _product = "";
        /// <summary>
        /// The status is kept as a raw int; this class defines no allowed values and checks none.
        /// </summary>
        private int _type_id_transportorderstatus = 0;
        /// <summary>
        /// Stored as an int rather than a bool, so any number set here is kept as is.
        /// </summary>
        private int _ishavenewlog = 0;
        private string _log = "";
        private string _htmllog = "";
        /// <summary>
        /// Decimal keeps amounts exact, e.g. 0.1 + 0.2 is exactly 0.3, unlike double.
        /// </summary>
        private decimal _money = 0;
        private int _admin_id = 0;
        private string _adminname = "";
        private int _supplier_id = 0;
        private string _supplier_subname = "";
        private int _lebierp_store_id = 0;
        private string _lebierp_store_name = "";
        private string _ramark = "";
        private int _printtimes = 0;
        ///<summary>
        /// 需要修改的字段
        ///</summary>
        public string UpdateCols
        {
            get
            {
                return _UpdateCols;
            }
            set
            {
                _UpdateCols = value;
            }
        }
        /// <summary>
        /// Nothing in this class reads this value beyond its property. It travels with the object
        /// whenever Add or Update pass this to the data layer, and it starts as "".
        /// </summary>
        private string _UpdateCols = "";


		///<summary>
		///构造函数
		///</summary>
		public PNorritec_Transport_Order(){} 

        
		///<summary>
		///构造函数
		///</summary>
		///<param name="id">ID</param>
		public PNorritec_Transport_Order(int id)
		{
			// Looks the record up by id with "*" as the column list. When the result is null every
			// field keeps its initial value, including _id = 0, so a caller can test id > 0 after
			// construction to tell whether a row was found; Update relies on the same test.
			_model = D_PNorritec_Transport_Order.Instance.GetModel(id, "*", 0);
			if (_model!=null)
			{
                // Each property is copied one by one, and the same list is repeated in all three
                // constructors. A new column must be added to every copy block, or objects built
                // through one of the other constructors will silently keep the initial value for
                // it.
                _id = _model.id;
                _transport_id = _model.Transport_id;
                _transport_name = _model.Transport_Name;
                _code = _model.Code;
                _transport_code = _model.Transport_Code;
                _time_add = _model.Time_Add;
                _time_received = _model.Time_Received;
                _t_name = _model.T_Name;
                _t_address = _model.T_Address;
                _t_email = _model.T_Email;
                _t_mobilephone = _model.T_MobilePhone;
                _t_phone = _model.T_Phone;
                _order_id = _model.Order_id;
                _user_id = _model.User_id;
                _product = _model.Product;
                _type_id_transportorderstatus = _model.Type_id_TransportOrderStatus;
                _ishavenewlog = _model.IsHaveNewLog;
                _log = _model.Log;
                _htmllog = _model.HtmlLog;
                _money = _model.Money;
                _admin_id = _model.Admin_id;
                _adminname = _model.AdminName;
                _supplier_id = _model.Supplier_id;
                _supplier_subname = _model.Supplier_SubName;
                // The public names NorritecERP_store_id and NorritecERP_store_Name are backed by the
                // _lebierp_store_* fields. Keep the pairing when renaming either side.
                _lebierp_store_id = _model.NorritecERP_store_id;
                _lebierp_store_name = _model.NorritecERP_store_Name;
                _ramark = _model.Ramark;
                _printtimes = _model.PrintTimes;
			}
		} 

        ///<summary>
        ///构造函数
        ///</summary>
        ///<param name="where">SQL WHERE条件</param>
		public PNorritec_Transport_Order(string where) 
		{ 
			// Same load as the id constructor, but the record is chosen by a WHERE condition
			// string that is passed through unchanged. A null result leaves every field at its
			// initial value, just as in the id form.
			_model = D_PNorritec_Transport_Order.Instance.GetModel(where, "*", 0);
			if (_model!=null)
			{
                // Identical copy to the id constructor; keep the three blocks in step when columns
                // change.
                _id = _model.id;
                _transport_id = _model.Transport_id;
                _transport_name = _model.Transport_Name;
                _code = _model.Code;
                _transport_code = _model.Transport_Code;
                _time_add = _model.Time_Add;
                _time_received = _model.Time_Received;
                _t_name = _model.T_Name;
                _t_address = _model.T_Address;
                _t_email = _model.T_Email;
                _t_mobilephone = _model.T_MobilePhone;
                _t_phone = _model.T_Phone;
                _order_id = _model.Order_id;
                _user_id = _model.User_id;
                _product = _model.Product;
                _type_id_transportorderstatus = _model.Type_id_TransportOrderStatus;
                _ishavenewlog = _model.IsHaveNewLog;
                _log = _model.Log;
                _htmllog = _model.HtmlLog;
                _money = _model.Money;
                _admin_id = _model.Admin_id;
                _adminname = _model.AdminName;
                _supplier_id = _model.Supplier_id;
                _supplier_subname = _model.Supplier_SubName;
                _lebierp_store_id = _model.NorritecERP_store_id;
                _lebierp_store_name = _model.NorritecERP_store_Name;
                _ramark = _model.Ramark;
                _printtimes = _model.PrintTimes;
			}
		} 

		/// <summary>
		/// Loads by an SQLPara object. Unlike the other two constructors no column list is given,
		/// so which columns come back is left to that GetModel overload.
		/// </summary>
		public  PNorritec_Transport_Order(SQLPara para)
		{
			_model = D_PNorritec_Transport_Order.Instance.GetModel(para, 0);
			if (_model!=null)
			{
                _id = _model.id;
                _transport_id = _model.Transport_id;
                _transport_name = _model.Transport_Name;
                _code = _model.Code;
                _transport_code = _model.Transport_Code;
                _time_add = _model.Time_Add;
                _time_received = _model.Time_Received;
                _t_name = _model.T_Name;
                _t_address = _model.T_Address;
                _t_email = _model.T_Email;
                _t_mobilephone = _model.T_MobilePhone;
                _t_phone = _model.T_Phone;
                _order_id = _model.Order_id;
                _user_id = _model.User_id;
                _product = _model.Product;
                _type_id_transportorderstatus = _model.Type_id_TransportOrderStatus;
                _ishavenewlog = _model.IsHaveNewLog;
                _log = _model.Log;
                _htmllog = _model.HtmlLog;
                _money = _model.Money;
                _admin_id = _model.Admin_id;
                _adminname = _model.AdminName;
                _supplier_id = _model.Supplier_id;
                _supplier_subname = _model.Supplier_SubName;
                _lebierp_store_id = _model.NorritecERP_store_id;
                _lebierp_store_name = _model.NorritecERP_store_Name;
                _ramark = _model.Ramark;
                _printtimes = _model.PrintTimes;
			}
		} 

        
        ///<summary>
        ///ID
        ///</summary>
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }


        ///<summary>
        ///转运商ID
        ///</summary>
        public int Transport_id
        {
            get
            {
                return _transport_id;
            }
            set
            {
                _transport_id = value;
            }
        }


        ///<summary>
        ///转运商名
        ///</summary>
        public string Transport_Name
        {
            get
            {
                return _transport_name;
            }
            set
            {
                _transport_name = value;
            }
        }


        ///<summary>
        ///转运单号
        ///</summary>
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }


        ///<summary>
        ///转运商单号
        ///</summary>
        public string Transport_Code
        {
            get
            {
                return _transport_code;
            }
            set
            {
                _transport_code = value;
            }
        }


        ///<summary>
        ///转运单创建日期
        ///</summary>
        public DateTime Time_Add
        {
            get
            {
                return _time_add;
            }
            set
            {
                _time_add = value;
            }
        }


        ///<summary>
        ///转运商接手包裹日期
        ///</summary>
        public DateTime Time_Received
        {
            get
            {
                return _time_received;
            }
            set
            {
                _time_received = value;
            }
        }


        ///<summary>
        ///收件人
        ///</summary>
        public string T_Name
        {
            get
            {
                return _t_name;
            }
            set
            {
                _t_name = value;
            }
        }


        ///<summary>
        ///收件地址
        ///</summary>
        public string T_Address
        {
            get
            {
                return _t_address;
            }
            set
            {
                _t_address = value;
            }
        }


        ///<summary>
        ///收件邮箱
        ///</summary>
        public string T_Email
        {
            get
            {
                return _t_email;
            }
            set
            {
                _t_email = value;
            }
        }


        ///<summary>
        ///收件手机
        ///</summary>
        public string T_MobilePhone
        {
            get
            {
                return _t_mobilephone;
            }
            set
            {
                _t_mobilephone = value;
            }
        }


        ///<summary>
        ///收件固话
        ///</summary>
        public string T_Phone
        {
            get
            {
                return _t_phone;
            }
            set
            {
                _t_phone = value;
            }
        }


        ///<summary>
        ///订单ID
        ///</summary>
        public int Order_id
        {
            get
            {
                return _order_id;
            }
            set
            {
                _order_id = value;
            }
        }


        ///<summary>
        ///用户ID
        ///</summary>
        public int User_id
        {
            get
            {
                return _user_id;
            }
            set
            {
                _user_id = value;
            }
        }


        ///<summary>
        ///包裹名称
        ///</summary>
        public string Product
        {
            get
            {
                return _product;
            }
            set
            {
                _product = value;
            }
        }


        ///<summary>
        ///包裹状态
        ///</summary>
        public int Type_id_TransportOrderStatus
        {
            get
            {
                return _type_id_transportorderstatus;
            }
            set
            {
                _type_id_transportorderstatus = value;
            }
        }


        ///<summary>
        ///客户端是否有未读未处理记录
        ///</summary>
        public int IsHaveNewLog
        {
            get
            {
                return _ishavenewlog;
            }
            set
            {
                _ishavenewlog = value;
            }
        }


        ///<summary>
        ///记录
        ///</summary>
        public string Log
        {
            get
            {
                return _log;
            }
            set
            {
                _log = value;
            }
        }


        ///<summary>
        ///记录HTML格式
        ///</summary>
        public string HtmlLog
        {
            get
            {
                return _htmllog;
            }
            set
            {
                _htmllog = value;
            }
        }


        ///<summary>
        ///运费
        ///</summary>
        public decimal Money
        {
            get
            {
                return _money;
            }
            set
            {
                _money = value;
            }
        }


        ///<summary>
        ///管理员ID
        ///</summary>
        public int Admin_id
        {
            get
            {
                return _admin_id;
            }
            set
            {
                _admin_id = value;
            }
        }


        ///<summary>
        ///管理员
        ///</summary>
        public string AdminName
        {
            get
            {
                return _adminname;
            }
            set
            {
                _adminname = value;
            }
        }


        ///<summary>
        ///供应商ID
        ///</summary>
        public int Supplier_id
        {
            get
            {
                return _supplier_id;
            }
            set
            {
                _supplier_id = value;
            }
        }


        ///<summary>
        ///供应商简称
        ///</summary>
        public string Supplier_SubName
        {
            get
            {
                return _supplier_subname;
            }
            set
            {
                _supplier_subname = value;
            }
        }


        ///<summary>
        ///入库的仓库ID
        ///</summary>
        public int NorritecERP_store_id
        {
            get
            {
                return _lebierp_store_id;
            }
            set
            {
                _lebierp_store_id = value;
            }
        }


        ///<summary>
        ///入库的仓库
        ///</summary>
        public string NorritecERP_store_Name
        {
            get
            {
                return _lebierp_store_name;
            }
            set
            {
                _lebierp_store_name = value;
            }
        }


        ///<summary>
        ///备注
        ///</summary>
        public string Ramark
        {
            get
            {
                return _ramark;
            }
            set
            {
                _ramark = value;
            }
        }


        ///<summary>
        ///打印了多少次
        ///</summary>
        public int PrintTimes
        {
            get
            {
                return _printtimes;
            }
            set
            {
                _printtimes = value;
            }
        }


        ///<summary>
        ///增加数据
        ///</summary>
        public int Add()
        {
            // Returns whatever the data layer's Add returns. _id is not updated from that result,
            // so an instance that was just added still has id 0, and an Update on it does nothing
            // until id is assigned.
            return D_PNorritec_Transport_Order.Instance.Add(this);
        }

        ///<summary>
        ///更新数据
        ///</summary>
        public void Update()
        {
            // Guard: an id of 0 or below is skipped without any error. An object made with no
            // arguments, one whose lookup failed, or one just added (see Add) therefore never
            // reaches the data layer's Update.
            if (_id > 0)
                D_PNorritec_Transport_Order.Instance.Update(this);
        }
        ///<summary>
        ///绑定Form数据
        ///</summary> 
        public void BindForm()
        {
            // Hands this object to the data layer and returns nothing, so anything bound can only
            // reach the caller through this object's own properties.
            D_PNorritec_Transport_Order.Instance.BindForm(this);
        }

        ///<summary>
        ///绑定Form数据，安全模式
        ///</summary> 
        public void SafeBindForm()
        {
            // Same shape as BindForm; the only difference visible here is which data-layer method
            // receives the object.
            D_PNorritec_Transport_Order.Instance.SafeBindForm(this);
        }

        ///<summary>
        ///删除此数据
        ///</summary>
        public void Delete()
        {
            // Deletes by the current _id with no check first. Unlike Update, an object with id 0
            // still sends 0 to the data layer.
            D_PNorritec_Transport_Order.Instance.Delete(_id);
        } 
  
	}


	/// <summary>
	/// Static entry points that forward straight to the shared D_PNorritec_Transport_Order instance,
	/// with no checks or changes in between.
	/// </summary>
	public class B_PNorritec_Transport_Order
	{
        
        ///<summary>
        ///取某个字段
        ///</summary>
        ///<param name="col">col字段</param>
        ///<param name="where">WHERE查询条件</param>
        ///<param name="seconds">缓存时间，秒</param>        
        public static string GetValue(string col, string @where, int seconds = 0)
        {
            // col and where are handed on unchanged. The result is a string whatever the column's
            // type, so callers convert it themselves, e.g. parse a count column with int.Parse.
            return D_PNorritec_Transport_Order.Instance.GetValue(col, @where, seconds);
        }

        ///<summary>
        ///删除
        ///</summary>
        ///<param name="id">ID</param>
        public static void Delete(int id)
        {
            // Same result as PNorritec_Transport_Order.Delete, but it needs only the id, so nothing
            // is loaded first.
            D_PNorritec_Transport_Order.Instance.Delete(id);
        }

        ///<summary>
        ///删除
        ///</summary>
        ///<param name="where">WHERE查询条件</param>
        public static void Delete(string @where)
        {
            // Deletes by condition rather than by id. The WHERE text goes to the data layer
            // unchanged, so its scope is entirely whatever that text matches.
            D_PNorritec_Transport_Order.Instance.Delete(@where);
        }

        ///<summary>
        ///删除
        ///</summary>
        ///<param name="para">查询参数</param>
        public static void Delete(LB.DataAccess.SQLPara para)
        {
            // SQLPara form of the conditional delete; the parameter object is passed on untouched.
            D_PNorritec_Transport_Order.Instance.Delete(para);
        }


        ///<summary>
        ///计算数量
        ///</summary>
        ///<param name="where">WHERE查询条件</param>
        ///<param name="seconds">缓存时间，秒</param>        
        public static int Counts(string @where, int seconds = 0)
        {
            // seconds is the cache lifetime from the parameter notes and defaults to 0. A bare
            // null first argument matches both this overload and the SQLPara one, so the compiler
            // rejects it as ambiguous.
            return D_PNorritec_Transport_Order.Instance.Counts(@where, seconds);
        }

        public static int Counts(SQLPara para, int seconds = 0)
        {
            // Same count through an SQLPara, with the same seconds default.
            return D_PNorritec_Transport_Order.Instance.Counts(para, seconds);
        }

        ///<summary>
        ///获取列表
        ///</summary>
        ///<param name="strWhere">WHERE查询条件</param>
        ///<param name="strFieldOrder">需要排序的字段，用逗号分隔</param>
        ///<param name="seconds">缓存时间，秒</param>
        public static List<PNorritec_Transport_Order> GetList(string strWhere, string strFieldOrder, int seconds = 0)
        {
            // Passes "" as the shown-field list, so GetList(w, o) equals GetList(w, "", o). With
            // three arguments, GetList(w, o, 20) binds 20 to seconds, a 20-second cache, not to a
            // page size; paging needs both PageSize and page, as in GetList(w, o, 20, 2).
            return D_PNorritec_Transport_Order.Instance.GetList(strWhere, "", strFieldOrder, seconds);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="strWhere">WHERE查询条件</param>
        /// <param name="strFieldShow">显示的字段</param>
        /// <param name="strFieldOrder">需要排序的字段，用逗号分隔</param>
        /// <param name="seconds">缓存时间， 秒</param>
        public static List<PNorritec_Transport_Order> GetList(string strWhere, string strFieldShow, string strFieldOrder, int seconds = 0)
        {
            // Full form with an explicit field list; the shorter overload above is this call with
            // "".
            return D_PNorritec_Transport_Order.Instance.GetList(strWhere, strFieldShow, strFieldOrder, seconds);
        }


        ///<summary>
        ///获取列表
        ///</summary>
        public static List<PNorritec_Transport_Order> GetList(SQLPara para, int seconds = 0)
        {
            // List by SQLPara; seconds defaults to 0 as in the string forms.
            return D_PNorritec_Transport_Order.Instance.GetList(para, seconds);
        }

        ///<summary>
        ///获取分页列表
        ///</summary>
        ///<param name="strWhere">WHERE查询条件</param>
        ///<param name="strFieldOrder">需要排序的字段，用逗号分隔</param>
        ///<param name="PageSize">页大小</param>
        ///<param name="page">第几页</param>
        ///<param name="seconds">缓存时间，秒</param>
        public static List<PNorritec_Transport_Order> GetList(string strWhere, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // Paged form with "" as the shown-field list, so GetList(w, o, 20, 2) equals
            // GetList(w, "", o, 20, 2). PageSize comes before page in every paged overload.
            return D_PNorritec_Transport_Order.Instance.GetList(strWhere, "", strFieldOrder, PageSize, page, seconds);
        }

        /// <summary>
        /// 获取分页列表
        /// </summary>
        /// <param name="strWhere">WHERE查询条件</param>
        /// <param name="strFieldShow">显示的字段</param>
        /// <param name="strFieldOrder">需要排序的字段，用逗号分隔</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="page">第几页</param>
        /// <param name="seconds">缓存时间， 秒</param>
        public static List<PNorritec_Transport_Order> GetList(string strWhere, string strFieldShow, string strFieldOrder, int PageSize, int page, int seconds = 0)
        {
            // Full paged form; all five values plus seconds go through unchanged, including any
            // zero or negative page numbers.
            return D_PNorritec_Transport_Order.Instance.GetList(strWhere, strFieldShow, strFieldOrder, PageSize, page, seconds);
        }


        public static List<PNorritec_Transport_Order> GetList(SQLPara para, int PageSize, int page, int seconds = 0)
        {
            // SQLPara paged form. The order PageSize, page, seconds matches the string overloads,
            // so swapping the two ints still compiles but asks for a different page.
            return D_PNorritec_Transport_Order.Instance.GetList(para, PageSize, page, seconds);
        }
	}
}
