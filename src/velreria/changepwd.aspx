<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.velreria.changepwd" %>
<html>
<head><meta charset="utf-8"><title>修改密码</title></head>
<body>
<form id="Form1" runat="server">
<h3>修改密码</h3>
<asp:Label id="Msg" runat="server" ForeColor="Red" />
<p>旧密码：<asp:TextBox id="pwdold" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator id="chkpwdold" runat="server" ControlToValidate="pwdold" Text="*" ErrorMessage="请输入旧密码" /></p>
<p>新密码：<asp:TextBox id="pwdnew" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator id="chk_mypwd01" runat="server" ControlToValidate="pwdnew" Text="*" ErrorMessage="请输入新密码" />
<asp:RegularExpressionValidator id="chk_mypwd02" runat="server" ControlToValidate="pwdnew" ValidationExpression=".{4,}" Text="*" ErrorMessage="新密码至少4位" />
<asp:RegularExpressionValidator id="chk_mypwd03" runat="server" ControlToValidate="pwdnew" ValidationExpression=".{0,20}" Text="*" ErrorMessage="新密码不能超过20位" /></p>
<p>确认新密码：<asp:TextBox id="pwdnew_a" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator id="chk_mypwda01" runat="server" ControlToValidate="pwdnew_a" Text="*" ErrorMessage="请再次输入新密码" />
<asp:CompareValidator id="chk_mypwda02" runat="server" ControlToValidate="pwdnew_a" ControlToCompare="pwdnew" Text="*" ErrorMessage="两次输入的新密码不一致" /></p>
<asp:Button id="Butpwdxg" runat="server" Text="修改" />
<asp:ValidationSummary id="chkall" runat="server" />
</form>
</body>
</html>
