<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.hostsq" %>
<html>
<head><meta charset="utf-8"><title>虚拟主机申请</title></head>
<body>
<form id="Form1" runat="server">
<h3>虚拟主机申请</h3>
<p>主机型号：<asp:DropDownList id="zjDownList" runat="server"><asp:ListItem>经济型主机 100M</asp:ListItem><asp:ListItem>标准型主机 300M</asp:ListItem><asp:ListItem>企业型主机 1G</asp:ListItem></asp:DropDownList></p>
<p>年限：<asp:DropDownList id="nians" runat="server"><asp:ListItem>1年</asp:ListItem><asp:ListItem>2年</asp:ListItem><asp:ListItem>3年</asp:ListItem><asp:ListItem>5年</asp:ListItem></asp:DropDownList></p>
<p>绑定域名：<asp:TextBox id="hostdom" runat="server" /></p>
<asp:Button id="Button" runat="server" Text="提交申请" />
</form>
</body>
</html>
