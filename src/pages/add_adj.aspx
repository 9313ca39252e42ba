<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_adj" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>add adj</h1></asp:Content>
