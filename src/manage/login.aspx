<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.login" %>
<html>
<head><meta charset="utf-8"><title>用户登录</title></head>
<body>
<form id="Form1" runat="server">
<h3>客户控制面板登录</h3>
<asp:Label id="Msg" runat="server" ForeColor="Red" /><br>
用户名：<asp:TextBox id="userid" runat="server" />
<asp:RequiredFieldValidator id="chk_userid01" runat="server" ControlToValidate="userid" Display="Dynamic" ErrorMessage="请输入用户名" />
<asp:RegularExpressionValidator id="chk_userid02" runat="server" ControlToValidate="userid" Display="Dynamic" ValidationExpression=".{2,}" ErrorMessage="用户名至少2个字符" />
<asp:RegularExpressionValidator id="chk_userid03" runat="server" ControlToValidate="userid" Display="Dynamic" ValidationExpression=".{0,20}" ErrorMessage="用户名不能超过20个字符" /><br>
密　码：<asp:TextBox id="userpwd" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator id="chk_pwd" runat="server" ControlToValidate="userpwd" Display="Dynamic" ErrorMessage="请输入密码" /><br>
<asp:Button id="btnLogin" runat="server" Text="登录" />
</form>
</body>
</html>
