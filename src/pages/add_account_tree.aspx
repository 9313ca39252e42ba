<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_account_tree" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>add account tree</h1></asp:Content>
