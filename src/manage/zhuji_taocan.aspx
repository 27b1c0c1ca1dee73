<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.zhuji_taocan" %>
<html>
<head><meta charset="utf-8"><title>主机套餐申请</title></head>
<body>
<form id="Form1" runat="server">
<h3>主机套餐申请</h3>
<p>套餐：<asp:DropDownList id="zjtaocanDownList" runat="server"><asp:ListItem>套餐A：域名+100M主机</asp:ListItem><asp:ListItem>套餐B：域名+300M主机+企业邮局</asp:ListItem></asp:DropDownList></p>
<p>年限：<asp:DropDownList id="nians" runat="server"><asp:ListItem>1年</asp:ListItem><asp:ListItem>2年</asp:ListItem><asp:ListItem>3年</asp:ListItem><asp:ListItem>5年</asp:ListItem></asp:DropDownList></p>
<p>域名：<asp:TextBox id="tcdom" runat="server" /></p>
<asp:Button id="Button" runat="server" Text="提交申请" />
</form>
</body>
</html>
