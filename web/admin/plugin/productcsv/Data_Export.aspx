<%@ Page Language="C#" Inherits="Norritec.ProductCsv.Admin.plugin.Data_Export" %>
