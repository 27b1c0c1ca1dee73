<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.velreria.goodlist" %>
<html>
<head><meta charset="utf-8"><title>订单列表</title></head>
<body>
<form id="Form1" runat="server">
<h3>域名</h3>
<asp:DataGrid id="domGrid" runat="server" />
<h3>虚拟主机</h3>
<asp:DataGrid id="hostGrid" runat="server" />
<h3>企业邮局与域名导入</h3>
<asp:DataGrid id="mailGrid" runat="server" />
<h3>网站建设</h3>
<asp:DataGrid id="siteGrid" runat="server" />
<h3>主机套餐</h3>
<asp:DataGrid id="taocanGrid" runat="server" />
<asp:DataGrid id="goodGrid" runat="server" />
</form>
</body>
</html>
