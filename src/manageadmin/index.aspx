<%@ Page Language="C#" %>
<html>
<head><meta charset="utf-8"><title>后台管理</title></head>
<body>
<h3>后台管理</h3>
<ul>
<li><a href="goodlist.aspx">订单列表</a></li>
<li><a href="addadmin.aspx">添加管理员</a></li>
<li><a href="admingl.aspx">管理员管理</a></li>
<li><a href="logout.aspx">退出登录</a></li>
</ul>
</body>
</html>
