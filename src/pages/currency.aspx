<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_currency" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>currency</h1></asp:Content>
