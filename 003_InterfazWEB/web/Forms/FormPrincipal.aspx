<%@ Page Language="C#" AutoEventWireup="false" MasterPageFile="~/Master/Marco.Master" Inherits="InterfazWEB.Forms.FormPrincipal" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Web Qualeto</h1>
    <div id="textoPopup" runat="server" class="popup"></div>
</asp:Content>
