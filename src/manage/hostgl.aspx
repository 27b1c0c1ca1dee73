<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.hostgl" %>
<html>
<head><meta charset="utf-8"><title>主机管理</title></head>
<body>
<form id="Form1" runat="server">
<h3>主机管理</h3>
<p>域名：<asp:TextBox id="dom" runat="server" />（进入 cp.域名 的控制面板）</p>
<asp:Button id="Button" runat="server" Text="进入" />
</form>
</body>
</html>
