<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_users" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>users</h1></asp:Content>
