<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_bill" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>add bill</h1></asp:Content>
