<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_backup_db" %>
<asp:Content ContentPlaceHolderID="main" runat="server"><h1>backup db</h1></asp:Content>
