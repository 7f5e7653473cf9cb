<%@ Page Language="C#" Inherits="Norritec.UserCsv.Admin.plugin.Data_Export" %>
