<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.mailsq" %>
<html>
<head><meta charset="utf-8"><title>企业邮局申请</title></head>
<body>
<form id="Form1" runat="server">
<h3>企业邮局申请</h3>
<p>邮局型号：<asp:DropDownList id="mlDownList" runat="server"><asp:ListItem>企业邮局 10用户</asp:ListItem><asp:ListItem>企业邮局 50用户</asp:ListItem><asp:ListItem>企业邮局 100用户</asp:ListItem></asp:DropDownList></p>
<p>年限：<asp:DropDownList id="nians" runat="server"><asp:ListItem>1年</asp:ListItem><asp:ListItem>2年</asp:ListItem><asp:ListItem>3年</asp:ListItem><asp:ListItem>5年</asp:ListItem></asp:DropDownList></p>
<p>邮局域名：<asp:TextBox id="maildom" runat="server" /></p>
<asp:Button id="Button" runat="server" Text="提交申请" />
</form>
</body>
</html>
