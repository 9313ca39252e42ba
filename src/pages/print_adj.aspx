<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_print_adj" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>print adj</h1></asp:Content>
