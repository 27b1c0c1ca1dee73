<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manageadmin.logout" %>
