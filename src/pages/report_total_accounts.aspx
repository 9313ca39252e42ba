<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_total_accounts" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>report total accounts</h1></asp:Content>
