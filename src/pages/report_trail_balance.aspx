<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_trail_balance" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>report trail balance</h1></asp:Content>
