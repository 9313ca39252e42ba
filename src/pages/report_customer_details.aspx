<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_customer_details" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>report customer details</h1></asp:Content>
