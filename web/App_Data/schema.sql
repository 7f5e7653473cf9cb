-- Stand-in database of the shop (SQLite): the tables of the shop and its plug-ins with the
-- columns the project reads and writes. The stand-in makes App_Data/shop.db from this file when missing.

CREATE TABLE Norritec_Administrator (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName nvarchar(255) default '',
    Password nvarchar(255) default '',
    Power_Codes nvarchar(255) default '',
    Project_ids nvarchar(255) default '',
    Site_ids nvarchar(255) default ''
);
CREATE TABLE Norritec_Agent_Product_Level (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Agent_Product_User (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Agent_User (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Area (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Parentid int default 0,
    Code nvarchar(255) default '',
    Name nvarchar(255) default ''
);
CREATE TABLE Norritec_BillType (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Type_id_BillType int default 0
);
CREATE TABLE Norritec_Brand (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    FirstLetter nvarchar(255) default '',
    Type_id_BrandStatus int default 0
);
CREATE TABLE Norritec_Card (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Cash (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Cnzz (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Ccontent nvarchar(255) default '',
    state int default 0
);
CREATE TABLE Norritec_Comment (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Csv_Export (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    TableName nvarchar(255) default '',
    Field nvarchar(255) default '',
    FieldName nvarchar(255) default '',
    Time_Add datetime default (datetime('now','localtime')),
    Sort int default 0,
    Supplier_id int default 0
);
CREATE TABLE Norritec_Csv_Export_Field (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Field nvarchar(255) default '',
    Name nvarchar(255) default '',
    Sort int default 0,
    Export_id int default 0
);
CREATE TABLE Norritec_Currency (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code nvarchar(255) default '',
    ExchangeRate decimal(18,2) default 0,
    Msige nvarchar(255) default '',
    IsDefault int default 0,
    Sort int default 0
);
CREATE TABLE Norritec_DT_Agent (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_DT_Config (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    DT_id int default 0,
    Name nvarchar(255) default '',
    Value nvarchar(255) default ''
);
CREATE TABLE Norritec_DT_Product (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Express_Log (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    IdList nvarchar(255) default '',
    Number nvarchar(255) default '',
    Status int default 0,
    Supplier_id int default 0,
    Time_Add datetime default (datetime('now','localtime')),
    Transport_Name nvarchar(255) default '',
    Transport_id int default 0
);
CREATE TABLE Norritec_Express_Shipper (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Status int default 0,
    Sort int default 0
);
CREATE TABLE Norritec_Image (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_ImageSize (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Inquiry (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Content nvarchar(255) default '',
    Email nvarchar(255) default '',
    Language nvarchar(255) default '',
    Phone nvarchar(255) default '',
    Subject nvarchar(255) default '',
    Time_Add datetime default (datetime('now','localtime')),
    Time_Update datetime default (datetime('now','localtime')),
    Type_id_InquiryStatus int default 0,
    UserName nvarchar(255) default ''
);
CREATE TABLE Norritec_Language (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code nvarchar(255) default '',
    Name nvarchar(255) default ''
);
CREATE TABLE Norritec_Language_Tag (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Log (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Content nvarchar(255) default '',
    TableName nvarchar(255) default '',
    TableKey nvarchar(255) default '',
    Admin_id int default 0,
    Admin_UserName nvarchar(255) default '',
    Remark nvarchar(255) default '',
    Time_Add datetime default (datetime('now','localtime'))
);
CREATE TABLE Norritec_Menu (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Node (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    parentid int default 0,
    Code nvarchar(255) default ''
);
CREATE TABLE Norritec_OnlinePay (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Code nvarchar(255) default '',
    FeeRate decimal(18,2) default 0
);
CREATE TABLE Norritec_Order (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code nvarchar(255) default '',
    User_id int default 0,
    User_UserName nvarchar(255) default '',
    User_NickName nvarchar(255) default '',
    Order_id int default 0,
    Type_id_OrderType int default 0,
    IsPaid int default 0,
    IsVerified int default 0,
    IsCompleted int default 0,
    IsShipped int default 0,
    IsShipped_All int default 0,
    IsReceived int default 0,
    IsReceived_All int default 0,
    Time_Shipped datetime default (datetime('now','localtime')),
    Time_Add datetime default (datetime('now','localtime')),
    Money_Pay decimal(18,2) default 0,
    Money_Paid decimal(18,2) default 0,
    Money_Order decimal(18,2) default 0,
    Money_UserCut decimal(18,2) default 0,
    Money_fanxianpay decimal(18,2) default 0,
    Point int default 0,
    Pay nvarchar(255) default '',
    Pay_id int default 0,
    OnlinePay_id int default 0,
    OnlinePay_Code nvarchar(255) default '',
    Transport_id int default 0,
    Transport_Code nvarchar(255) default '',
    Transport_Name nvarchar(255) default '',
    T_Name nvarchar(255) default '',
    T_Address nvarchar(255) default '',
    T_Area_id int default 0,
    T_Email nvarchar(255) default '',
    T_MobilePhone nvarchar(255) default '',
    T_Phone nvarchar(255) default '',
    T_Postalcode nvarchar(255) default '',
    Site_id int default 0,
    Supplier_id int default 0,
    Language_id int default 0,
    BillType_id int default 0,
    BillType_Name nvarchar(255) default '',
    BillType_TaxRate decimal(18,2) default 0,
    Currency_id int default 0,
    Currency_Code nvarchar(255) default '',
    Currency_ExchangeRate decimal(18,2) default 0,
    Currency_Msige nvarchar(255) default '',
    Source int default 0,
    Project_ids nvarchar(255) default '',
    IsDel int default 0
);
CREATE TABLE Norritec_Order_Product (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Order_id int default 0,
    Order_Code nvarchar(255) default '',
    Product_id int default 0,
    Product_Name nvarchar(255) default '',
    Product_Number nvarchar(255) default '',
    User_id int default 0,
    Supplier_id int default 0,
    Count int default 0,
    Count_Shipped int default 0,
    Count_Received int default 0,
    Count_Return int default 0,
    Price decimal(18,2) default 0,
    Price_Cost decimal(18,2) default 0,
    Price_Reserve decimal(18,2) default 0,
    Money decimal(18,2) default 0,
    Point int default 0,
    Point_Product int default 0,
    Point_Buy_one int default 0,
    Point_Give_one int default 0,
    Pointagain int default 0,
    Money_Card312_one decimal(18,2) default 0,
    Money_Give_one decimal(18,2) default 0,
    ImageBig nvarchar(255) default '',
    ImageMedium nvarchar(255) default '',
    ImageOriginal nvarchar(255) default '',
    ImageSmall nvarchar(255) default '',
    Weight decimal(18,2) default 0,
    NetWeight decimal(18,2) default 0,
    Volume decimal(18,2) default 0,
    PackageRate decimal(18,2) default 0,
    Units_id int default 0,
    IsSupplierTransport int default 0,
    Type_id_OrderProductType int default 0,
    ProPerty134 nvarchar(255) default '',
    ProPerty_Price decimal(18,2) default 0,
    IsDel int default 0,
    Time_add datetime default (datetime('now','localtime'))
);
CREATE TABLE Norritec_Page (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Node_id int default 0,
    user_id int default 0,
    Sort int default 0
);
CREATE TABLE Norritec_Pay (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Code nvarchar(255) default '',
    IsUsed int default 0,
    Sort int default 0
);
CREATE TABLE Norritec_PetInfo_User (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    NickName nvarchar(255) default '',
    Sex int default 0,
    Breed nvarchar(255) default '',
    Birthday datetime default (datetime('now','localtime')),
    Color int default 0,
    Height decimal(18,2) default 0,
    Weight decimal(18,2) default 0,
    Bust decimal(18,2) default 0,
    Waistline decimal(18,2) default 0,
    BirthControl int default 0,
    Fat int default 0,
    Hair int default 0,
    FoodBrand nvarchar(255) default '',
    Appetite decimal(18,2) default 0,
    LikeSnack nvarchar(255) default '',
    LastBathTime datetime default (datetime('now','localtime')),
    LastBeautyTime datetime default (datetime('now','localtime')),
    LastDentifriceTime datetime default (datetime('now','localtime')),
    OutWormingTime datetime default (datetime('now','localtime')),
    InWormingTime datetime default (datetime('now','localtime')),
    VaccinationTime datetime default (datetime('now','localtime')),
    OutWormingDrugs nvarchar(255) default '',
    InWormingDrugs nvarchar(255) default '',
    VaccineBrand nvarchar(255) default '',
    User_id int default 0,
    User_UserName nvarchar(255) default ''
);
CREATE TABLE Norritec_PickUp (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Supplier_id int default 0
);
CREATE TABLE Norritec_ProDesc (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_ProPerty (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_ProPerty_Tag (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Pro_Tag (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Pro_Type (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Parentid int default 0,
    Name nvarchar(255) default '',
    Path nvarchar(255) default ''
);
CREATE TABLE Norritec_Product (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Number nvarchar(255) default '',
    Code nvarchar(255) default '',
    Name nvarchar(255) default '',
    Price decimal(18,2) default 0,
    Price_Cost decimal(18,2) default 0,
    Price_Sale decimal(18,2) default 0,
    Price_reserve decimal(18,2) default 0,
    ProPerty131 nvarchar(255) default '',
    Units_id int default 0,
    Weight decimal(18,2) default 0,
    NetWeight decimal(18,2) default 0,
    PackageRate decimal(18,2) default 0,
    VolumeH decimal(18,2) default 0,
    VolumeL decimal(18,2) default 0,
    VolumeW decimal(18,2) default 0,
    ImageBig nvarchar(255) default '',
    ImageMedium nvarchar(255) default '',
    ImageOriginal nvarchar(255) default '',
    ImageSmall nvarchar(255) default '',
    IsCombo int default 0,
    IsSupplierTransport int default 0,
    Supplier_id int default 0,
    Type_id_ProductType int default 0,
    Pro_Type_id int default 0,
    Product_id int default 0,
    Count_Stock int default 0,
    Count_Freeze int default 0,
    Count_StockCaution int default 0,
    UserLevel_ids_show nvarchar(255) default '',
    UserLevel_ids_priceshow nvarchar(255) default '',
    UserLevel_ids_buy nvarchar(255) default '',
    IsDel int default 0,
    Pro_Type_id_other nvarchar(255) default '',
    Brand_id int default 0,
    Location nvarchar(255) default '',
    Sort int default 0,
    Introduction nvarchar(255) default '',
    Description ntext default '',
    MobileDescription ntext default '',
    SEO_Title nvarchar(255) default '',
    SEO_Description nvarchar(255) default '',
    SEO_Keywords nvarchar(255) default '',
    Site_ids nvarchar(255) default ''
);
CREATE TABLE Norritec_ProductCsv_Export (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    TableName nvarchar(255) default '',
    Field nvarchar(255) default '',
    FieldName nvarchar(255) default '',
    Time_Add datetime default (datetime('now','localtime')),
    Sort int default 0,
    Supplier_id int default 0
);
CREATE TABLE Norritec_ProductCsv_Export_Field (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Field nvarchar(255) default '',
    Name nvarchar(255) default '',
    Sort int default 0,
    Export_id int default 0
);
CREATE TABLE Norritec_Product_Combo (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Product_id int default 0,
    Product_id_son int default 0,
    Count int default 0
);
CREATE TABLE Norritec_Product_Limit (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    User_id int default 0,
    UserLevel_id int default 0
);
CREATE TABLE Norritec_Product_Price (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Product_Stock_Log (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Project (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Pro_Type_ids nvarchar(255) default '',
    Site_ids nvarchar(255) default '',
    Supplier_ids nvarchar(255) default ''
);
CREATE TABLE Norritec_Promotion (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Searchkey (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_ServicePanel_Type (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Site (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Supplier (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Company nvarchar(255) default '',
    Name nvarchar(255) default '',
    SupplierNumber nvarchar(255) default '',
    Area_id int default 0,
    Supplier_Group_id int default 0,
    Time_Reg datetime default (datetime('now','localtime'))
);
CREATE TABLE Norritec_Supplier_Bank (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code nvarchar(255) default '',
    Name nvarchar(255) default '',
    Supplier_id int default 0,
    UserName nvarchar(255) default ''
);
CREATE TABLE Norritec_Supplier_Config (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Supplier_id int default 0,
    Value nvarchar(255) default ''
);
CREATE TABLE Norritec_Supplier_Delivery (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Remark nvarchar(255) default '',
    Sort int default 0,
    Supplier_id int default 0
);
CREATE TABLE Norritec_Supplier_Menu (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code nvarchar(255) default '',
    Image nvarchar(255) default '',
    IsSYS int default 0,
    Isshow int default 0,
    Name nvarchar(255) default '',
    Sort int default 0,
    URL nvarchar(255) default '',
    parentid int default 0
);
CREATE TABLE Norritec_Supplier_ProductType (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    ImageUrl nvarchar(255) default '',
    Name nvarchar(255) default '',
    Sort int default 0,
    Supplier_id int default 0,
    Url nvarchar(255) default '',
    parentid int default 0
);
CREATE TABLE Norritec_Supplier_UserGroup (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Supplier_Verified (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Sort int default 0,
    Supplier_Group_id int default 0
);
CREATE TABLE Norritec_Supplier_Verified_Log (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    ImageUrl nvarchar(255) default '',
    Supplier_id int default 0,
    Time_Add datetime default (datetime('now','localtime')),
    Type_id_SupplierVerifiedStatus int default 0,
    Verified_id int default 0
);
CREATE TABLE Norritec_TabChild (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Table (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Theme_Page (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code nvarchar(255) default '',
    SEO_Title nvarchar(255) default '',
    SEO_Description nvarchar(255) default '',
    SEO_Keywords nvarchar(255) default ''
);
CREATE TABLE Norritec_Theme_Skin (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Tips (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Transport (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code nvarchar(255) default '',
    Name nvarchar(255) default '',
    Type_id_TransportType int default 0
);
CREATE TABLE Norritec_Transport_Container (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Transport_Order (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Transport_Price (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Type (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Units (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default ''
);
CREATE TABLE Norritec_User (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName nvarchar(255) default '',
    NickName nvarchar(255) default '',
    RealName nvarchar(255) default '',
    Money decimal(18,2) default 0,
    Money_fanxian decimal(18,2) default 0,
    Language nvarchar(255) default '',
    UserLevel_id int default 0,
    Area_id int default 0,
    UserNumber nvarchar(255) default '',
    Count_Order int default 0,
    User_id_parent int default 0,
    Count_sonuser int default 0,
    IsAnonymous int default 0,
    Password nvarchar(255) default '',
    Email nvarchar(255) default ''
);
CREATE TABLE Norritec_UserLevel (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    MoneyToPoint decimal(18,2) default 0,
    Grade int default 0
);
CREATE TABLE Norritec_User_Money (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    User_id int default 0,
    Type_id_MoneyType int default 0,
    Admin_id int default 0,
    Admin_UserName nvarchar(255) default '',
    Remark nvarchar(255) default '',
    Time_Update datetime default (datetime('now','localtime')),
    Money decimal(18,2) default 0,
    Type_id_MoneyStatus int default 0
);
CREATE TABLE Norritec_User_Point (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Order_PayNo nvarchar(255) default ''
);
CREATE TABLE Norritec_Version (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_weixin_qrcode (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    DT_id int default 0,
    Time_add datetime default (datetime('now','localtime')),
    User_id int default 0
);

-- The one administrator of the stand-in sign-in (user admin, password admin123), holding every
-- permission key the code checks.
INSERT INTO Norritec_Administrator (UserName, Password, Power_Codes) VALUES ('admin', '0192023a7bbd73250516f069df18b500',
 'checkout_super,lebierp_bankaccount,lebierp_caigou,lebierp_caigoujia,lebierp_caigoutuihuo,lebierp_contract,lebierp_diaobo,lebierp_money,lebierp_money_type,lebierp_pandian,lebierp_ruku,lebierp_shipping,lebierp_store,lebierp_tiaozheng,lebierp_zuzhaung,order_add,order_product_edit,order_shipping,order_shipping_del,order_shipping_shouhuo,plugin_ProductCsv_Export,plugin_UserCsv_Export,store_shipping,store_shouhuo,user_edit,user_money_add,user_money_edit');
