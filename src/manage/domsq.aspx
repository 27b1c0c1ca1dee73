<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.domsq" %>
<html>
<head><meta charset="utf-8"><title>域名注册申请</title></head>
<body>
<form id="Form1" runat="server">
<h3>域名注册申请</h3>
<p>域名：<asp:TextBox id="dom" runat="server" />
<asp:RequiredFieldValidator id="chdom" runat="server" ControlToValidate="dom" Text="*" ErrorMessage="请输入要注册的域名" /></p>
<p>年限：<asp:DropDownList id="nians" runat="server"><asp:ListItem>1年</asp:ListItem><asp:ListItem>2年</asp:ListItem><asp:ListItem>3年</asp:ListItem><asp:ListItem>5年</asp:ListItem></asp:DropDownList></p>
<asp:Button id="btnSubmit" runat="server" Text="提交申请" />
<asp:ValidationSummary id="chkall" runat="server" />
</form>
</body>
</html>
