<%@ Page Language="C#" AutoEventWireup="false" MasterPageFile="~/Master/Marco.Master" Inherits="InterfazWEB.Forms.FormCambiarPassword" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="lblNuevoPassword" runat="server" Text="Nueva contraseña" />
    <asp:TextBox ID="CtrlNuevoPassword" runat="server" TextMode="Password" />
    <asp:Button ID="CtrlCambiarPassword" runat="server" Text="Cambiar contraseña" OnClick="OnCambiarPassword" />
</asp:Content>
