<%@ Page Language="C#" AutoEventWireup="false" MasterPageFile="~/Master/Marco.Master" Inherits="InterfazWEB.Forms.FormBase" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="lblNombre" runat="server" Text="Listado" />
    <asp:TextBox ID="txtNombre" runat="server" ReadOnly="true" />
    <asp:TextBox ID="txtDescripcion" runat="server" ReadOnly="true" />
</asp:Content>
