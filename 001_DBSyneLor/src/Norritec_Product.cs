using System;

namespace DB.SyneLor
{
    /// <summary>
    /// 实体类:Norritec_Product
    /// </summary>
    [Serializable]
    public class Norritec_Product
    {
        #region 数据库结构

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _number = "";
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        private string _code = "";
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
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

        private decimal _price_sale;
        public decimal Price_Sale
        {
            get { return _price_sale; }
            set { _price_sale = value; }
        }

        private decimal _price_reserve;
        public decimal Price_reserve
        {
            get { return _price_reserve; }
            set { _price_reserve = value; }
        }

        private string _property131 = "";
        public string ProPerty131
        {
            get { return _property131; }
            set { _property131 = value; }
        }

        private int _units_id;
        public int Units_id
        {
            get { return _units_id; }
            set { _units_id = value; }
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

        private decimal _packagerate;
        public decimal PackageRate
        {
            get { return _packagerate; }
            set { _packagerate = value; }
        }

        private decimal _volumeh;
        public decimal VolumeH
        {
            get { return _volumeh; }
            set { _volumeh = value; }
        }

        private decimal _volumel;
        public decimal VolumeL
        {
            get { return _volumel; }
            set { _volumel = value; }
        }

        private decimal _volumew;
        public decimal VolumeW
        {
            get { return _volumew; }
            set { _volumew = value; }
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

        private int _iscombo;
        public int IsCombo
        {
            get { return _iscombo; }
            set { _iscombo = value; }
        }

        private int _issuppliertransport;
        public int IsSupplierTransport
        {
            get { return _issuppliertransport; }
            set { _issuppliertransport = value; }
        }

        private int _supplier_id;
        public int Supplier_id
        {
            get { return _supplier_id; }
            set { _supplier_id = value; }
        }

        private int _type_id_producttype;
        public int Type_id_ProductType
        {
            get { return _type_id_producttype; }
            set { _type_id_producttype = value; }
        }

        private int _pro_type_id;
        public int Pro_Type_id
        {
            get { return _pro_type_id; }
            set { _pro_type_id = value; }
        }

        private int _product_id;
        public int Product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }

        private int _count_stock;
        public int Count_Stock
        {
            get { return _count_stock; }
            set { _count_stock = value; }
        }

        private int _count_freeze;
        public int Count_Freeze
        {
            get { return _count_freeze; }
            set { _count_freeze = value; }
        }

        private int _count_stockcaution;
        public int Count_StockCaution
        {
            get { return _count_stockcaution; }
            set { _count_stockcaution = value; }
        }

        private string _userlevel_ids_show = "";
        public string UserLevel_ids_show
        {
            get { return _userlevel_ids_show; }
            set { _userlevel_ids_show = value; }
        }

        private string _userlevel_ids_priceshow = "";
        public string UserLevel_ids_priceshow
        {
            get { return _userlevel_ids_priceshow; }
            set { _userlevel_ids_priceshow = value; }
        }

        private string _userlevel_ids_buy = "";
        public string UserLevel_ids_buy
        {
            get { return _userlevel_ids_buy; }
            set { _userlevel_ids_buy = value; }
        }

        private int _isdel;
        public int IsDel
        {
            get { return _isdel; }
            set { _isdel = value; }
        }

        private string _pro_type_id_other = "";
        public string Pro_Type_id_other
        {
            get { return _pro_type_id_other; }
            set { _pro_type_id_other = value; }
        }

        private int _brand_id;
        public int Brand_id
        {
            get { return _brand_id; }
            set { _brand_id = value; }
        }

        private string _location = "";
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        private int _sort;
        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        private string _introduction = "";
        public string Introduction
        {
            get { return _introduction; }
            set { _introduction = value; }
        }

        private string _description = "";
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _mobiledescription = "";
        public string MobileDescription
        {
            get { return _mobiledescription; }
            set { _mobiledescription = value; }
        }

        private string _seo_title = "";
        public string SEO_Title
        {
            get { return _seo_title; }
            set { _seo_title = value; }
        }

        private string _seo_description = "";
        public string SEO_Description
        {
            get { return _seo_description; }
            set { _seo_description = value; }
        }

        private string _seo_keywords = "";
        public string SEO_Keywords
        {
            get { return _seo_keywords; }
            set { _seo_keywords = value; }
        }

        private string _site_ids = "";
        public string Site_ids
        {
            get { return _site_ids; }
            set { _site_ids = value; }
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
