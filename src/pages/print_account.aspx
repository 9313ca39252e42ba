<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_print_account" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>print account</h1></asp:Content>
