<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.jiameng.login" %>
<html>
<head><meta charset="utf-8"><title>加盟管理登录</title></head>
<body>
<form id="Form1" runat="server">
<h3>加盟管理登录</h3>
<asp:Label id="Msg" runat="server" ForeColor="Red" /><br>
帐号：<asp:TextBox id="userid" runat="server" />
<asp:RequiredFieldValidator id="chk_userid01" runat="server" ControlToValidate="userid" Display="Dynamic" ErrorMessage="请输入帐号" />
<asp:RegularExpressionValidator id="chk_userid02" runat="server" ControlToValidate="userid" Display="Dynamic" ValidationExpression=".{2,}" ErrorMessage="帐号至少2个字符" />
<asp:RegularExpressionValidator id="chk_userid03" runat="server" ControlToValidate="userid" Display="Dynamic" ValidationExpression=".{0,20}" ErrorMessage="帐号不能超过20个字符" /><br>
密　码：<asp:TextBox id="userpwd" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator id="chk_pwd" runat="server" ControlToValidate="userpwd" Display="Dynamic" ErrorMessage="请输入密码" /><br>
<asp:Button id="btnLogin" runat="server" Text="登录" />
</form>
</body>
</html>
