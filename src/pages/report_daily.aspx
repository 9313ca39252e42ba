<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_daily" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>report daily</h1></asp:Content>
