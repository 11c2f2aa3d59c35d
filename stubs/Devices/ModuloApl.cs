// Stand-in for the touch-screen terminal application module (ModuloApl): the parameter tags
// that TerminalIPPantallaTactil writes, written from that caller. The numbers only need to be
// distinct from the terminal's own numeric tags, which the same configuration also writes.
namespace ModuloApl
{
    public enum TagEnum
    {
        HabilitarMenuAlarmas = 9001,
        HabilitarMenuPresencia,
        HabilitarMenuTareas,
        HabilitarMenuTelefonia,
        HabilitarMenuMegafonia,
        SolicitarIdentificaciónMenuAlarmasPresenciaTareas,
        TiempoInactividadPasarTablero,
        TiempoInactividadSaltarSalvaPantalla,
        TiempoInactividadApagarPantalla,
        LuminosidadPantalla,
        HabilitarBotonAlarmaMenuPrincipal,
        HabilitarBotonPresenciaMenuPrincipal,
        HabilitarBotonMedicoMenuPrincipal,
        HabilitarBotonAlarmaMenuPrincipalPaciente,
        HabilitarBotonPresenciaMenuPrincipalPaciente,
        HabilitarBotonMedicoMenuPrincipalPaciente,
        HabilitarBotonMedicoMenuPrincipalPersonal,
        PermitirAceptarAlarmasMenuAlarmas,
        PermitirAtenderAlarmasMenuAlarmas,
        PermitirCodificarAlarmasMenuAlarmas,
        PermitirCodificarAlarmasMenuTareas,
        NotificacionAcusticaAlTocar,
        MostrarAlarmasPresenciaOtrasZonas,
        MostrarBarraSuperiorAccesoRapido,
        AmpliarImagenSalvapantallas,
        NoIdentificarParaCambioUsuario,
        InterfazMenuPrincipalPaciente,
        InterfazSeleccionMotivosCodificacion,
        InterfazCodificacionMotivo,
        TipoTemaInterfaz,
        UtilizarTraduccionNotasVoz,
        DireccionIPAplicacionNotasVoz,
        PuertoTCPAplicacionNotasVoz
    }
}
