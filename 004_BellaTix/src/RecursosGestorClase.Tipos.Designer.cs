namespace BellaTix {
    public partial class RecursosGestorClase {
        
        public static string TipoAutodescolgado_TIEMPO_INDICADO {
            get {
                return ResourceManager.GetString("TipoAutodescolgado_TIEMPO_INDICADO", resourceCulture);
            }
        }
        
        public static string TipoBitsDatos__7 {
            get {
                return ResourceManager.GetString("TipoBitsDatos__7", resourceCulture);
            }
        }
        
        public static string TipoBitsDatos__8 {
            get {
                return ResourceManager.GetString("TipoBitsDatos__8", resourceCulture);
            }
        }
        
        public static string TipoBitsDatos__9 {
            get {
                return ResourceManager.GetString("TipoBitsDatos__9", resourceCulture);
            }
        }
        
        public static string TipoBitsStop__0 {
            get {
                return ResourceManager.GetString("TipoBitsStop__0", resourceCulture);
            }
        }
        
        public static string TipoBitsStop__1 {
            get {
                return ResourceManager.GetString("TipoBitsStop__1", resourceCulture);
            }
        }
        
        public static string TipoBitsStop__1_5 {
            get {
                return ResourceManager.GetString("TipoBitsStop__1_5", resourceCulture);
            }
        }
        
        public static string TipoBitsStop__2 {
            get {
                return ResourceManager.GetString("TipoBitsStop__2", resourceCulture);
            }
        }
        
        public static string TipoBPS__115200 {
            get {
                return ResourceManager.GetString("TipoBPS__115200", resourceCulture);
            }
        }
        
        public static string TipoBPS__1200 {
            get {
                return ResourceManager.GetString("TipoBPS__1200", resourceCulture);
            }
        }
        
        public static string TipoBPS__19200 {
            get {
                return ResourceManager.GetString("TipoBPS__19200", resourceCulture);
            }
        }
        
        public static string TipoBPS__2400 {
            get {
                return ResourceManager.GetString("TipoBPS__2400", resourceCulture);
            }
        }
        
        public static string TipoBPS__28800 {
            get {
                return ResourceManager.GetString("TipoBPS__28800", resourceCulture);
            }
        }
        
        public static string TipoBPS__4800 {
            get {
                return ResourceManager.GetString("TipoBPS__4800", resourceCulture);
            }
        }
        
        public static string TipoBPS__57600 {
            get {
                return ResourceManager.GetString("TipoBPS__57600", resourceCulture);
            }
        }
        
        public static string TipoBPS__9600 {
            get {
                return ResourceManager.GetString("TipoBPS__9600", resourceCulture);
            }
        }
        
        public static string TipoCentralIP_OXO {
            get {
                return ResourceManager.GetString("TipoCentralIP_OXO", resourceCulture);
            }
        }
        
        public static string TipoCentralita_AASTRA_A5000 {
            get {
                return ResourceManager.GetString("TipoCentralita_AASTRA_A5000", resourceCulture);
            }
        }
        
        public static string TipoCentralita_NEC_SV8100 {
            get {
                return ResourceManager.GetString("TipoCentralita_NEC_SV8100", resourceCulture);
            }
        }
        
        public static string TipoCentralita_OXE {
            get {
                return ResourceManager.GetString("TipoCentralita_OXE", resourceCulture);
            }
        }
        
        public static string TipoCentralita_OXO {
            get {
                return ResourceManager.GetString("TipoCentralita_OXO", resourceCulture);
            }
        }
        
        public static string TipoCentralita_SIEMENS_HIPATH3000 {
            get {
                return ResourceManager.GetString("TipoCentralita_SIEMENS_HIPATH3000", resourceCulture);
            }
        }
        
        public static string TipoCodigoNegocio_Cama {
            get {
                return ResourceManager.GetString("TipoCodigoNegocio_Cama", resourceCulture);
            }
        }
        
        public static string TipoCodigoNegocio_HabitacionCama {
            get {
                return ResourceManager.GetString("TipoCodigoNegocio_HabitacionCama", resourceCulture);
            }
        }
        
        public static string TipoConfigFirewall_DIRECCION_NAT {
            get {
                return ResourceManager.GetString("TipoConfigFirewall_DIRECCION_NAT", resourceCulture);
            }
        }
        
        public static string TipoConfigFirewall_SIN_NAT {
            get {
                return ResourceManager.GetString("TipoConfigFirewall_SIN_NAT", resourceCulture);
            }
        }
        
        public static string TipoConfigFirewall_USAR_ICE {
            get {
                return ResourceManager.GetString("TipoConfigFirewall_USAR_ICE", resourceCulture);
            }
        }
        
        public static string TipoConfigFirewall_USAR_STUN {
            get {
                return ResourceManager.GetString("TipoConfigFirewall_USAR_STUN", resourceCulture);
            }
        }
        
        public static string TipoDispositivo {
            get {
                return ResourceManager.GetString("TipoDispositivo", resourceCulture);
            }
        }
        
        public static string TipoDispositivo_D {
            get {
                return ResourceManager.GetString("TipoDispositivo_D", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Bascula_Peso {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Bascula_Peso", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_No_Aplica {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_No_Aplica", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Pulsioximetro_IP {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Pulsioximetro_IP", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Pulsioximetro_Pulso {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Pulsioximetro_Pulso", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Pulsioximetro_Respiraciones {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Pulsioximetro_Respiraciones", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Pulsioximetro_SpO2 {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Pulsioximetro_SpO2", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Tensiometro_Diastolico {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Tensiometro_Diastolico", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Tensiometro_Pulso {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Tensiometro_Pulso", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Tensiometro_Sistolico {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Tensiometro_Sistolico", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Termometro_Modo {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Termometro_Modo", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Termometro_Temperatura {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Termometro_Temperatura", resourceCulture);
            }
        }
        
        public static string TipoDispositivoBluetooth_Termometro_Unidad {
            get {
                return ResourceManager.GetString("TipoDispositivoBluetooth_Termometro_Unidad", resourceCulture);
            }
        }
        
        public static string TipoDispositivoKimaldi_Accesos {
            get {
                return ResourceManager.GetString("TipoDispositivoKimaldi_Accesos", resourceCulture);
            }
        }
        
        public static string TipoDispositivoKimaldi_Accesos_O_Presencia {
            get {
                return ResourceManager.GetString("TipoDispositivoKimaldi_Accesos_O_Presencia", resourceCulture);
            }
        }
        
        public static string TipoDispositivoKimaldi_Accesos_Y_Presencia {
            get {
                return ResourceManager.GetString("TipoDispositivoKimaldi_Accesos_Y_Presencia", resourceCulture);
            }
        }
        
        public static string TipoDispositivoKimaldi_Presencia {
            get {
                return ResourceManager.GetString("TipoDispositivoKimaldi_Presencia", resourceCulture);
            }
        }
        
        public static string TipoDispositivoRFID_Adhesivo {
            get {
                return ResourceManager.GetString("TipoDispositivoRFID_Adhesivo", resourceCulture);
            }
        }
        
        public static string TipoDispositivoRFID_Llavero {
            get {
                return ResourceManager.GetString("TipoDispositivoRFID_Llavero", resourceCulture);
            }
        }
        
        public static string TipoDispositivoRFID_Otro {
            get {
                return ResourceManager.GetString("TipoDispositivoRFID_Otro", resourceCulture);
            }
        }
        
        public static string TipoDispositivoRFID_Tag {
            get {
                return ResourceManager.GetString("TipoDispositivoRFID_Tag", resourceCulture);
            }
        }
        
        public static string TipoDispositivoRFID_Tarjeta {
            get {
                return ResourceManager.GetString("TipoDispositivoRFID_Tarjeta", resourceCulture);
            }
        }
        
        public static string TipoFlujo_HARDWARE {
            get {
                return ResourceManager.GetString("TipoFlujo_HARDWARE", resourceCulture);
            }
        }
        
        public static string TipoFlujo_NINGUNO {
            get {
                return ResourceManager.GetString("TipoFlujo_NINGUNO", resourceCulture);
            }
        }
        
        public static string TipoFlujo_SOFTWARE {
            get {
                return ResourceManager.GetString("TipoFlujo_SOFTWARE", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_1 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_1", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_10 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_10", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_11 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_11", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_12 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_12", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_2 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_2", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_3 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_3", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_4 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_4", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_5 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_5", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_6 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_6", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_7 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_7", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_8 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_8", resourceCulture);
            }
        }
        
        public static string TipoFormatoFecha_TipoFormatoFecha_9 {
            get {
                return ResourceManager.GetString("TipoFormatoFecha_TipoFormatoFecha_9", resourceCulture);
            }
        }
        
        public static string TipoGrupoActiveDirectory {
            get {
                return ResourceManager.GetString("TipoGrupoActiveDirectory", resourceCulture);
            }
        }
        
        public static string TipoGrupoActiveDirectory_D {
            get {
                return ResourceManager.GetString("TipoGrupoActiveDirectory_D", resourceCulture);
            }
        }
        
        public static string TipoGrupoActiveDirectory_GrupoActiveDirectory {
            get {
                return ResourceManager.GetString("TipoGrupoActiveDirectory_GrupoActiveDirectory", resourceCulture);
            }
        }
        
        public static string TipoGrupoActiveDirectory_GrupoActiveDirectory_D {
            get {
                return ResourceManager.GetString("TipoGrupoActiveDirectory_GrupoActiveDirectory_D", resourceCulture);
            }
        }
        
        public static string TipoIdentificacion_DESHABILITADO {
            get {
                return ResourceManager.GetString("TipoIdentificacion_DESHABILITADO", resourceCulture);
            }
        }
        
        public static string TipoIdentificacion_FFFFFFFF {
            get {
                return ResourceManager.GetString("TipoIdentificacion_FFFFFFFF", resourceCulture);
            }
        }
        
        public static string TipoIdentificacion_PIN {
            get {
                return ResourceManager.GetString("TipoIdentificacion_PIN", resourceCulture);
            }
        }
        
        public static string TipoIdentificacion_RFID {
            get {
                return ResourceManager.GetString("TipoIdentificacion_RFID", resourceCulture);
            }
        }
        
        public static string TipoIdentificacion_SESION_ABIERTA {
            get {
                return ResourceManager.GetString("TipoIdentificacion_SESION_ABIERTA", resourceCulture);
            }
        }
        
        public static string TipoIdentificacion_SIEMPRE {
            get {
                return ResourceManager.GetString("TipoIdentificacion_SIEMPRE", resourceCulture);
            }
        }
        
        public static string TipoIdentificacionSinSiempre_DESHABILITADO {
            get {
                return ResourceManager.GetString("TipoIdentificacionSinSiempre_DESHABILITADO", resourceCulture);
            }
        }
        
        public static string TipoIdentificacionSinSiempre_PIN {
            get {
                return ResourceManager.GetString("TipoIdentificacionSinSiempre_PIN", resourceCulture);
            }
        }
        
        public static string TipoIdentificacionSinSiempre_RFID {
            get {
                return ResourceManager.GetString("TipoIdentificacionSinSiempre_RFID", resourceCulture);
            }
        }
        
        public static string TipoIdentificacionSinSiempre_SESION_ABIERTA {
            get {
                return ResourceManager.GetString("TipoIdentificacionSinSiempre_SESION_ABIERTA", resourceCulture);
            }
        }
        
        public static string TipoIdiomaAudio_AA {
            get {
                return ResourceManager.GetString("TipoIdiomaAudio_AA", resourceCulture);
            }
        }
        
        public static string TipoIdiomaAudio_AB {
            get {
                return ResourceManager.GetString("TipoIdiomaAudio_AB", resourceCulture);
            }
        }
        
        public static string TipoIdiomaAudio_BR {
            get {
                return ResourceManager.GetString("TipoIdiomaAudio_BR", resourceCulture);
            }
        }
        
        public static string TipoIdiomaAudio_CA {
            get {
                return ResourceManager.GetString("TipoIdiomaAudio_CA", resourceCulture);
            }
        }
        
        public static string TipoIdiomaAudio_EN {
            get {
                return ResourceManager.GetString("TipoIdiomaAudio_EN", resourceCulture);
            }
        }
        
        public static string TipoIdiomaAudio_ES {
            get {
                return ResourceManager.GetString("TipoIdiomaAudio_ES", resourceCulture);
            }
        }
        
        public static string TipoIdiomaAudio_FR {
            get {
                return ResourceManager.GetString("TipoIdiomaAudio_FR", resourceCulture);
            }
        }
        
        public static string TipoIdiomaAudio_PT {
            get {
                return ResourceManager.GetString("TipoIdiomaAudio_PT", resourceCulture);
            }
        }
        
        public static string TipoIdiomaWeb_BR {
            get {
                return ResourceManager.GetString("TipoIdiomaWeb_BR", resourceCulture);
            }
        }
        
        public static string TipoIdiomaWeb_EN {
            get {
                return ResourceManager.GetString("TipoIdiomaWeb_EN", resourceCulture);
            }
        }
        
        public static string TipoIdiomaWeb_ES {
            get {
                return ResourceManager.GetString("TipoIdiomaWeb_ES", resourceCulture);
            }
        }
        
        public static string TipoIdiomaWeb_FR {
            get {
                return ResourceManager.GetString("TipoIdiomaWeb_FR", resourceCulture);
            }
        }
        
        public static string TipoIdiomaWeb_PT {
            get {
                return ResourceManager.GetString("TipoIdiomaWeb_PT", resourceCulture);
            }
        }
        
        public static string TipoInterfazCodificacionMotivos_Icono_Lista {
            get {
                return ResourceManager.GetString("TipoInterfazCodificacionMotivos_Icono_Lista", resourceCulture);
            }
        }
        
        public static string TipoInterfazCodificacionMotivos_Lista {
            get {
                return ResourceManager.GetString("TipoInterfazCodificacionMotivos_Lista", resourceCulture);
            }
        }
        
        public static string TipoInterfazSeleccionMotivos_Lista {
            get {
                return ResourceManager.GetString("TipoInterfazSeleccionMotivos_Lista", resourceCulture);
            }
        }
        
        public static string TipoInterfazSeleccionMotivos_Mosaico {
            get {
                return ResourceManager.GetString("TipoInterfazSeleccionMotivos_Mosaico", resourceCulture);
            }
        }
        
        public static string TipoLectorZKTeco_Accesos {
            get {
                return ResourceManager.GetString("TipoLectorZKTeco_Accesos", resourceCulture);
            }
        }
        
        public static string TipoLectorZKTeco_Accesos_Presencia {
            get {
                return ResourceManager.GetString("TipoLectorZKTeco_Accesos_Presencia", resourceCulture);
            }
        }
        
        public static string TipoMigracion_ActiveDirectory {
            get {
                return ResourceManager.GetString("TipoMigracion_ActiveDirectory", resourceCulture);
            }
        }
        
        public static string TipoMigracion_ResiPlus {
            get {
                return ResourceManager.GetString("TipoMigracion_ResiPlus", resourceCulture);
            }
        }
        
        public static string TipoMigracion_ResiPlusWS {
            get {
                return ResourceManager.GetString("TipoMigracion_ResiPlusWS", resourceCulture);
            }
        }
        
        public static string TipoModeloTerminal_BA1200 {
            get {
                return ResourceManager.GetString("TipoModeloTerminal_BA1200", resourceCulture);
            }
        }
        
        public static string TipoModeloTerminal_BA2100 {
            get {
                return ResourceManager.GetString("TipoModeloTerminal_BA2100", resourceCulture);
            }
        }
        
        public static string TipoModeloTerminal_Fenbenia {
            get {
                return ResourceManager.GetString("TipoModeloTerminal_Fenbenia", resourceCulture);
            }
        }
        
        public static string TipoModeloTerminal_Portero {
            get {
                return ResourceManager.GetString("TipoModeloTerminal_Portero", resourceCulture);
            }
        }
        
        public static string TipoModeloUCR_BA12 {
            get {
                return ResourceManager.GetString("TipoModeloUCR_BA12", resourceCulture);
            }
        }
        
        public static string TipoModeloUCR_BA14 {
            get {
                return ResourceManager.GetString("TipoModeloUCR_BA14", resourceCulture);
            }
        }
        
        public static string TipoModeloUCR_BA20 {
            get {
                return ResourceManager.GetString("TipoModeloUCR_BA20", resourceCulture);
            }
        }
        
        public static string TipoModoEnvio_PRIMERO {
            get {
                return ResourceManager.GetString("TipoModoEnvio_PRIMERO", resourceCulture);
            }
        }
        
        public static string TipoModoEnvio_SECUENCIAL {
            get {
                return ResourceManager.GetString("TipoModoEnvio_SECUENCIAL", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_NADA {
            get {
                return ResourceManager.GetString("TipoNotificacion_NADA", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_SONORA {
            get {
                return ResourceManager.GetString("TipoNotificacion_SONORA", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_VISUAL {
            get {
                return ResourceManager.GetString("TipoNotificacion_VISUAL", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_VISUAL_SONORA {
            get {
                return ResourceManager.GetString("TipoNotificacion_VISUAL_SONORA", resourceCulture);
            }
        }
        
        public static string TipoParidad_ESPACIO {
            get {
                return ResourceManager.GetString("TipoParidad_ESPACIO", resourceCulture);
            }
        }
        
        public static string TipoParidad_IMPAR {
            get {
                return ResourceManager.GetString("TipoParidad_IMPAR", resourceCulture);
            }
        }
        
        public static string TipoParidad_MARCA {
            get {
                return ResourceManager.GetString("TipoParidad_MARCA", resourceCulture);
            }
        }
        
        public static string TipoParidad_NINGUNA {
            get {
                return ResourceManager.GetString("TipoParidad_NINGUNA", resourceCulture);
            }
        }
        
        public static string TipoParidad_PAR {
            get {
                return ResourceManager.GetString("TipoParidad_PAR", resourceCulture);
            }
        }
        
        public static string TipoPerifericoTerminalFenbenia_DESCONOCIDO {
            get {
                return ResourceManager.GetString("TipoPerifericoTerminalFenbenia_DESCONOCIDO", resourceCulture);
            }
        }
        
        public static string TipoPerifericoTerminalFenbenia_ENTRADA_RF {
            get {
                return ResourceManager.GetString("TipoPerifericoTerminalFenbenia_ENTRADA_RF", resourceCulture);
            }
        }
        
        public static string TipoPerifericoTerminalFenbenia_ENTRADAS4_2 {
            get {
                return ResourceManager.GetString("TipoPerifericoTerminalFenbenia_ENTRADAS4_2", resourceCulture);
            }
        }
        
        public static string TipoPerifericoTerminalFenbenia_LUZ_ALARMA {
            get {
                return ResourceManager.GetString("TipoPerifericoTerminalFenbenia_LUZ_ALARMA", resourceCulture);
            }
        }
        
        public static string TipoPerifericoTerminalFenbenia_PULSADOR_INALAMBRICO {
            get {
                return ResourceManager.GetString("TipoPerifericoTerminalFenbenia_PULSADOR_INALAMBRICO", resourceCulture);
            }
        }
        
        public static string TipoPerifericoTerminalFenbenia_RELE_REMOTO {
            get {
                return ResourceManager.GetString("TipoPerifericoTerminalFenbenia_RELE_REMOTO", resourceCulture);
            }
        }
        
        public static string TipoPerifericoTerminalFenbenia_RFID {
            get {
                return ResourceManager.GetString("TipoPerifericoTerminalFenbenia_RFID", resourceCulture);
            }
        }
        
        public static string TipoPerifericoTerminalFenbenia_SENSOR_CAMA {
            get {
                return ResourceManager.GetString("TipoPerifericoTerminalFenbenia_SENSOR_CAMA", resourceCulture);
            }
        }
        
        public static string TipoPerifericoTerminalFenbenia_TIRADOR_INALAMBRICO {
            get {
                return ResourceManager.GetString("TipoPerifericoTerminalFenbenia_TIRADOR_INALAMBRICO", resourceCulture);
            }
        }
        
        public static string TipoPerifericoTerminalFenbenia_UCR {
            get {
                return ResourceManager.GetString("TipoPerifericoTerminalFenbenia_UCR", resourceCulture);
            }
        }
        
        public static string TipoPrioridadAlarma_ALARMASINAUDIO {
            get {
                return ResourceManager.GetString("TipoPrioridadAlarma_ALARMASINAUDIO", resourceCulture);
            }
        }
        
        public static string TipoPrioridadAlarma_ALARMASINAUDIOSOLONOCHE {
            get {
                return ResourceManager.GetString("TipoPrioridadAlarma_ALARMASINAUDIOSOLONOCHE", resourceCulture);
            }
        }
        
        public static string TipoPrioridadAlarma_ALARMASOLONOCHE {
            get {
                return ResourceManager.GetString("TipoPrioridadAlarma_ALARMASOLONOCHE", resourceCulture);
            }
        }
        
        public static string TipoPrioridadAlarma_ATENDERPRESENCIA {
            get {
                return ResourceManager.GetString("TipoPrioridadAlarma_ATENDERPRESENCIA", resourceCulture);
            }
        }
        
        public static string TipoPrioridadAlarma_BAÑO {
            get {
                return ResourceManager.GetString("TipoPrioridadAlarma_BAÑO", resourceCulture);
            }
        }
        
        public static string TipoPrioridadAlarma_BANOSILENCIOSA {
            get {
                return ResourceManager.GetString("TipoPrioridadAlarma_BANOSILENCIOSA", resourceCulture);
            }
        }
        
        public static string TipoPrioridadAlarma_MEDICO {
            get {
                return ResourceManager.GetString("TipoPrioridadAlarma_MEDICO", resourceCulture);
            }
        }
        
        public static string TipoPrioridadAlarma_MONITOR {
            get {
                return ResourceManager.GetString("TipoPrioridadAlarma_MONITOR", resourceCulture);
            }
        }
        
        public static string TipoPrioridadAlarma_NORMAL {
            get {
                return ResourceManager.GetString("TipoPrioridadAlarma_NORMAL", resourceCulture);
            }
        }
        
        public static string TipoPuertoTEL_BAJO_CONSUMO {
            get {
                return ResourceManager.GetString("TipoPuertoTEL_BAJO_CONSUMO", resourceCulture);
            }
        }
        
        public static string TipoPuertoTEL_DESHABILITADO {
            get {
                return ResourceManager.GetString("TipoPuertoTEL_DESHABILITADO", resourceCulture);
            }
        }
        
        public static string TipoPuertoTEL_MAX_POWER {
            get {
                return ResourceManager.GetString("TipoPuertoTEL_MAX_POWER", resourceCulture);
            }
        }
        
        public static string TipoRequerimiento_NoDisponible {
            get {
                return ResourceManager.GetString("TipoRequerimiento_NoDisponible", resourceCulture);
            }
        }
        
        public static string TipoRequerimiento_Permitido {
            get {
                return ResourceManager.GetString("TipoRequerimiento_Permitido", resourceCulture);
            }
        }
        
        public static string TipoRequerimiento_Requerido {
            get {
                return ResourceManager.GetString("TipoRequerimiento_Requerido", resourceCulture);
            }
        }
        
        public static string TiposAlarmaCfg {
            get {
                return ResourceManager.GetString("TiposAlarmaCfg", resourceCulture);
            }
        }
        
        public static string TipoSonidosNotificacion_BUZZER_LENTO {
            get {
                return ResourceManager.GetString("TipoSonidosNotificacion_BUZZER_LENTO", resourceCulture);
            }
        }
        
        public static string TipoSonidosNotificacion_BUZZER_RAPIDO {
            get {
                return ResourceManager.GetString("TipoSonidosNotificacion_BUZZER_RAPIDO", resourceCulture);
            }
        }
        
        public static string TipoSonidosNotificacion_FRASES {
            get {
                return ResourceManager.GetString("TipoSonidosNotificacion_FRASES", resourceCulture);
            }
        }
        
        public static string TipoSonidosNotificacion_RAPIDOS {
            get {
                return ResourceManager.GetString("TipoSonidosNotificacion_RAPIDOS", resourceCulture);
            }
        }
        
        public static string TipoSonidosNotificacion_VDE {
            get {
                return ResourceManager.GetString("TipoSonidosNotificacion_VDE", resourceCulture);
            }
        }
        
        public static string TipoSonidosNotificacion_WAVS {
            get {
                return ResourceManager.GetString("TipoSonidosNotificacion_WAVS", resourceCulture);
            }
        }
        
        public static string TipoTarificacion_Pasos {
            get {
                return ResourceManager.GetString("TipoTarificacion_Pasos", resourceCulture);
            }
        }
        
        public static string TipoTarificacion_TiempoMin {
            get {
                return ResourceManager.GetString("TipoTarificacion_TiempoMin", resourceCulture);
            }
        }
        
        public static string TipoTarificacion_TiempoSec {
            get {
                return ResourceManager.GetString("TipoTarificacion_TiempoSec", resourceCulture);
            }
        }
        
        public static string TipoTarjeteroXPass_Accesos {
            get {
                return ResourceManager.GetString("TipoTarjeteroXPass_Accesos", resourceCulture);
            }
        }
        
        public static string TipoTarjeteroXPass_Presencia {
            get {
                return ResourceManager.GetString("TipoTarjeteroXPass_Presencia", resourceCulture);
            }
        }
        
        public static string TipoTemaInterfaz_Claro_Azul {
            get {
                return ResourceManager.GetString("TipoTemaInterfaz_Claro_Azul", resourceCulture);
            }
        }
        
        public static string TipoTemaInterfaz_Claro_Verde {
            get {
                return ResourceManager.GetString("TipoTemaInterfaz_Claro_Verde", resourceCulture);
            }
        }
        
        public static string TipoTemaInterfaz_Oscuro_Azul {
            get {
                return ResourceManager.GetString("TipoTemaInterfaz_Oscuro_Azul", resourceCulture);
            }
        }
        
        public static string TipoTerminal {
            get {
                return ResourceManager.GetString("TipoTerminal", resourceCulture);
            }
        }
        
        public static string TipoTriangulacion_RECEIVER_POTENTE {
            get {
                return ResourceManager.GetString("TipoTriangulacion_RECEIVER_POTENTE", resourceCulture);
            }
        }
        
        public static string TipoTriangulacion_TRIANGULACION_EXTERIOR {
            get {
                return ResourceManager.GetString("TipoTriangulacion_TRIANGULACION_EXTERIOR", resourceCulture);
            }
        }
        
        public static string TipoTriangulacion_TRIANGULACION_INTERIOR {
            get {
                return ResourceManager.GetString("TipoTriangulacion_TRIANGULACION_INTERIOR", resourceCulture);
            }
        }
        
        public static string TipoUnidad {
            get {
                return ResourceManager.GetString("TipoUnidad", resourceCulture);
            }
        }
        
        public static string TipoUnidad_D {
            get {
                return ResourceManager.GetString("TipoUnidad_D", resourceCulture);
            }
        }
        
        public static string TipoUnidadEliminacionDatos_Años {
            get {
                return ResourceManager.GetString("TipoUnidadEliminacionDatos_Años", resourceCulture);
            }
        }
        
        public static string TipoUnidadEliminacionDatos_Dias {
            get {
                return ResourceManager.GetString("TipoUnidadEliminacionDatos_Dias", resourceCulture);
            }
        }
        
        public static string TipoUnidadEliminacionDatos_Meses {
            get {
                return ResourceManager.GetString("TipoUnidadEliminacionDatos_Meses", resourceCulture);
            }
        }
        
        public static string TipoUnidadOrganizativa {
            get {
                return ResourceManager.GetString("TipoUnidadOrganizativa", resourceCulture);
            }
        }
        
        public static string TipoUnidadOrganizativa_D {
            get {
                return ResourceManager.GetString("TipoUnidadOrganizativa_D", resourceCulture);
            }
        }
        
        public static string TipoUnidadOrganizativa_UnidadOrganizativa {
            get {
                return ResourceManager.GetString("TipoUnidadOrganizativa_UnidadOrganizativa", resourceCulture);
            }
        }
        
        public static string TipoUnidadOrganizativa_UnidadOrganizativa_D {
            get {
                return ResourceManager.GetString("TipoUnidadOrganizativa_UnidadOrganizativa_D", resourceCulture);
            }
        }
        
        public static string TipoUnidadTiempoMigracion_Dias {
            get {
                return ResourceManager.GetString("TipoUnidadTiempoMigracion_Dias", resourceCulture);
            }
        }
        
        public static string TipoUnidadTiempoMigracion_Horas {
            get {
                return ResourceManager.GetString("TipoUnidadTiempoMigracion_Horas", resourceCulture);
            }
        }
        
        public static string TipoUnidadTiempoMigracion_Minutos {
            get {
                return ResourceManager.GetString("TipoUnidadTiempoMigracion_Minutos", resourceCulture);
            }
        }
        
        public static string TipoZonaHoraria_Africa_Abidjan {
            get {
                return ResourceManager.GetString("TipoZonaHoraria_Africa_Abidjan", resourceCulture);
            }
        }
    }
}
