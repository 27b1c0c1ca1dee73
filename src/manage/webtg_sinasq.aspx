<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.webtg_sinasq" %>
<html>
<head><meta charset="utf-8"><title>新浪搜索推广申请</title></head>
<body>
<form id="Form1" runat="server">
<h3>新浪搜索推广申请</h3>
<p>推广类型：<asp:DropDownList id="sinatype" runat="server"><asp:ListItem>固定排名</asp:ListItem><asp:ListItem>竞价排名</asp:ListItem></asp:DropDownList></p>
<p>固定排名位置：<asp:DropDownList id="sinagudingtype" runat="server"><asp:ListItem>第一位</asp:ListItem><asp:ListItem>前三位</asp:ListItem><asp:ListItem>前十位</asp:ListItem></asp:DropDownList></p>
<p>竞价预存：<asp:DropDownList id="sinajingjiacz" runat="server"><asp:ListItem>1000元</asp:ListItem><asp:ListItem>3000元</asp:ListItem></asp:DropDownList></p>
<p>网站地址：<asp:TextBox id="sinawebwz" runat="server" /></p>
<p>网站名称：<asp:TextBox id="sinawebname" runat="server" /></p>
<p>网站说明：<asp:TextBox id="sinawebsm" runat="server" TextMode="MultiLine" /></p>
<p>中文关键字：<asp:TextBox id="sinawordz" runat="server" /></p>
<p>英文关键字：<asp:TextBox id="sinaworde" runat="server" /></p>
<p>登录目录：<asp:DropDownList id="sinamulu" runat="server"><asp:ListItem>商业经济</asp:ListItem><asp:ListItem>电脑网络</asp:ListItem><asp:ListItem>生活服务</asp:ListItem></asp:DropDownList></p>
<p>所在城市：<asp:TextBox id="sinawebcity" runat="server" /></p>
<p>关键词：<asp:TextBox id="sinaguanj" runat="server" /></p>
<p>年限：<asp:TextBox id="sinayears" runat="server" /></p>
<asp:Button id="Button" runat="server" Text="提交申请" />
</form>
</body>
</html>
