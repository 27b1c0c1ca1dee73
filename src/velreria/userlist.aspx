<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.velreria.userlist" %>
<html>
<head><meta charset="utf-8"><title>客户列表</title></head>
<body>
<form id="Form1" runat="server">
<h3>客户列表</h3>
<asp:DataGrid id="usrGrid" runat="server" />
</form>
</body>
</html>
