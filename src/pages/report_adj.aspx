<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_adj" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>report adj</h1></asp:Content>
