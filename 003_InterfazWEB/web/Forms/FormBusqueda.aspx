<%@ Page Language="C#" AutoEventWireup="false" MasterPageFile="~/Master/Marco.Master" Inherits="InterfazWEB.Forms.FormBusqueda" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script type="text/javascript">
        function OnPulsadoObjeto(tipo, id) {
            document.getElementById('<%= txtTipo.ClientID %>').value = tipo;
            document.getElementById('<%= txtIdentificador.ClientID %>').value = id;
            document.forms[0].submit();
        }
    </script>
    <asp:TextBox ID="txtCriterio" runat="server" />
    <asp:Button ID="btnBuscar" runat="server" Text="Buscar" />
    <asp:Panel ID="pnlSeleccion" runat="server" style="display:none">
        <asp:TextBox ID="txtTipo" runat="server" />
        <asp:TextBox ID="txtIdentificador" runat="server" />
    </asp:Panel>
    <asp:Table ID="Table1" runat="server" />
</asp:Content>
