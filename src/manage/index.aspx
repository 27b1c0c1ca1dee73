<%@ Page Language="C#" %>
<html>
<head><meta charset="utf-8"><title>客户控制面板</title></head>
<frameset cols="180,*">
<frame name="left" src="left.aspx">
<frame name="main" src="main.aspx">
</frameset>
</html>
