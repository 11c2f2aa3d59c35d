<%@ Page Language="C#" AutoEventWireup="false" MasterPageFile="~/Master/Marco.Master" Inherits="InterfazWEB.Forms.FormProfesional" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="Label2" runat="server" Text="Profesional" />
    <asp:Label ID="lblIdentificador" runat="server" Text="Identificador" />
    <asp:TextBox ID="txtIdentificador" runat="server" />
    <asp:Label ID="lblFechAlta" runat="server" Text="Fecha de alta" />
    <asp:TextBox ID="txtFechaAlta" runat="server" />
    <asp:Label ID="lblNombre" runat="server" Text="Nombre" />
    <asp:TextBox ID="txtNombre" runat="server" />
    <asp:Label ID="lblFechaBaja" runat="server" Text="Fecha de baja" />
    <asp:TextBox ID="txtFechaBaja" runat="server" />
    <asp:Label ID="lblApellidos" runat="server" Text="Apellidos" />
    <asp:TextBox ID="txtApellidos" runat="server" />
    <asp:Label ID="lblLogin" runat="server" Text="Login" />
    <asp:TextBox ID="txtLogin" runat="server" />
    <asp:Label ID="lblPassword" runat="server" Text="Contraseña" />
    <asp:TextBox ID="txtContraseña" runat="server" TextMode="Password" />
</asp:Content>
