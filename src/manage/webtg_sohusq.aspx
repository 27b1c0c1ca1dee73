<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.webtg_sohusq" %>
<html>
<head><meta charset="utf-8"><title>搜狐搜索推广申请</title></head>
<body>
<form id="Form1" runat="server">
<h3>搜狐搜索推广申请</h3>
<p>推广类型：<asp:DropDownList id="sohutype" runat="server"><asp:ListItem>普通登录</asp:ListItem><asp:ListItem>固定排名</asp:ListItem></asp:DropDownList></p>
<p>网站地址：<asp:TextBox id="sohuwebwz" runat="server" /></p>
<p>网站名称：<asp:TextBox id="sohuwebname" runat="server" /></p>
<p>关键词：<asp:TextBox id="sohukwords" runat="server" /></p>
<p>网站说明：<asp:TextBox id="sohuwebsm" runat="server" TextMode="MultiLine" /></p>
<p>辅助关键词：<asp:TextBox id="sohukwordf" runat="server" /></p>
<p>登录目录：<asp:TextBox id="sohumulu" runat="server" /></p>
<p>所在城市：<asp:TextBox id="sohucity" runat="server" /></p>
<asp:Button id="Button" runat="server" Text="提交申请" />
</form>
</body>
</html>
