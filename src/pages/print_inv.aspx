<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_print_inv" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>print inv</h1></asp:Content>
