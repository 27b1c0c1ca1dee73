<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.left" %>
<html>
<head><meta charset="utf-8"><title>菜单</title></head>
<body>
<p>当前用户：<asp:Label id="showusername" runat="server" /></p>
<ul>
<li><a href="domsq.aspx" target="main">域名注册</a></li>
<li><a href="hostsq.aspx" target="main">虚拟主机</a></li>
<li><a href="mailsq.aspx" target="main">企业邮局</a></li>
<li><a href="sitesq.aspx" target="main">网站建设</a></li>
<li><a href="zhuji_taocan.aspx" target="main">主机套餐</a></li>
<li><a href="domimport.aspx" target="main">域名导入</a></li>
<li><a href="webtg_163sq.aspx" target="main">网易推广</a></li>
<li><a href="webtg_baidusq.aspx" target="main">百度推广</a></li>
<li><a href="webtg_googlesq.aspx" target="main">Google 推广</a></li>
<li><a href="webtg_sinasq.aspx" target="main">新浪推广</a></li>
<li><a href="webtg_sohusq.aspx" target="main">搜狐推广</a></li>
<li><a href="hostgl.aspx" target="main">主机管理</a></li>
<li><a href="mailgl.aspx" target="main">邮局管理</a></li>
<li><a href="sup.aspx" target="main">技术支持</a></li>
<li><a href="zilxg.aspx" target="main">修改资料</a></li>
<li><a href="pwdxg.aspx" target="main">修改密码</a></li>
<li><a href="logout.aspx" target="_top">退出登录</a></li>
</ul>
</body>
</html>
