<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.webtg_163sq" %>
<html>
<head><meta charset="utf-8"><title>网易搜索推广申请</title></head>
<body>
<form id="Form1" runat="server">
<h3>网易搜索推广申请</h3>
<p>推广类型：<asp:DropDownList id="w163type" runat="server"><asp:ListItem>普通登录</asp:ListItem><asp:ListItem>快速登录</asp:ListItem></asp:DropDownList></p>
<p>网站名称：<asp:TextBox id="w163webname" runat="server" /></p>
<p>网站地址：<asp:TextBox id="w163webwz" runat="server" /></p>
<p>网站描述：<asp:TextBox id="w163webms" runat="server" TextMode="MultiLine" /></p>
<p>网站类别：<asp:DropDownList id="w163weblb" runat="server"><asp:ListItem>商业经济</asp:ListItem><asp:ListItem>电脑网络</asp:ListItem><asp:ListItem>教育培训</asp:ListItem></asp:DropDownList></p>
<p>关键词：<asp:TextBox id="w163kwords" runat="server" /></p>
<asp:Button id="Button" runat="server" Text="提交申请" />
</form>
</body>
</html>
