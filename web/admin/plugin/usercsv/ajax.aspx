<%@ Page Language="C#" Inherits="Norritec.UserCsv.Admin.plugin.ajax" %>
