<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_print_inv_check" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>print inv check</h1></asp:Content>
