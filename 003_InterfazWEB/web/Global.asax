<%@ Application Language="C#" Inherits="InterfazWEB.Global" %>
