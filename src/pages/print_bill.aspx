<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_print_bill" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>print bill</h1></asp:Content>
