<%@ Page Language="C#" Inherits="Norritec.ERP.Bussiness.pagebase.Ajax.ajax_erpfront" %>
