<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_print_offer" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>print offer</h1></asp:Content>
