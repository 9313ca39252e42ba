<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_items_details" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>report items details</h1></asp:Content>
