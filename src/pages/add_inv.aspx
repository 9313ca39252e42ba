<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_inv" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>add inv</h1></asp:Content>
