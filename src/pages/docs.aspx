<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_docs" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>docs</h1></asp:Content>
