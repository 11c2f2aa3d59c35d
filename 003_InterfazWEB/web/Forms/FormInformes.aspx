<%@ Page Language="C#" AutoEventWireup="false" MasterPageFile="~/Master/Marco.Master" Inherits="InterfazWEB.Forms.FormInformes" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Literal ID="nombreSeccion" runat="server" /></h2>
    <h1><asp:Literal ID="nombreInforme" runat="server" /></h1>
    <div id="divFiltros" runat="server" class="row filtros"></div>
    <div id="rowErrores" runat="server" class="row" style="display:none">
        <div id="divErrores" runat="server" class="error">
            <asp:Label ID="_TextoError" runat="server" />
        </div>
    </div>
    <asp:GridView ID="_Grid" runat="server" AutoGenerateColumns="true" AllowSorting="true" AllowPaging="true" PageSize="50"
        OnPageIndexChanged="_Grid_PageIndexChanged" OnPageIndexChanging="_Grid_PageIndexChanging"
        OnSorting="_Grid_Sorting" OnDataBound="_Grid_DataBound" OnRowDataBound="_Grid_RowDataBound" />
</asp:Content>
