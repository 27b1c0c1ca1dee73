<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.webtg_googlesq" %>
<html>
<head><meta charset="utf-8"><title>Google 关键词广告申请</title></head>
<body>
<form id="Form1" runat="server">
<h3>Google 关键词广告申请</h3>
<p>投放范围：<asp:RadioButtonList id="fanwei" runat="server" RepeatDirection="Horizontal"><asp:ListItem Selected="True">中国</asp:ListItem><asp:ListItem>全球</asp:ListItem></asp:RadioButtonList></p>
<p>广告标题：<asp:TextBox id="googlewebtitle" runat="server" /></p>
<p>描述第一行：<asp:TextBox id="googlewebmiaos1" runat="server" /></p>
<p>描述第二行：<asp:TextBox id="googlewebmiaos2" runat="server" /></p>
<p>显示网址：<asp:TextBox id="googlewebwz1" runat="server" /></p>
<p>目标网址：<asp:TextBox id="googlewebwz2" runat="server" /></p>
<p>关键词：<asp:TextBox id="googleadword" runat="server" /></p>
<p>投放时间：<asp:TextBox id="googleadtime" runat="server" /></p>
<p>其他要求：<asp:TextBox id="googleqita" runat="server" TextMode="MultiLine" /></p>
<asp:Button id="Button" runat="server" Text="提交申请" />
</form>
</body>
</html>
