<%@ Page Language="C#" %>
<html>
<head><meta charset="utf-8"><title>提交成功</title></head>
<body>
<h3>您的申请已收到，我们会尽快与您联系。</h3>
</body>
</html>
