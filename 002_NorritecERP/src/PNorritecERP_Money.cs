/*
 * Holds one row of money data as an in-memory object with a property for each column, and sends
 * loading, saving, form binding and deletion to the singleton D_PNorritecERP_Money.Instance. Each
 * of the three constructors with an argument asks that data layer for a matching model. When one
 * comes back, it copies every column into its own private fields. If nothing matches, the fields
 * keep their defaults: the id stays 0, which later decides whether Update does anything, so
 * callers should check id after loading. Add, Update and Delete act on the current field values,
 * so any property changes must be made before calling them.
 */
using System;
using LB.DataAccess;
namespace Norritec.ERP
{
/// <summary>
/// 专用于表：NorritecERP_Money。请访问数据库表，查看表字段结构
/// </summary>
    [Serializable]
	public class PNorritecERP_Money
	{private PNorritecERP_Money _model;

		#region 实体对象属性
		/// <summary>
		///ID  自动增加, 主键
		/// </summary>
		public int id
		{
			// Update checks this value, so it must stay above 0 for an existing row; setting it to
			// 0 makes Update do nothing, and setting another positive value makes Update and
			// Delete act on that row instead.
			get { return _id; }
            set { _id = value; }
		}

		/// <summary>
		///编码 
		/// </summary>
		public string Code
		{
			get { return _code; }
            set { _code = value; }
		}

		/// <summary>
		///收支类型  
		/// </summary>
		public int NorritecERP_Money_Type_id
		{
			// The backing field has a different name from the property, so when a column is
			// renamed the property, the field and the copy lines in all three constructors must be
			// changed together.
			get { return _lebierp_money_type_id; }
            set { _lebierp_money_type_id = value; }
		}

		/// <summary>
		///收支金额  
		/// </summary>
		public decimal Money
		{
			get { return _money; }
            set { _money = value; }
		}

		/// <summary>
		///账号id  
		/// </summary>
		public int NorritecERP_bankaccount_id
		{
			get { return _lebierp_bankaccount_id; }
            set { _lebierp_bankaccount_id = value; }
		}

		/// <summary>
		///是否取发票  
		/// </summary>
		public int IsBill
		{
			get { return _isbill; }
            set { _isbill = value; }
		}

		/// <summary>
		///发票编号 
		/// </summary>
		public string BillNo
		{
			get { return _billno; }
            set { _billno = value; }
		}

		/// <summary>
		///备注 
		/// </summary>
		public string Remark
		{
			get { return _remark; }
            set { _remark = value; }
		}

		/// <summary>
		///状态  
		/// </summary>
		public int Status
		{
			get { return _status; }
            set { _status = value; }
		}

		/// <summary>
		///加入时间  
		/// </summary>
		public DateTime Time_Add
		{
			get { return _time_add; }
            set { _time_add = value; }
		}

		/// <summary>
		///更新时间  
		/// </summary>
		public DateTime Time_Update
		{
			get { return _time_update; }
            set { _time_update = value; }
		}

		/// <summary>
		///货币类型  
		/// </summary>
		public int MoneyType
		{
			get { return _moneytype; }
            set { _moneytype = value; }
		}

		/// <summary>
		///添加用户  
		/// </summary>
		public int User_id
		{
			get { return _user_id; }
            set { _user_id = value; }
		}

		/// <summary>
		///添加用户  
		/// </summary>
		public string User_UserName
		{
			get { return _user_username; }
            set { _user_username = value; }
		}

		/// <summary>
		///添加会员-经手人  
		/// </summary>
		public string Administrator_UserName
		{
			get { return _administrator_username; }
            set { _administrator_username = value; }
		}

		/// <summary>
		///添加会员-经手人  
		/// </summary>
		public int Administrator_id
		{
			get { return _administrator_id; }
            set { _administrator_id = value; }
		}

		/// <summary>
		///转出账户  
		/// </summary>
		public int NorritecERP_bankaccount_id_from
		{
			get { return _lebierp_bankaccount_id_from; }
            set { _lebierp_bankaccount_id_from = value; }
		}

		/// <summary>
		///订单id  
		/// </summary>
		public int erporder_id
		{
			get { return _erporder_id; }
            set { _erporder_id = value; }
		}

		/// <summary>
		///另外的id  
		/// </summary>
		public int other_id
		{
			get { return _other_id; }
            set { _other_id = value; }
		}

		/// <summary>
		///供应商   
		/// </summary>
		public int Supplier_id
		{
			get { return _supplier_id; }
            set { _supplier_id = value; }
		}

		/// <summary>
		///图片 
		/// </summary>
		public string Image
		{
			get { return _image; }
            set { _image = value; }
		}

		/// <summary>
		///按id用|号连接 
		/// </summary>
		public string Project_ids
		{
			get { return _project_ids; }
            set { _project_ids = value; }
		}

		/// <summary>
		///是否删除  
		/// </summary>
		public int IsDel
		{
			get { return _isdel; }
            set { _isdel = value; }
		}
        #endregion 

		#region 字段与构造

		/// <summary>
		/// These defaults are what a new object, or one whose load found no row, carries: numbers
		/// 0, strings empty rather than null, so code reading them needs no null check on a fresh
		/// instance.
		/// </summary>
		private int _id=0;
		private string _code="";
		private int _lebierp_money_type_id=0;
		private decimal _money=0M;
		private int _lebierp_bankaccount_id=0;
		private int _isbill=0;
		private string _billno="";
		private string _remark="";
		private int _status=0;
		/// <summary>
		/// DateTime.Now is taken when each instance is built, not once for the class. An object
		/// created at 10:05 that finds no row keeps 10:05 in both time fields, while a successful
		/// load overwrites them with the stored values.
		/// </summary>
		private DateTime _time_add=DateTime.Now;
		private DateTime _time_update=DateTime.Now;
		private int _moneytype=0;
		private int _user_id=0;
		private string _user_username="";
		private string _administrator_username="";
		private int _administrator_id=0;
		private int _lebierp_bankaccount_id_from=0;
		private int _erporder_id=0;
		private int _other_id=0;
		private int _supplier_id=0;
		private string _image="";
		private string _project_ids="";
		private int _isdel=0;
        /// <summary>
        /// Starts empty and is only stored here; because Add and Update pass the whole instance,
        /// the value set here goes along with it into those calls.
        /// </summary>
        private string _UpdateCols = "";
        public string UpdateCols { get { return _UpdateCols; } set { _UpdateCols = value; } }
		/// <summary>
		/// 初始化：NorritecERP_Money
		/// </summary>
		public PNorritecERP_Money(){}

        /// <summary>
		/// 初始化：NorritecERP_Money
		/// </summary>
        /// <param name="id">编号</param>
        public PNorritecERP_Money(int id)
        {
			//读取该物体的自身数据
            this._model = D_PNorritecERP_Money.Instance.GetModel(id, "*",0);
            // A null model means no row was found. The fields are then left at their defaults, so
            // new PNorritecERP_Money(99) with no row 99 gives an object whose id is 0, not 99:
            // Update on it is skipped and Add would create a new row.
            if (this._model != null)
            {
				//成功加载物体数据
                _id=this._model.id;
                _code=this._model.Code;
                _lebierp_money_type_id=this._model.NorritecERP_Money_Type_id;
                _money=this._model.Money;
                _lebierp_bankaccount_id=this._model.NorritecERP_bankaccount_id;
                _isbill=this._model.IsBill;
                _billno=this._model.BillNo;
                _remark=this._model.Remark;
                _status=this._model.Status;
                _time_add=this._model.Time_Add;
                _time_update=this._model.Time_Update;
                _moneytype=this._model.MoneyType;
                _user_id=this._model.User_id;
                _user_username=this._model.User_UserName;
                _administrator_username=this._model.Administrator_UserName;
                _administrator_id=this._model.Administrator_id;
                _lebierp_bankaccount_id_from=this._model.NorritecERP_bankaccount_id_from;
                _erporder_id=this._model.erporder_id;
                _other_id=this._model.other_id;
                _supplier_id=this._model.Supplier_id;
                _image=this._model.Image;
                _project_ids=this._model.Project_ids;
                _isdel=this._model.IsDel;
            }
        }



        /// <summary>
		/// 初始化：NorritecERP_Money 根据条件初始化一个物体。
		/// </summary>
        /// <param name="where">读取条件</param>
        public PNorritecERP_Money(string where)
        {
            //读取该物体的自身数据
            this._model = D_PNorritecERP_Money.Instance.GetModel(where, "*",0);
            // The same copy as the id constructor, but the row is chosen by the where text, which
            // is passed to GetModel exactly as given; if several rows could match, which one is
            // loaded is up to GetModel.
            if (this._model != null)
            {
                //成功加载物体数据
                _id=this._model.id;
                _code=this._model.Code;
                _lebierp_money_type_id=this._model.NorritecERP_Money_Type_id;
                _money=this._model.Money;
                _lebierp_bankaccount_id=this._model.NorritecERP_bankaccount_id;
                _isbill=this._model.IsBill;
                _billno=this._model.BillNo;
                _remark=this._model.Remark;
                _status=this._model.Status;
                _time_add=this._model.Time_Add;
                _time_update=this._model.Time_Update;
                _moneytype=this._model.MoneyType;
                _user_id=this._model.User_id;
                _user_username=this._model.User_UserName;
                _administrator_username=this._model.Administrator_UserName;
                _administrator_id=this._model.Administrator_id;
                _lebierp_bankaccount_id_from=this._model.NorritecERP_bankaccount_id_from;
                _erporder_id=this._model.erporder_id;
                _other_id=this._model.other_id;
                _supplier_id=this._model.Supplier_id;
                _image=this._model.Image;
                _project_ids=this._model.Project_ids;
                _isdel=this._model.IsDel;
            }
        }


        /// <summary>
		/// 初始化：NorritecERP_Money ,根据条件初始化一个物体。建议使用此方法。
        /// 该方法使用参数化查询，比较安全。
        /// 你可以使用静态类 SQLPara，里面提供了很多快速生成参数化查询参数的方法。
		/// </summary>
        /// <param name="para">读取条件</param>
        public PNorritecERP_Money(LB.DataAccess.SQLPara para)
        {
            //读取该物体的自身数据
            this._model = D_PNorritecERP_Money.Instance.GetModel(para,0);
            // Same field-by-field copy as the other loading constructors. Any column added to the
            // class has to be copied here and in both constructors above, or objects loaded this
            // way will silently keep the default for it.
            if (this._model != null)
            {
                //成功加载物体数据
                _id=this._model.id;
                _code=this._model.Code;
                _lebierp_money_type_id=this._model.NorritecERP_Money_Type_id;
                _money=this._model.Money;
                _lebierp_bankaccount_id=this._model.NorritecERP_bankaccount_id;
                _isbill=this._model.IsBill;
                _billno=this._model.BillNo;
                _remark=this._model.Remark;
                _status=this._model.Status;
                _time_add=this._model.Time_Add;
                _time_update=this._model.Time_Update;
                _moneytype=this._model.MoneyType;
                _user_id=this._model.User_id;
                _user_username=this._model.User_UserName;
                _administrator_username=this._model.Administrator_UserName;
                _administrator_id=this._model.Administrator_id;
                _lebierp_bankaccount_id_from=this._model.NorritecERP_bankaccount_id_from;
                _erporder_id=this._model.erporder_id;
                _other_id=this._model.other_id;
                _supplier_id=this._model.Supplier_id;
                _image=this._model.Image;
                _project_ids=this._model.Project_ids;
                _isdel=this._model.IsDel;
            }
        }
		#endregion

		#region 数据库访问接口

        /// <summary>
        /// 向数据库中添加此物体。
        /// </summary>
        public int Add()
        {
                // Passes the whole instance, including its current id and UpdateCols, and returns
                // whatever int the data layer gives back; this method does not write that result
                // into _id.
                return D_PNorritecERP_Money.Instance.Add(this);
        }

       /// <summary>
        /// 向数据库中修改此物体。
       /// </summary>
        public void Update()
        {
            // Only positive ids go through. Example: an object built with the no-argument
            // constructor has id 0, so Update returns without error and without writing; once id
            // is set to 15, the call is made for row 15.
            if (_id>0)
            D_PNorritecERP_Money.Instance.Update(this);
        }

       /// <summary>
        /// 由自身绑定表单
       /// </summary>
       public void BindForm()
       {
            // Called on this instance, so the values the form ends up with come from the data
            // layer's BindForm, not from any code in this class.
            D_PNorritecERP_Money.Instance.BindForm(this);
       }

       /// <summary>
        /// 由自身绑定表单，有安全检测
       /// </summary>
       public void SafeBindForm()
       {
            // Same call shape as BindForm but goes to the data layer's SafeBindForm; the checks it
            // makes are decided there.
            D_PNorritecERP_Money.Instance.SafeBindForm(this);
       }

       /// <summary>
        /// 按编号从数据库中删除此物体。
       /// </summary>
        public void Delete()
        {
            // Only the id is passed, not the object. Unlike Update there is no id check here, so
            // with id 0 the call still goes out carrying 0.
            D_PNorritecERP_Money.Instance.Delete(this._id);
        }
		#endregion
	}
}
