<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_move" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>add move</h1></asp:Content>
