<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manageadmin.admingl" %>
<html>
<head><meta charset="utf-8"><title>管理员管理</title></head>
<body>
<h3>管理员管理</h3>
<p><a href="index.aspx">返回</a></p>
</body>
</html>
