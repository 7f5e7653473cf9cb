<%@ Page Language="C#" Inherits="Norritec.ProductCsv.Admin.plugin.ajax" %>
