<%@ Page Language="C#" %>
<html>
<body>
<asp:LoginName runat="server" />
</body>
</html>
