using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Order_Product
    /// </summary>
    [Serializable]
    public class Norritec_Order_Product
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _order_id;
        public int Order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        private string _order_code = "";
        public string Order_Code
        {
            get { return _order_code; }
            set { _order_code = value; }
        }

        private int _product_id;
        public int Product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }

        private string _product_name = "";
        public string Product_Name
        {
            get { return _product_name; }
            set { _product_name = value; }
        }

        private string _product_number = "";
        public string Product_Number
        {
            get { return _product_number; }
            set { _product_number = value; }
        }

        private int _user_id;
        public int User_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        private int _supplier_id;
        public int Supplier_id
        {
            get { return _supplier_id; }
            set { _supplier_id = value; }
        }

        private int _count;
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        private int _count_shipped;
        public int Count_Shipped
        {
            get { return _count_shipped; }
            set { _count_shipped = value; }
        }

        private int _count_received;
        public int Count_Received
        {
            get { return _count_received; }
            set { _count_received = value; }
        }

        private int _count_return;
        public int Count_Return
        {
            get { return _count_return; }
            set { _count_return = value; }
        }

        private decimal _price;
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        private decimal _price_cost;
        public decimal Price_Cost
        {
            get { return _price_cost; }
            set { _price_cost = value; }
        }

        private decimal _price_reserve;
        public decimal Price_Reserve
        {
            get { return _price_reserve; }
            set { _price_reserve = value; }
        }

        private decimal _money;
        public decimal Money
        {
            get { return _money; }
            set { _money = value; }
        }

        private decimal _point;
        public decimal Point
        {
            get { return _point; }
            set { _point = value; }
        }

        private decimal _point_product;
        public decimal Point_Product
        {
            get { return _point_product; }
            set { _point_product = value; }
        }

        private decimal _point_buy_one;
        public decimal Point_Buy_one
        {
            get { return _point_buy_one; }
            set { _point_buy_one = value; }
        }

        private decimal _point_give_one;
        public decimal Point_Give_one
        {
            get { return _point_give_one; }
            set { _point_give_one = value; }
        }

        private int _pointagain;
        public int Pointagain
        {
            get { return _pointagain; }
            set { _pointagain = value; }
        }

        private decimal _money_card312_one;
        public decimal Money_Card312_one
        {
            get { return _money_card312_one; }
            set { _money_card312_one = value; }
        }

        private decimal _money_give_one;
        public decimal Money_Give_one
        {
            get { return _money_give_one; }
            set { _money_give_one = value; }
        }

        private string _imagebig = "";
        public string ImageBig
        {
            get { return _imagebig; }
            set { _imagebig = value; }
        }

        private string _imagemedium = "";
        public string ImageMedium
        {
            get { return _imagemedium; }
            set { _imagemedium = value; }
        }

        private string _imageoriginal = "";
        public string ImageOriginal
        {
            get { return _imageoriginal; }
            set { _imageoriginal = value; }
        }

        private string _imagesmall = "";
        public string ImageSmall
        {
            get { return _imagesmall; }
            set { _imagesmall = value; }
        }

        private decimal _weight;
        public decimal Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        private decimal _netweight;
        public decimal NetWeight
        {
            get { return _netweight; }
            set { _netweight = value; }
        }

        private decimal _volume;
        public decimal Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }

        private decimal _packagerate;
        public decimal PackageRate
        {
            get { return _packagerate; }
            set { _packagerate = value; }
        }

        private int _units_id;
        public int Units_id
        {
            get { return _units_id; }
            set { _units_id = value; }
        }

        private int _issuppliertransport;
        public int IsSupplierTransport
        {
            get { return _issuppliertransport; }
            set { _issuppliertransport = value; }
        }

        private int _type_id_orderproducttype;
        public int Type_id_OrderProductType
        {
            get { return _type_id_orderproducttype; }
            set { _type_id_orderproducttype = value; }
        }

        private string _property134 = "";
        public string ProPerty134
        {
            get { return _property134; }
            set { _property134 = value; }
        }

        private decimal _property_price;
        public decimal ProPerty_Price
        {
            get { return _property_price; }
            set { _property_price = value; }
        }

        private int _isdel;
        public int IsDel
        {
            get { return _isdel; }
            set { _isdel = value; }
        }

        private DateTime _time_add = DateTime.Now;
        public DateTime Time_add
        {
            get { return _time_add; }
            set { _time_add = value; }
        }

        private string _updatecols = "";
        /// <summary>
        /// Columns Update writes, comma separated; empty writes them all.
        /// </summary>
        public string UpdateCols
        {
            get { return _updatecols; }
            set { _updatecols = value; }
        }
        #endregion
    }
}
