<%@ Page Language="C#" AutoEventWireup="false" Inherits="InterfazWEB.Forms.FormSinLicencia" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Sin licencia</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>La licencia no incluye el portal web.</p>
    </form>
</body>
</html>
