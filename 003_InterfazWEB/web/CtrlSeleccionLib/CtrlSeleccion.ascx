<%@ Control Language="C#" AutoEventWireup="false" Inherits="InterfazWEB.CtrlSeleccionLib.CtrlSeleccion" %>
<asp:TextBox ID="Identificador" runat="server" ReadOnly="true" /><asp:TextBox ID="Descripcion" runat="server" ReadOnly="true" /><asp:LinkButton ID="Buscar" runat="server" Text="Buscar" OnClick="OnClickSeleccionar" />
