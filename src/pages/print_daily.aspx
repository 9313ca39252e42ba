<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_print_daily" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>print daily</h1></asp:Content>
