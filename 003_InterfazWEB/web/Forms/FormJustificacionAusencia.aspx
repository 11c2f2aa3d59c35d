<%@ Page Language="C#" AutoEventWireup="false" MasterPageFile="~/Master/Marco.Master" Inherits="InterfazWEB.Forms.FormJustificacionAusencia" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="lblDescripcion" runat="server" Text="Descripción" />
    <asp:TextBox ID="txtDescripcion" runat="server" TextMode="MultiLine" />
    <asp:Label ID="lblFichero" runat="server" Text="Fichero" />
    <asp:FileUpload ID="CtrlFichero" runat="server" />
    <asp:Button ID="CtrlGuardar" runat="server" Text="Guardar" OnClick="OnGuardar" />
    <asp:Label ID="_TextoResultado" runat="server" />
</asp:Content>
