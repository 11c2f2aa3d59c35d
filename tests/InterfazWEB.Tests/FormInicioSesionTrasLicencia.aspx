<%@ Page Language="C#" AutoEventWireup="false" Inherits="InterfazWEB.Forms.FormBase" %>
<%@ Import Namespace="InterfazWEB" %>
<%@ Import Namespace="PelveBex" %>
<%--
    Test data (tests/InterfazWEB.Tests): the one page the tests' copy of the site adds; the real
    FormInicioSesion is untouched and still sends everyone to FormSinLicencia. This is
    FormInicioSesion's sign-in from where its licence check ends: instead of the licence read from
    the database (none here) the session's controller gets the default licence instance the
    desktop client also falls back to (PGFContenedorCliente.LeerLicencia), and signs in as
    FormInicioSesion.OnIniciarSesion does. FormBase.OnLoad makes it the active form.
--%>
<script runat="server">
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        InterfazWEB.Utilidades.Inicio.CargarTablaTipos();
    }

    protected void OnIniciarSesion(object sender, EventArgs e)
    {
        try
        {
            ControladorEventos controlador = Session["Controlador"] as ControladorEventos;
            controlador.AccesoDatos.Licencia = (PGLicencia)Activator.CreateInstance(PGLicencia.ClaseLicencia);
            controlador.OnIniciarSesion(CtrlUsuario.Text, CtrlPassword.Text);
        }
        catch (Exception m)
        {
            MensajeError.Text = m.Message;
        }
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Inicio de sesión</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="MensajeError" runat="server" />
        <asp:TextBox ID="CtrlUsuario" runat="server" />
        <asp:TextBox ID="CtrlPassword" runat="server" TextMode="Password" />
        <asp:Button ID="CtrlIniciarSesion" runat="server" Text="Iniciar sesión" OnClick="OnIniciarSesion" />
    </form>
</body>
</html>
