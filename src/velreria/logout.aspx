<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.velreria.logout" %>
