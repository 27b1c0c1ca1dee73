<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.sup" %>
<html>
<head><meta charset="utf-8"><title>技术支持</title></head>
<body>
<form id="Form1" runat="server">
<h3>技术支持</h3>
<p>问题标题：<asp:TextBox id="wentt" runat="server" />
<asp:RequiredFieldValidator id="chkwentt" runat="server" ControlToValidate="wentt" Text="*" ErrorMessage="请输入问题标题" /></p>
<p>问题内容：<asp:TextBox id="wentb" runat="server" TextMode="MultiLine" />
<asp:RequiredFieldValidator id="chkwentb" runat="server" ControlToValidate="wentb" Text="*" ErrorMessage="请输入问题内容" /></p>
<asp:Button id="Button" runat="server" Text="提交问题" />
<asp:ValidationSummary id="chkall" runat="server" />
</form>
</body>
</html>
