<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_excel_import_account" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>excel import account</h1></asp:Content>
