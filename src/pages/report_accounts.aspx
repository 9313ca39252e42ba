<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_accounts" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>report accounts</h1></asp:Content>
