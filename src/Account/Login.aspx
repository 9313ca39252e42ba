<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="Account_Login" %>
<asp:Content ContentPlaceHolderID="main" runat="server">
<h1>Sign in</h1>
<p>User name <asp:TextBox ID="user_name" runat="server" /></p>
<p>Password <asp:TextBox ID="password" TextMode="Password" runat="server" /></p>
<asp:Button ID="login" Text="Sign in" OnClick="login_Click" runat="server" />
<p><asp:Label ID="msg" runat="server" /></p>
</asp:Content>
