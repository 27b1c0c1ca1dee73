<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manageadmin.addadmin" %>
<html>
<head><meta charset="utf-8"><title>添加管理员</title></head>
<body>
<h3>添加管理员</h3>
<p><a href="index.aspx">返回</a></p>
</body>
</html>
