<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.logout" %>
