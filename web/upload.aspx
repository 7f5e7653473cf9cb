<%@ Page Language="C#" Inherits="Shop.Bussiness.Upload" %>
