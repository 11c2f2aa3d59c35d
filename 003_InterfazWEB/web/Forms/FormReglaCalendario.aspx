<%@ Page Language="C#" AutoEventWireup="false" MasterPageFile="~/Master/Marco.Master" Inherits="InterfazWEB.Forms.FormReglaCalendario" %>
<%@ Register TagPrefix="uc" TagName="CtrlSeleccion" Src="~/CtrlSeleccionLib/CtrlSeleccion.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="Label2" runat="server" Text="Regla de calendario" />
    <asp:Label ID="lblIdentificador" runat="server" Text="Identificador" />
    <asp:TextBox ID="txtIdentificador" runat="server" />
    <asp:Label ID="lblLunes" runat="server" Text="Lunes" />
    <asp:TextBox ID="txtLunes" runat="server" />
    <asp:Label ID="lblNombre" runat="server" Text="Nombre" />
    <asp:TextBox ID="txtNombre" runat="server" />
    <asp:Label ID="lblMartes" runat="server" Text="Martes" />
    <asp:TextBox ID="txtMartes" runat="server" />
    <asp:Label ID="lblDescripcion" runat="server" Text="Descripción" />
    <asp:TextBox ID="txtDescripcion" runat="server" />
    <asp:Label ID="lblMiercoles" runat="server" Text="Miércoles" />
    <asp:TextBox ID="txtMiercoles" runat="server" />
    <uc:CtrlSeleccion ID="Prueba" runat="server" Tipo="ReglaCalendario" Width="200" />
    <asp:Label ID="lblJueves" runat="server" Text="Jueves" />
    <asp:TextBox ID="txtJueves" runat="server" />
    <asp:Label ID="lblViernes" runat="server" Text="Viernes" />
    <asp:TextBox ID="txtViernes" runat="server" />
    <asp:Label ID="lblSabado" runat="server" Text="Sábado" />
    <asp:TextBox ID="txtSabado" runat="server" />
    <asp:Label ID="lblDomingo" runat="server" Text="Domingo" />
    <asp:TextBox ID="txtDomingo" runat="server" />
</asp:Content>
