<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_print_doc" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>print doc</h1></asp:Content>
