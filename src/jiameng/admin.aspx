<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.jiameng.admin" %>
<html>
<head><meta charset="utf-8"><title>加盟用户</title></head>
<body>
<form id="Form1" runat="server">
<h3>加盟用户</h3>
<asp:DataGrid id="usrGrid" runat="server" />
</form>
</body>
</html>
