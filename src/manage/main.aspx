<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.main" %>
<html>
<head><meta charset="utf-8"><title>欢迎</title></head>
<body>
<h3>欢迎使用客户控制面板</h3>
<p>请从左边的菜单选择要办理的业务。</p>
</body>
</html>
