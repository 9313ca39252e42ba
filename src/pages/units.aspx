<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_units" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>units</h1></asp:Content>
