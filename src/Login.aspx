<%@ Page Language="C#" Inherits="Account_Login" %>
<html>
<body>
<form runat="server">
<asp:Label ID="RolesLabel" runat="server" />
<asp:Login ID="Login" runat="server" OnAuthenticate="Login_Authenticate" OnLoginError="Login_LoginError" />
</form>
</body>
</html>
