<%@ Page Language="C#" AutoEventWireup="false" Inherits="talsatia.manage.zilxg" %>
<html>
<head><meta charset="utf-8"><title>修改资料</title></head>
<body>
<form id="Form1" runat="server">
<h3>修改资料</h3>
<p>用户名：<asp:Label id="showuid" runat="server" /></p>
<p>电子邮件：<asp:TextBox id="email" runat="server" />
<asp:RequiredFieldValidator id="chk_email01" runat="server" ControlToValidate="email" Text="*" ErrorMessage="请输入电子邮件" />
<asp:RegularExpressionValidator id="chk_email02" runat="server" ControlToValidate="email" ValidationExpression="\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" Text="*" ErrorMessage="电子邮件格式不正确" /></p>
<p>性别：<asp:DropDownList id="sex" runat="server"><asp:ListItem>男</asp:ListItem><asp:ListItem>女</asp:ListItem></asp:DropDownList></p>
<p>年龄：<asp:TextBox id="age" runat="server" />
<asp:RequiredFieldValidator id="chk_age01" runat="server" ControlToValidate="age" Text="*" ErrorMessage="请输入年龄" />
<asp:RegularExpressionValidator id="chk_age02" runat="server" ControlToValidate="age" ValidationExpression="\d{1,3}" Text="*" ErrorMessage="年龄只能是数字" /></p>
<p>单位名称（中文）：<asp:TextBox id="orgz" runat="server" />
<asp:RequiredFieldValidator id="chk_orgz01" runat="server" ControlToValidate="orgz" Text="*" ErrorMessage="请输入单位名称（中文）" />
<asp:RegularExpressionValidator id="chk_orgz02" runat="server" ControlToValidate="orgz" ValidationExpression=".{0,50}" Text="*" ErrorMessage="单位名称（中文）不能超过50个字符" /></p>
<p>单位名称（英文）：<asp:TextBox id="orge" runat="server" />
<asp:RequiredFieldValidator id="chk_orge01" runat="server" ControlToValidate="orge" Text="*" ErrorMessage="请输入单位名称（英文）" />
<asp:RegularExpressionValidator id="chk_orge02" runat="server" ControlToValidate="orge" ValidationExpression=".{0,50}" Text="*" ErrorMessage="单位名称（英文）不能超过50个字符" /></p>
<p>姓名（中文）：<asp:TextBox id="usernamez" runat="server" />
<asp:RequiredFieldValidator id="chk_usernamez01" runat="server" ControlToValidate="usernamez" Text="*" ErrorMessage="请输入姓名（中文）" />
<asp:RegularExpressionValidator id="chk_usernamez02" runat="server" ControlToValidate="usernamez" ValidationExpression=".{0,50}" Text="*" ErrorMessage="姓名（中文）不能超过50个字符" /></p>
<p>姓名（英文）：<asp:TextBox id="usernamee" runat="server" />
<asp:RequiredFieldValidator id="chk_usernamee01" runat="server" ControlToValidate="usernamee" Text="*" ErrorMessage="请输入姓名（英文）" />
<asp:RegularExpressionValidator id="chk_usernamee02" runat="server" ControlToValidate="usernamee" ValidationExpression=".{0,50}" Text="*" ErrorMessage="姓名（英文）不能超过50个字符" /></p>
<p>国家（中文）：<asp:TextBox id="govz" runat="server" />
<asp:RequiredFieldValidator id="chk_govz01" runat="server" ControlToValidate="govz" Text="*" ErrorMessage="请输入国家（中文）" />
<asp:RegularExpressionValidator id="chk_govz02" runat="server" ControlToValidate="govz" ValidationExpression=".{0,50}" Text="*" ErrorMessage="国家（中文）不能超过50个字符" /></p>
<p>国家（英文）：<asp:TextBox id="gove" runat="server" />
<asp:RequiredFieldValidator id="chk_gove01" runat="server" ControlToValidate="gove" Text="*" ErrorMessage="请输入国家（英文）" />
<asp:RegularExpressionValidator id="chk_gov02" runat="server" ControlToValidate="gove" ValidationExpression=".{0,50}" Text="*" ErrorMessage="国家（英文）不能超过50个字符" /></p>
<p>省份（中文）：<asp:TextBox id="shengz" runat="server" />
<asp:RequiredFieldValidator id="chk_shengz01" runat="server" ControlToValidate="shengz" Text="*" ErrorMessage="请输入省份（中文）" />
<asp:RegularExpressionValidator id="chk_shengz02" runat="server" ControlToValidate="shengz" ValidationExpression=".{0,50}" Text="*" ErrorMessage="省份（中文）不能超过50个字符" /></p>
<p>省份（英文）：<asp:TextBox id="shenge" runat="server" />
<asp:RequiredFieldValidator id="chk_shenge01" runat="server" ControlToValidate="shenge" Text="*" ErrorMessage="请输入省份（英文）" />
<asp:RegularExpressionValidator id="chk_shenge02" runat="server" ControlToValidate="shenge" ValidationExpression=".{0,50}" Text="*" ErrorMessage="省份（英文）不能超过50个字符" /></p>
<p>城市（中文）：<asp:TextBox id="cityz" runat="server" />
<asp:RequiredFieldValidator id="chk_cityz01" runat="server" ControlToValidate="cityz" Text="*" ErrorMessage="请输入城市（中文）" />
<asp:RegularExpressionValidator id="chk_cityz02" runat="server" ControlToValidate="cityz" ValidationExpression=".{0,50}" Text="*" ErrorMessage="城市（中文）不能超过50个字符" /></p>
<p>城市（英文）：<asp:TextBox id="citye" runat="server" />
<asp:RequiredFieldValidator id="chk_citye01" runat="server" ControlToValidate="citye" Text="*" ErrorMessage="请输入城市（英文）" />
<asp:RegularExpressionValidator id="chk_citye02" runat="server" ControlToValidate="citye" ValidationExpression=".{0,50}" Text="*" ErrorMessage="城市（英文）不能超过50个字符" /></p>
<p>地址（中文）：<asp:TextBox id="addressz" runat="server" />
<asp:RequiredFieldValidator id="chk_addressz01" runat="server" ControlToValidate="addressz" Text="*" ErrorMessage="请输入地址（中文）" />
<asp:RegularExpressionValidator id="chk_addressz02" runat="server" ControlToValidate="addressz" ValidationExpression=".{0,50}" Text="*" ErrorMessage="地址（中文）不能超过50个字符" /></p>
<p>地址（英文）：<asp:TextBox id="addresse" runat="server" />
<asp:RequiredFieldValidator id="chk_addresse01" runat="server" ControlToValidate="addresse" Text="*" ErrorMessage="请输入地址（英文）" />
<asp:RegularExpressionValidator id="chk_addresse02" runat="server" ControlToValidate="addresse" ValidationExpression=".{0,50}" Text="*" ErrorMessage="地址（英文）不能超过50个字符" /></p>
<p>邮政编码：<asp:TextBox id="postnumber" runat="server" />
<asp:RequiredFieldValidator id="chk_postnumber01" runat="server" ControlToValidate="postnumber" Text="*" ErrorMessage="请输入邮政编码" />
<asp:RegularExpressionValidator id="chk_postnumber02" runat="server" ControlToValidate="postnumber" ValidationExpression="\d{6}" Text="*" ErrorMessage="邮政编码应为6位数字" /></p>
<p>电话：<asp:TextBox id="tel" runat="server" />
<asp:RequiredFieldValidator id="chk_tel01" runat="server" ControlToValidate="tel" Text="*" ErrorMessage="请输入电话" /></p>
<p>QQ：<asp:TextBox id="oicq" runat="server" /></p>
<p>传真：<asp:TextBox id="fax" runat="server" /></p>
<asp:Button id="btnSubmit" runat="server" Text="保存" />
<asp:ValidationSummary id="chkall" runat="server" />
</form>
</body>
</html>
