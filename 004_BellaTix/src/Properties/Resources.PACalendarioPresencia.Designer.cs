namespace BellaTix.Properties {
    public partial class Resources {
        
        public static string Modulo_GestionVisitas_MatriculaDelVehiculoRelacionadoConLaVisita {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_MatriculaDelVehiculoRelacionadoConLaVisita", resourceCulture);
            }
        }
        
        public static string Modulo_GestionVisitas_Modelo {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Modelo", resourceCulture);
            }
        }
        
        public static string Modulo_GestionVisitas_Observaciones {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Observaciones", resourceCulture);
            }
        }
        
        public static string Modulo_GestionVisitas_Salida {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Salida", resourceCulture);
            }
        }
        
        public static string Modulo_GestionVisitas_SeMuestranLasAsignacionesDelVehiculoALoLargoDe_Etc {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_SeMuestranLasAsignacionesDelVehiculoALoLargoDe_Etc", resourceCulture);
            }
        }
        
        public static string Modulo_GestionVisitas_Vehiculo {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Vehiculo", resourceCulture);
            }
        }
        
        public static string Modulo_GestionVisitas_Vehiculos {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Vehiculos", resourceCulture);
            }
        }
        
        public static string Modulo_GestionVisitas_Visitante {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Visitante", resourceCulture);
            }
        }
        
        public static string Modulo_GestionVisitas_Visitantes {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Visitantes", resourceCulture);
            }
        }
        
        public static string Modulo_GestionVisitas_Visitas {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Visitas", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Modulo_Localizacion {
            get {
                object obj = ResourceManager.GetObject("Modulo_Localizacion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ModuloPresencia_DuraTodaLaJornadaYNoPuedeAsignarseAUnDiaQueYaT_Etc {
            get {
                return ResourceManager.GetString("ModuloPresencia_DuraTodaLaJornadaYNoPuedeAsignarseAUnDiaQueYaT_Etc", resourceCulture);
            }
        }
        
        public static string ModuloPresencia_DuraTodaLaJornadaYPorLoTantoNingpnOtroTipoDeJo_Etc {
            get {
                return ResourceManager.GetString("ModuloPresencia_DuraTodaLaJornadaYPorLoTantoNingpnOtroTipoDeJo_Etc", resourceCulture);
            }
        }
        
        public static string ModuloPresencia_ElDia0 {
            get {
                return ResourceManager.GetString("ModuloPresencia_ElDia0", resourceCulture);
            }
        }
        
        public static string ModuloPresencia_ElDia0ElTrabajador1 {
            get {
                return ResourceManager.GetString("ModuloPresencia_ElDia0ElTrabajador1", resourceCulture);
            }
        }
        
        public static string ModuloPresencia_ElTipoDeJornada {
            get {
                return ResourceManager.GetString("ModuloPresencia_ElTipoDeJornada", resourceCulture);
            }
        }
        
        public static string ModuloPresencia_ElTipoDeJornada0SeSolapariaConElTurno1 {
            get {
                return ResourceManager.GetString("ModuloPresencia_ElTipoDeJornada0SeSolapariaConElTurno1", resourceCulture);
            }
        }
        
        public static string ModuloPresencia_ElTrabajador0NoPuedeRealizarElNuevoTurno1ElDia_Etc {
            get {
                return ResourceManager.GetString("ModuloPresencia_ElTrabajador0NoPuedeRealizarElNuevoTurno1ElDia_Etc", resourceCulture);
            }
        }
        
        public static string ModuloPresencia_ElTrabajador0TieneAsignadoElTipoDeJornada1Que {
            get {
                return ResourceManager.GetString("ModuloPresencia_ElTrabajador0TieneAsignadoElTipoDeJornada1Que", resourceCulture);
            }
        }
        
        public static string ModuloPresencia_LaAccionNoSePuedeRealizarPorqueElTurno0DelDia1_Etc {
            get {
                return ResourceManager.GetString("ModuloPresencia_LaAccionNoSePuedeRealizarPorqueElTurno0DelDia1_Etc", resourceCulture);
            }
        }
        
        public static string ModuloPresencia_NoSePuedeModificarElTurnoDeTipo0ElDia1PorqueSe_Etc {
            get {
                return ResourceManager.GetString("ModuloPresencia_NoSePuedeModificarElTurnoDeTipo0ElDia1PorqueSe_Etc", resourceCulture);
            }
        }
        
        public static string ModuloPresencia_TieneAsociadoUnTipoDeJornadaQueDuraTodoElDiaYP_Etc {
            get {
                return ResourceManager.GetString("ModuloPresencia_TieneAsociadoUnTipoDeJornadaQueDuraTodoElDiaYP_Etc", resourceCulture);
            }
        }
        
        public static string MostrarVentanaBD {
            get {
                return ResourceManager.GetString("MostrarVentanaBD", resourceCulture);
            }
        }
        
        public static string MuestraLaInformacionSobreLaAsignacionActualDeLosPerfilesDeAccesosALosTrabajadores {
            get {
                return ResourceManager.GetString("MuestraLaInformacionSobreLaAsignacionActualDeLosPerfilesDeAccesosALosTrabajadores", resourceCulture);
            }
        }
        
        public static string MuestraLaUltimaZonaALaQueAccedioUnTrabajadorParaElloUtilizaLaConfiguracionAntiPassbackDelSistemaDeAccesos {
            get {
                return ResourceManager.GetString("MuestraLaUltimaZonaALaQueAccedioUnTrabajadorParaElloUtilizaLaConfiguracionAntiPassbackDelSistemaDeAccesos", resourceCulture);
            }
        }
        
        public static string NoCamposSeleccionados {
            get {
                return ResourceManager.GetString("NoCamposSeleccionados", resourceCulture);
            }
        }
        
        public static string NoHayNingúnDispositivoMóvilAsignadoEnLaRegla {
            get {
                return ResourceManager.GetString("NoHayNingúnDispositivoMóvilAsignadoEnLaRegla", resourceCulture);
            }
        }
        
        public static string NoHayNingúnDispositivoMóvilSeleccionadoEnLaRegla {
            get {
                return ResourceManager.GetString("NoHayNingúnDispositivoMóvilSeleccionadoEnLaRegla", resourceCulture);
            }
        }
        
        public static string NombreCampoObligatorio {
            get {
                return ResourceManager.GetString("NombreCampoObligatorio", resourceCulture);
            }
        }
        
        public static string NombreCampoRepetido {
            get {
                return ResourceManager.GetString("NombreCampoRepetido", resourceCulture);
            }
        }
        
        public static string NoSeHaConfiguradoElPuerto {
            get {
                return ResourceManager.GetString("NoSeHaConfiguradoElPuerto", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap NotaDeVoz {
            get {
                object obj = ResourceManager.GetObject("NotaDeVoz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PACalendario_Hoy {
            get {
                return ResourceManager.GetString("PACalendario_Hoy", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AnadeUnTipoDeJornadaALosDefinidosEnLosDiasSele_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AnadeUnTipoDeJornadaALosDefinidosEnLosDiasSele_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AnadirTipoDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AnadirTipoDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AnularPrioridad {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AnularPrioridad", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AplicacionDeLaRuedaDeTurnos {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AplicacionDeLaRuedaDeTurnos", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AplicacionDeTiposDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AplicacionDeTiposDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AplicarElTipoDeJornadaElNpmeroDeVecesIndicado {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AplicarElTipoDeJornadaElNpmeroDeVecesIndicado", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AplicarElTipoDeJornadaHastaLaFechaIndicada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AplicarElTipoDeJornadaHastaLaFechaIndicada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AplicarTiposdeJornadaADias {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AplicarTiposdeJornadaADias", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AsignaElTipoDeJornadaIndicadoALosDiasSeleccion_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AsignaElTipoDeJornadaIndicadoALosDiasSeleccion_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AsignarRuedaDeTurnos {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AsignarRuedaDeTurnos", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_AsignarTipoDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_AsignarTipoDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_CancelarLaAccion {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_CancelarLaAccion", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_CancelarLaAsignacionDeJornadas {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_CancelarLaAsignacionDeJornadas", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ContinuarModificandoLasJornadasDelTipo {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ContinuarModificandoLasJornadasDelTipo", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ContinuarSinModificarLasJornadasDelTipo {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ContinuarSinModificarLasJornadasDelTipo", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_DarPrioridadAEstaJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_DarPrioridadAEstaJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_DarPrioridadAEstaJornadaDesc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_DarPrioridadAEstaJornadaDesc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_DiasDeLaSemana {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_DiasDeLaSemana", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_DiasDeLaSemanaALosQueSeAplicaraElTipoDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_DiasDeLaSemanaALosQueSeAplicaraElTipoDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ElDia {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ElDia", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ElDiaSeleccionadoTieneVariosTiposDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ElDiaSeleccionadoTieneVariosTiposDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_EliminaCualquierAsignacionDeTipoDeJornadaReali_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_EliminaCualquierAsignacionDeTipoDeJornadaReali_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_EliminaElTipoDeJornadaIndicadoDeLosDiasSelecci_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_EliminaElTipoDeJornadaIndicadoDeLosDiasSelecci_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_EliminarUnTipoDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_EliminarUnTipoDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ErroresDetectadosAlRealizarLasAsignaciones {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ErroresDetectadosAlRealizarLasAsignaciones", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_EsNecesarioSeleccionarRueda {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_EsNecesarioSeleccionarRueda", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_EsNecesarioSeleccionarTipoJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_EsNecesarioSeleccionarTipoJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_EstaAccionEliminaraElTipoDeJornadaAsociadoAlCa_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_EstaAccionEliminaraElTipoDeJornadaAsociadoAlCa_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_EstaTratandoDeModificarUnaJornadaDeTipo {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_EstaTratandoDeModificarUnaJornadaDeTipo", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_EstaTratandoDeModificarUnJornadaQueYaHaPasado {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_EstaTratandoDeModificarUnJornadaQueYaHaPasado", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_FechaDesdeLaQueSeAplicaraElTipoDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_FechaDesdeLaQueSeAplicaraElTipoDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_FechaDesdeLaQueSeAplicaraLaRuedaDeTurnos {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_FechaDesdeLaQueSeAplicaraLaRuedaDeTurnos", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_FechaHastaLaQueSeAplicaraElTipoDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_FechaHastaLaQueSeAplicaraElTipoDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_FechaHastaLaQueSeAplicaraLaRuedaDeTurnos {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_FechaHastaLaQueSeAplicaraLaRuedaDeTurnos", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_FinDeLaAplicacionDeLaRueda {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_FinDeLaAplicacionDeLaRueda", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_FinDeLaAplicacionDelTipoDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_FinDeLaAplicacionDelTipoDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_GestionDeJornadas {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_GestionDeJornadas", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_GestionDeRuedasDeTurnos {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_GestionDeRuedasDeTurnos", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_HorarioDeTrabajo {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_HorarioDeTrabajo", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_IndicaLaFechaDesdeLaQueSeAplicaraElTipoDeJorna_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_IndicaLaFechaDesdeLaQueSeAplicaraElTipoDeJorna_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_IndicaLaFechaDesdeLaQueSeAplicaraLaRuedaDeTurn_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_IndicaLaFechaDesdeLaQueSeAplicaraLaRuedaDeTurn_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_IndicarElNpmeroDeVecesQueSeAplicaraLaRueda {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_IndicarElNpmeroDeVecesQueSeAplicaraLaRueda", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_IndicarFechaDeFinDeAplicacionDeLaRueda {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_IndicarFechaDeFinDeAplicacionDeLaRueda", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_IntercambiaLaJornadaSeleccionadaPorLaDeOtroTra_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_IntercambiaLaJornadaSeleccionadaPorLaDeOtroTra_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_IntercambiarJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_IntercambiarJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_IntercambioDeTurnos {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_IntercambioDeTurnos", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_Jornadas {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_Jornadas", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_JornadasConMarcas {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_JornadasConMarcas", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_JornadasSinMarcas {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_JornadasSinMarcas", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_LaAccionNoSeHaRealizado {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_LaAccionNoSeHaRealizado", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_LaFechaDeFinNoPuedeSerMenorQueLaFechaDeInicio {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_LaFechaDeFinNoPuedeSerMenorQueLaFechaDeInicio", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_LaFechaDeFinSeSaleDelRangoPrevisto {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_LaFechaDeFinSeSaleDelRangoPrevisto", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_LaJornadaOriginal {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_LaJornadaOriginal", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_LaRuedaDeTurnosTieneQueAplicarseAlMenosUnaVez {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_LaRuedaDeTurnosTieneQueAplicarseAlMenosUnaVez", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ModificarTodasLasJornadasIndicadas {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ModificarTodasLasJornadasIndicadas", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ModificarUnicamenteLasJornadasDesdeElDiaDeHoyE_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ModificarUnicamenteLasJornadasDesdeElDiaDeHoyE_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_NAplicaciones {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_NAplicaciones", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_NDeDias {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_NDeDias", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_NoSePuedeRealizarLaAsignacionDelTipoDeJornadaP_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_NoSePuedeRealizarLaAsignacionDelTipoDeJornadaP_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_NpmeroDeVecesQueSeAplicaraElTipoDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_NpmeroDeVecesQueSeAplicaraElTipoDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_NpmeroDeVecesQueSeAplicaraLaRuedaDeTurnos {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_NpmeroDeVecesQueSeAplicaraLaRuedaDeTurnos", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_Opcional {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_Opcional", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ParaPoderModificarLasJornadasEnElCalendarioCentro {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ParaPoderModificarLasJornadasEnElCalendarioCentro", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ParaPoderModificarLasJornadasEnElCalendarioPerfil {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ParaPoderModificarLasJornadasEnElCalendarioPerfil", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ParaPoderModificarLasJornadasEnElCalendarioTie_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ParaPoderModificarLasJornadasEnElCalendarioTie_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ParaPoderRestaurarLasJornadasOriginalesCentro {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ParaPoderRestaurarLasJornadasOriginalesCentro", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ParaPoderRestaurarLasJornadasOriginalesEnElCal_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ParaPoderRestaurarLasJornadasOriginalesEnElCal_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_ParaPoderRestaurarLasJornadasOriginalesEnPerfil {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_ParaPoderRestaurarLasJornadasOriginalesEnPerfil", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_PermiteAsignarUnaRuedaDeTurnosAPartirDeLaFecha_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_PermiteAsignarUnaRuedaDeTurnosAPartirDeLaFecha_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_PrioridadSoloaJornadasUnicas {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_PrioridadSoloaJornadasUnicas", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_QuitarAsignacionesDelUsuario {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_QuitarAsignacionesDelUsuario", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_QuitarLaPrioridadAEstaJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_QuitarLaPrioridadAEstaJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_QuitarLaPrioridadAEstaJornadaDesc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_QuitarLaPrioridadAEstaJornadaDesc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_SeIntercambioA {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_SeIntercambioA", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_SeleccioneLaAccionARealizar {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_SeleccioneLaAccionARealizar", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_SeleccioneLaFormaDeIndicarElFinalDeLaAplicacio_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_SeleccioneLaFormaDeIndicarElFinalDeLaAplicacio_Etc", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_SeleccioneLaFormaDeIndicarElFinalDeLaRueda {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_SeleccioneLaFormaDeIndicarElFinalDeLaRueda", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_SinTipoDeJornadaAsociado {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_SinTipoDeJornadaAsociado", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_TieneQueSeleccionarUnTipoDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_TieneQueSeleccionarUnTipoDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_TiposDeJornada {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_TiposDeJornada", resourceCulture);
            }
        }
        
        public static string PACalendarioPresencia_TurnosIntercambiados {
            get {
                return ResourceManager.GetString("PACalendarioPresencia_TurnosIntercambiados", resourceCulture);
            }
        }
        
        public static string PACalendarioPresenciaSede_ParaPoderModificarLasJornadasEnElCalendarioTie_Etc {
            get {
                return ResourceManager.GetString("PACalendarioPresenciaSede_ParaPoderModificarLasJornadasEnElCalendarioTie_Etc", resourceCulture);
            }
        }
        
        public static string PALicencia_AccesosYPresencialPymes {
            get {
                return ResourceManager.GetString("PALicencia_AccesosYPresencialPymes", resourceCulture);
            }
        }
        
        public static string PALicencia_LocalizacionPymes {
            get {
                return ResourceManager.GetString("PALicencia_LocalizacionPymes", resourceCulture);
            }
        }
        
        public static string PARangosHorarios_NoHayRangosHorarios {
            get {
                return ResourceManager.GetString("PARangosHorarios_NoHayRangosHorarios", resourceCulture);
            }
        }
        
        public static string PARangosHorarios_RangosHorarios {
            get {
                return ResourceManager.GetString("PARangosHorarios_RangosHorarios", resourceCulture);
            }
        }
        
        public static string PIN_TieneQueSerNumerico {
            get {
                return ResourceManager.GetString("PIN_TieneQueSerNumerico", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Plano {
            get {
                object obj = ResourceManager.GetObject("Plano", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Plaza {
            get {
                object obj = ResourceManager.GetObject("Plaza", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PlazaGenerica {
            get {
                object obj = ResourceManager.GetObject("PlazaGenerica", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PongaseEnContactoConSuDistribuidor {
            get {
                return ResourceManager.GetString("PongaseEnContactoConSuDistribuidor", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Presencia_Fichaje {
            get {
                object obj = ResourceManager.GetObject("Presencia_Fichaje", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Presencia_Incidencia {
            get {
                object obj = ResourceManager.GetObject("Presencia_Incidencia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Presencia_Vacaciones {
            get {
                object obj = ResourceManager.GetObject("Presencia_Vacaciones", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Program_PlataformaAsistencialHelpNex {
            get {
                return ResourceManager.GetString("Program_PlataformaAsistencialHelpNex", resourceCulture);
            }
        }
        
        public static string Recurso {
            get {
                return ResourceManager.GetString("Recurso", resourceCulture);
            }
        }
        
        public static string Recursos_ElCIUDelTerminalNoPuedeEstarVacio {
            get {
                return ResourceManager.GetString("Recursos_ElCIUDelTerminalNoPuedeEstarVacio", resourceCulture);
            }
        }
        
        public static string Recursos_ElTelefonoDelTerminalNoPuedeEstarVacio {
            get {
                return ResourceManager.GetString("Recursos_ElTelefonoDelTerminalNoPuedeEstarVacio", resourceCulture);
            }
        }
        
        public static string Recursos_ErrorDosTerminalesEnZona {
            get {
                return ResourceManager.GetString("Recursos_ErrorDosTerminalesEnZona", resourceCulture);
            }
        }
        
        public static string Recursos_ErrorEntradaInalambricaRepetida {
            get {
                return ResourceManager.GetString("Recursos_ErrorEntradaInalambricaRepetida", resourceCulture);
            }
        }
        
        public static string Recursos_ErrorEntradaModuloRepetida {
            get {
                return ResourceManager.GetString("Recursos_ErrorEntradaModuloRepetida", resourceCulture);
            }
        }
        
        public static string Recursos_ErrorEntradaRepetida {
            get {
                return ResourceManager.GetString("Recursos_ErrorEntradaRepetida", resourceCulture);
            }
        }
        
        public static string Recursos_ErrorNoTerminalAsociado {
            get {
                return ResourceManager.GetString("Recursos_ErrorNoTerminalAsociado", resourceCulture);
            }
        }
        
        public static string Recursos_ErrorTelefonoRepetido {
            get {
                return ResourceManager.GetString("Recursos_ErrorTelefonoRepetido", resourceCulture);
            }
        }
    }
}
