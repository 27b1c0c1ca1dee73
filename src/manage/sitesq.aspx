<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.sitesq" %>
<html>
<head><meta charset="utf-8"><title>网站建设申请</title></head>
<body>
<form id="Form1" runat="server">
<h3>网站建设申请</h3>
<p>建站类型：<asp:DropDownList id="siteDownList" runat="server"><asp:ListItem>基本型网站</asp:ListItem><asp:ListItem>标准型网站</asp:ListItem><asp:ListItem>豪华型网站</asp:ListItem></asp:DropDownList></p>
<p>留言：<asp:TextBox id="siteliuyan" runat="server" TextMode="MultiLine" /></p>
<asp:Button id="Button" runat="server" Text="提交申请" />
</form>
</body>
</html>
