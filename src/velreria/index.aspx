<%@ Page Language="C#" %>
<html>
<head><meta charset="utf-8"><title>后台管理</title></head>
<body>
<h3>后台管理</h3>
<ul>
<li><a href="goodlist.aspx">订单列表</a></li>
<li><a href="userlist.aspx">客户列表</a></li>
<li><a href="changepwd.aspx">修改密码</a></li>
<li><a href="logout.aspx">退出登录</a></li>
</ul>
</body>
</html>
