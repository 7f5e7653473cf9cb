<%@ Page Language="C#" Inherits="Norritec.PetInfo.Admin.ajax" %>
