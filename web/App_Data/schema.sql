-- Stand-in database of the shop (SQLite): the tables of the shop and its plug-ins with the
-- columns the project reads and writes. The stand-in makes App_Data/shop.db from this file when missing.

CREATE TABLE NorritecERP_Money (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code nvarchar(255) default '',
    NorritecERP_Money_Type_id int default 0,
    Money decimal(18,2) default 0,
    NorritecERP_bankaccount_id int default 0,
    IsBill int default 0,
    BillNo nvarchar(255) default '',
    Remark nvarchar(255) default '',
    Status int default 0,
    Time_Add datetime default (datetime('now','localtime')),
    Time_Update datetime default (datetime('now','localtime')),
    MoneyType int default 0,
    User_id int default 0,
    User_UserName nvarchar(255) default '',
    Administrator_UserName nvarchar(255) default '',
    Administrator_id int default 0,
    NorritecERP_bankaccount_id_from int default 0,
    erporder_id int default 0,
    other_id int default 0,
    Supplier_id int default 0,
    Image nvarchar(255) default '',
    Project_ids nvarchar(255) default '',
    IsDel int default 0
);
CREATE TABLE NorritecERP_Money_Type (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    MoneyType int default 0,
    Name nvarchar(255) default '',
    Sort int default 0,
    IsDel int default 0,
    Project_ids nvarchar(255) default ''
);
CREATE TABLE NorritecERP_assemble (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Sort int default 0,
    Product_id int default 0,
    Remark nvarchar(255) default '',
    Project_ids nvarchar(255) default ''
);
CREATE TABLE NorritecERP_assemble_log (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    assemble_id int default 0,
    assembletype nvarchar(255) default '',
    count int default 0
);
CREATE TABLE NorritecERP_assemble_product (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Product_id int default 0,
    assemble_id int default 0,
    Product_id_son int default 0,
    count int default 0
);
CREATE TABLE NorritecERP_bankaccount (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Code nvarchar(255) default '',
    UserName nvarchar(255) default '',
    Money decimal(18,2) default 0,
    Onlinepay_Code nvarchar(255) default '',
    Sort int default 0,
    IsSYS int default 0,
    IsDel int default 0,
    Project_ids nvarchar(255) default '',
    Remark nvarchar(255) default ''
);
CREATE TABLE NorritecERP_hetong (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    file_hetong nvarchar(255) default '',
    file_zhizhao nvarchar(255) default '',
    Company_Name nvarchar(255) default '',
    Company_Address nvarchar(255) default '',
    fuzeren nvarchar(255) default '',
    fuzeren_mobile nvarchar(255) default '',
    caigouren nvarchar(255) default '',
    caigouren_mobile nvarchar(255) default '',
    caigouren_zuoji nvarchar(255) default '',
    jishu nvarchar(255) default '',
    jishu_mobile nvarchar(255) default '',
    shouhuoren nvarchar(255) default '',
    shouhuoren_mobile nvarchar(255) default '',
    shouhuoren_address nvarchar(255) default '',
    user_id int default 0,
    status int default 0,
    time_add datetime default (datetime('now','localtime')),
    time_edit datetime default (datetime('now','localtime')),
    Project_ids nvarchar(255) default ''
);
CREATE TABLE NorritecERP_order (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code nvarchar(255) default '',
    Time_add datetime default (datetime('now','localtime')),
    Time_edit datetime default (datetime('now','localtime')),
    Admin_id_add int default 0,
    Admin_id_edit int default 0,
    Admin_id_mangage int default 0,
    Admin_username_add nvarchar(255) default '',
    Admin_username_edit nvarchar(255) default '',
    Admin_username_mangage nvarchar(255) default '',
    Sort int default 0,
    Description nvarchar(255) default '',
    Remark nvarchar(255) default '',
    ordertype nvarchar(255) default '',
    orderstatus nvarchar(255) default '',
    store_id_from int default 0,
    store_id_to int default 0,
    store_Name_from nvarchar(255) default '',
    store_Name_to nvarchar(255) default '',
    supplier_id int default 0,
    supplier_Name nvarchar(255) default '',
    date datetime default (datetime('now','localtime')),
    IsPaid int default 0,
    Money_edit decimal(18,2) default 0,
    erporder_id int default 0,
    erporder_Code nvarchar(255) default '',
    IsDel int default 0,
    Project_ids nvarchar(255) default ''
);
CREATE TABLE NorritecERP_order_product (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    erporder_id int default 0,
    Product_id int default 0,
    Product_Name nvarchar(255) default '',
    Product_Code nvarchar(255) default '',
    count1 int default 0,
    count2 int default 0,
    Price decimal(18,2) default 0
);
CREATE TABLE NorritecERP_orderassemble (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    User_id int default 0,
    Order_ids nvarchar(255) default '',
    Remark_user nvarchar(255) default '',
    Remark_admin nvarchar(255) default '',
    Count int default 0,
    Money decimal(18,2) default 0,
    Time_add datetime default (datetime('now','localtime')),
    Project_ids nvarchar(255) default ''
);
CREATE TABLE NorritecERP_store (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Code nvarchar(255) default '',
    Admin_ids nvarchar(255) default '',
    Sort int default 0,
    IsDel int default 0,
    Project_ids nvarchar(255) default ''
);
CREATE TABLE NorritecERP_store_product (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    store_id int default 0,
    Product_Type_id int default 0,
    Product_id int default 0,
    Product_Name nvarchar(255) default '',
    Product_Number nvarchar(255) default '',
    Product_Code nvarchar(255) default '',
    count int default 0,
    Project_ids nvarchar(255) default ''
);
CREATE TABLE NorritecERP_store_product_log (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    store_id int default 0,
    store_Name nvarchar(255) default '',
    Product_id int default 0,
    Product_Name nvarchar(255) default '',
    Product_Number nvarchar(255) default '',
    Product_Code nvarchar(255) default '',
    logtype nvarchar(255) default '',
    count int default 0,
    Time_add datetime default (datetime('now','localtime')),
    remark nvarchar(255) default '',
    ordercode nvarchar(255) default '',
    count_stock int default 0
);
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
CREATE TABLE Norritec_BaseConfig (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Value ntext default ''
);
CREATE TABLE Norritec_BillType (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(255) default '',
    Type_id_BillType int default 0,
    Sort int default 0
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
    FeeRate decimal(18,2) default 0,
    IsUsed int default 0,
    Sort int default 0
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
    Point decimal(18,2) default 0,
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
    PickUp_id int default 0,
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
    Point decimal(18,2) default 0,
    Point_Product decimal(18,2) default 0,
    Point_Buy_one decimal(18,2) default 0,
    Point_Give_one decimal(18,2) default 0,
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
    Supplier_id int default 0,
    Sort int default 0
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
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Product_id int default 0,
    Count int default 0,
    Type_id_StockChangeType int default 0,
    Order_id int default 0,
    Remark nvarchar(255) default '',
    Time_Add datetime default (datetime('now','localtime'))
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
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Description nvarchar(255) default '',
    Keywords nvarchar(255) default ''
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
CREATE TABLE Norritec_Supplier_Group (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    type nvarchar(255) default ''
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
    Type_id_TransportType int default 0,
    Sort int default 0
);
CREATE TABLE Norritec_Transport_Container (
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Norritec_Transport_Order (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Transport_id int default 0,
    Transport_Name nvarchar(255) default '',
    Code nvarchar(255) default '',
    Transport_Code nvarchar(255) default '',
    Time_Add datetime default (datetime('now','localtime')),
    Time_Received datetime default (datetime('now','localtime')),
    T_Name nvarchar(255) default '',
    T_Address nvarchar(255) default '',
    T_Email nvarchar(255) default '',
    T_MobilePhone nvarchar(255) default '',
    T_Phone nvarchar(255) default '',
    Order_id int default 0,
    User_id int default 0,
    Product nvarchar(255) default '',
    Type_id_TransportOrderStatus int default 0,
    IsHaveNewLog int default 0,
    Log nvarchar(255) default '',
    HtmlLog nvarchar(255) default '',
    Money decimal(18,2) default 0,
    Admin_id int default 0,
    AdminName nvarchar(255) default '',
    Supplier_id int default 0,
    Supplier_SubName nvarchar(255) default '',
    NorritecERP_store_id int default 0,
    NorritecERP_store_Name nvarchar(255) default '',
    Ramark nvarchar(255) default '',
    PrintTimes int default 0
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
    Email nvarchar(255) default '',
    JYpwd nvarchar(255) default '',
    IsCheckedEmail int default 0,
    lnum int default 0,
    Sex nvarchar(255) default '',
    Birthday datetime default (datetime('now','localtime')),
    pwdwen nvarchar(255) default '',
    PasswordAnswer nvarchar(255) default '',
    Point decimal(18,2) default 0,
    Uavatar nvarchar(255) default '',
    City nvarchar(255) default '',
    Address nvarchar(255) default '',
    MobilePhone nvarchar(255) default '',
    IsCheckedMobilePhone int default 0,
    Phone nvarchar(255) default '',
    QQ nvarchar(255) default '',
    Fax nvarchar(255) default '',
    Postalcode nvarchar(255) default '',
    Msn nvarchar(255) default '',
    weixin nvarchar(255) default '',
    alipay nvarchar(255) default '',
    aliwangwang nvarchar(255) default '',
    momo nvarchar(255) default '',
    job nvarchar(255) default '',
    Yfmoney decimal(18,2) default 0,
    Money_xiaofei decimal(18,2) default 0,
    Count_Login int default 0,
    IDNumber nvarchar(255) default '',
    IDType nvarchar(255) default '',
    IP_Last nvarchar(255) default '',
    IP_This nvarchar(255) default '',
    Time_This datetime default (datetime('now','localtime')),
    Time_Last datetime default (datetime('now','localtime')),
    Time_Reg datetime default (datetime('now','localtime')),
    Upass int default 0,
    IsOpen int default 0,
    Introduce nvarchar(255) default '',
    Time_lastorder datetime default (datetime('now','localtime')),
    User_Address_id int default 0,
    Transport_Price_id nvarchar(255) default '',
    Pay_id int default 0,
    OnlinePay_id int default 0,
    Count_Order_OK int default 0,
    CheckCode nvarchar(255) default '',
    Currency_id int default 0,
    Currency_Code nvarchar(255) default '',
    Face nvarchar(255) default '',
    bind_qq_id nvarchar(255) default '',
    bind_qq_token nvarchar(255) default '',
    bind_qq_nickname nvarchar(255) default '',
    bind_weibo_id nvarchar(255) default '',
    bind_weibo_token nvarchar(255) default '',
    bind_weibo_nickname nvarchar(255) default '',
    bind_taobao_id nvarchar(255) default '',
    bind_taobao_token nvarchar(255) default '',
    bind_taobao_nickname nvarchar(255) default '',
    bind_facebook_id nvarchar(255) default '',
    bind_facebook_token nvarchar(255) default '',
    bind_facebook_nickname nvarchar(255) default '',
    bind_weixin_nickname nvarchar(255) default '',
    bind_weixin_token nvarchar(255) default '',
    bind_weixin_id nvarchar(255) default '',
    IsPlatformAccount int default 0,
    Pay_Password nvarchar(255) default '',
    AgentMoney decimal(18,2) default 0,
    AgentMoney_history decimal(18,2) default 0,
    CashAccount_Code nvarchar(255) default '',
    CashAccount_Name nvarchar(255) default '',
    CashAccount_Bank nvarchar(255) default '',
    Site_id int default 0,
    Money_Order decimal(18,2) default 0,
    Money_Product decimal(18,2) default 0,
    Money_Transport decimal(18,2) default 0,
    Money_Bill decimal(18,2) default 0,
    Time_End datetime default (datetime('now','localtime')),
    RandNum int default 0,
    PickUp_id nvarchar(255) default '',
    PickUp_Date datetime default (datetime('now','localtime')),
    Device_id nvarchar(255) default '',
    Device_system nvarchar(255) default '',
    DT_id int default 0,
    IsDel int default 0,
    Company_Name nvarchar(255) default '',
    Company_Address nvarchar(255) default '',
    Company_Address1 nvarchar(255) default '',
    Company_Address2 nvarchar(255) default '',
    Company_Address3 nvarchar(255) default '',
    Company_Domain nvarchar(255) default '',
    Company_yingyezhizhao nvarchar(255) default '',
    Company_shuiwu nvarchar(255) default '',
    Company_photo nvarchar(255) default '',
    Company_caigou_name nvarchar(255) default '',
    Company_caigou_phone nvarchar(255) default '',
    Company_caigou_email nvarchar(255) default '',
    Company_caigou_qq nvarchar(255) default '',
    Company_caigou_weixin nvarchar(255) default '',
    Company_shouhuo_name nvarchar(255) default '',
    Company_shouhuo_phone nvarchar(255) default '',
    Company_shouhuo_email nvarchar(255) default '',
    Company_shouhuo_qq nvarchar(255) default '',
    Company_shouhuo_weixin nvarchar(255) default '',
    Company_shouhuo_address nvarchar(255) default '',
    Company_cto_name nvarchar(255) default '',
    Company_cto_phone nvarchar(255) default '',
    Company_cto_email nvarchar(255) default '',
    Company_cto_qq nvarchar(255) default '',
    Company_cto_weixin nvarchar(255) default '',
    lebierp_User_id_main int default 0,
    lebierp_UserLimit nvarchar(255) default ''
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

-- The finance categories that the code names by id: 1 online-payment income, 6 purchase payment, 64 payment fee.
INSERT INTO NorritecERP_Money_Type (id, MoneyType, Name) VALUES (1, 0, '在线支付'), (6, 1, '采购付款'), (64, 1, '支付手续费');

-- The member level that the shop always has (Grade 1): the checkout reads a member's level, and User_Edit looks up Grade 1.
INSERT INTO Norritec_UserLevel (id, Name, Grade) VALUES (1, '普通会员', 1);
