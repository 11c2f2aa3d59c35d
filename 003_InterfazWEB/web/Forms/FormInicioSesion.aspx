<%@ Page Language="C#" AutoEventWireup="false" Inherits="InterfazWEB.Forms.FormInicioSesion" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Inicio de sesión</title>
</head>
<body>
    <form id="form1" runat="server">
        <img id="imgLogo" runat="server" alt="Logo" />
        <div id="errorLogin" runat="server" class="error">
            <asp:Label ID="MensajeError" runat="server" />
        </div>
        <label for="CtrlUsuario">Usuario</label>
        <asp:TextBox ID="CtrlUsuario" runat="server" />
        <label for="CtrlPassword">Contraseña</label>
        <asp:TextBox ID="CtrlPassword" runat="server" TextMode="Password" />
        <asp:Button ID="CtrlIniciarSesion" runat="server" Text="Iniciar sesión" OnClick="OnIniciarSesion" />
    </form>
</body>
</html>
