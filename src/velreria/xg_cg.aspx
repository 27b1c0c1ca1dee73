<%@ Page Language="C#" %>
<html>
<head><meta charset="utf-8"><title>修改成功</title></head>
<body>
<h3>您的资料已修改成功。</h3>
</body>
</html>
