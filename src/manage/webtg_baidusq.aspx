<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.webtg_baidusq" %>
<html>
<head><meta charset="utf-8"><title>百度竞价推广申请</title></head>
<body>
<form id="Form1" runat="server">
<h3>百度竞价推广申请</h3>
<p>预存金额：<asp:DropDownList id="baiducz" runat="server"><asp:ListItem>1000元</asp:ListItem><asp:ListItem>3000元</asp:ListItem><asp:ListItem>5000元</asp:ListItem></asp:DropDownList></p>
<p>网站地址：<asp:TextBox id="baidu_wz" runat="server" />
<asp:RequiredFieldValidator id="chkwz" runat="server" ControlToValidate="baidu_wz" Text="*" ErrorMessage="请输入网站地址" /></p>
<p>公司名称：<asp:TextBox id="baidu_gsname" runat="server" />
<asp:RequiredFieldValidator id="chkgsname" runat="server" ControlToValidate="baidu_gsname" Text="*" ErrorMessage="请输入公司名称" /></p>
<p><asp:CheckBox id="CheckBox" runat="server" Text="我已阅读并同意服务条款" /></p>
<asp:Button id="Button" runat="server" Text="提交申请" />
<asp:ValidationSummary id="chkall" runat="server" />
</form>
</body>
</html>
