<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.domimport" %>
<html>
<head><meta charset="utf-8"><title>域名导入</title></head>
<body>
<form id="Form1" runat="server">
<h3>域名导入</h3>
<p>导入到：<asp:DropDownList id="impDownList" runat="server"><asp:ListItem>虚拟主机</asp:ListItem><asp:ListItem>企业邮局</asp:ListItem></asp:DropDownList></p>
<p>域名：<asp:TextBox id="impdom" runat="server" /></p>
<asp:Button id="Button" runat="server" Text="提交" />
</form>
</body>
</html>
