<%@ Page Language="C#" Inherits="Shop.Admin.UserPointPayNoBackfill" %>
