/*
 * Settings for the RoamAlert integration service, laid out in numbered grid categories: location
 * update time and serial ports, plan positioning with a zone list, location alarms, access-based
 * location, route retention and file logging. Validar enforces limits stricter than the Min and
 * Max attributes. InicializarConfiguracion works on the GestorClase that builds the editor. It
 * swaps the PuertosCOM field for a multi-select combo and wires the SaveLogInFile check box so
 * that the two log-size fields lock when logging is turned off. The nested Zonas class describes
 * one selected zone and resolves names through a database query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Linq.Expressions;
using BellaTix.Properties;

using PelveBex;
using static PelveBex.GestorClase;
using BD;

namespace BellaTix.Clases.Areas.Servicios.Servicio_IntegracionRoamAlert
{
    public class ConfiguracionServicioRoamAlert : PGConfiguracion
    {
        /// <summary>
        /// Handed to the CampoComboCheck built for PuertosCOM in InicializarConfiguracion, and
        /// exposed read-only through ListaPuertos.
        /// </summary>
        private List<String> _ListaPuertos = new List<string>();

        private List<String> _PuertosCOM = new List<string>();

        [PelveBex.GestorClase.Min(1)]
        [CategoryAttribute("01_Configuracion_Localizacion")]
        public uint TiempoActualizacion { get; set; } = 5;

        /// <summary>
        /// Reads the serial port names on each access and returns one ParCombo per port, using the
        /// name as both text and value. The list is empty when no ports exist.
        /// </summary>
        public static List<ParCombo> ListaValores
        {
            get
            {

                List<ParCombo> Resultado = new List<ParCombo>();

                foreach (String Puerto in SerialPort.GetPortNames())
                {
                    ParCombo Item = new ParCombo(Puerto, Puerto);
                    Resultado.Add(Item);
                }

                return Resultado;
            }
        }

        [CategoryAttribute("01_Configuracion_Localizacion")]
        [Browsable(false)]
        public List<String> ListaPuertos
        {
            get { return _ListaPuertos; }
        }

        [CategoryAttribute("01_Configuracion_Localizacion")]
        public List<string> PuertosCOM
        {
            get { return _PuertosCOM; }
            set { _PuertosCOM = value; }
        }
        
        
        [CategoryAttribute("01_Configuracion_Localizacion")]
        public bool PosicionarMenos3 { get; set; }

        [CategoryAttribute("01_Configuracion_Localizacion")]
        public uint NumPuntosFiltro { get; set; }


        #region Enumeraciones

        public enum TipoTriangulacion
        {
            TRIANGULACION_EXTERIOR = 0,
            TRIANGULACION_INTERIOR = 1,
            RECEIVER_POTENTE = 2
        }

        #endregion


        #region Posicionamiento en plano
        
        [CategoryAttribute("02_PosicionamientoEnPlano")]
        public TipoTriangulacion ModoTriangulacion { get; set; }


        [CategoryAttribute("02_PosicionamientoEnPlano")]
        public bool OptimizarHabitacion { get; set; }


        /// <summary>
        /// Starts as an empty list, so zones can be added without a null check.
        /// </summary>
        [CategoryAttribute("02_PosicionamientoEnPlano")]
        public List<ConfiguracionServicioRoamAlert.Zonas> SeleccionZona { get; set; } = new List<ConfiguracionServicioRoamAlert.Zonas> ();

        /// <summary>
        /// cuando se triangula por zonas, que cantidad tiene que variar la 
        /// posición para que se actualicen las tv y tg y los tags se lancen
        /// si esta dentro de la zona
        /// </summary>
        [CategoryAttribute("02_PosicionamientoEnPlano")]
        public UInt32 MinVariacionPunto { get; set; } = 10;

        /// <summary>
        /// Hidden and constant: the getter returns true and there is no setter.
        /// </summary>
        [Browsable(false)]
        public bool PosicionSiempreZonas
        {
            get { return true; }
        }

        #endregion

        #region Alarma Localizacion

        [CategoryAttribute("03_AlarmaLocalizacion")]
        public bool TriangulacionAlPulsar { get; set; }

        [CategoryAttribute("03_AlarmaLocalizacion")]
        public bool LanzarAlarmaSeguridad { get; set; }

        [CategoryAttribute("03_AlarmaLocalizacion")]
        public bool DecirNombrePlaza { get; set; }

        [CategoryAttribute("03_AlarmaLocalizacion")]
        public bool AlarmaSiFueraCentro { get; set; }

        /// <summary>
        /// tiempo en minutos que puede estar sin posicionarse antes de que se lance la alarma
        /// </summary>
        [CategoryAttribute("02_PosicionamientoEnPlano")]
        public uint TiempoFueraCentro { get; set; } = 1440;

        /// <summary>
        /// The attributes allow 0 to 55, but Validar narrows this to 0 or 15 to 55. A value of 10
        /// therefore passes the attributes but fails Validar, while the default of 20 passes both.
        /// </summary>
        [PelveBex.GestorClase.Min(0)]
        [PelveBex.GestorClase.Max(55)]
        [PelveBex.GestorClase.Obligatorio(true)]
        [CategoryAttribute("03_AlarmaLocalizacion")]
        public Int32 RepetirAlarmaCadaXSegundos { get; set; } = 20;

        #endregion

        #region Registro

        [CategoryAttribute("04_LocalizacionPorAccesos")]
        public bool IgnorarPosicionDeAntenas { get; set; }

        [CategoryAttribute("05_Registro")]
        public UInt32 DiasMantenerRuta { get; set; } = 7;

        #endregion

        #region LOG

        [CategoryAttribute("06_Log")]
        public bool SaveLogInFile { get; set; }

        /// <summary>
        /// MaxFileSize and MaxFileNumber become read-only through GuardarLog_ValorCambiado when
        /// SaveLogInFile is switched off.
        /// </summary>
        [PelveBex.GestorClase.Min(2)]
        [CategoryAttribute("06_Log")]
        public Int32 MaxFileSize { get; set; } = 2;


        [PelveBex.GestorClase.Min(2)]
        [CategoryAttribute("06_Log")]
        public Int32 MaxFileNumber { get; set; } = 60;

        #endregion


        /// <summary>
        /// One entry of SeleccionZona: a zone chosen by its display text plus the triangulation
        /// mode used for it, starting as TRIANGULACION_EXTERIOR with IDZona 0.
        /// </summary>
        public class Zonas
        {
            #region PROPIEDADES

            private String _Zona;

            private int _IDZona = 0;

            private TipoTriangulacion _TipoTriangulacion = TipoTriangulacion.TRIANGULACION_EXTERIOR;

            [System.Xml.Serialization.XmlIgnore]
            [Browsable(false)]
            public List<ParCombo> ListaZonas 
            { 
                // Each read opens a new data context and reruns the query. It returns zones joined
                // to their type, minus the excluded type IDs, sorted by type name, with text "Type
                // : Zone" and the zone ID as value.
                get 
                {
                    BDDataContext bd = new BD.BDDataContext();
                    
                    var Resultado = from Z in bd.PLA_Zonas
                                    join TZ in bd.PLA_TipoZonas on Z.IDTipoZona equals TZ.ID
                                    //Quitamos zona Exterior, ExteriorExpedidor e Interior y Zonas restringidas de acceso
                                    where Z.IDTipoZona != 1 //BellaTix.Tablas.PLA_TipoZona.IDsTiposZona.EXTERIOR
                                    where Z.IDTipoZona != 2 //BellaTix.Tablas.PLA_TipoZona.IDsTiposZona.EXTERIOR_EXPEDIDOR
                                    where Z.IDTipoZona != 15 //BellaTix.Tablas.PLA_TipoZona.IDsTiposZona.INTERIOR
                                    where Z.IDTipoZona != 31 //BellaTix.Tablas.PLA_TipoZona.IDsTiposZona.ZONA_RESTRINGIDA_ACDCICO
                                    where Z.IDTipoZona != 32 //BellaTix.Tablas.PLA_TipoZona.IDsTiposZona.ZONA_RESTRINGIDA_ACDCAMILLERO
                                    where Z.IDTipoZona != 35 //BellaTix.Tablas.PLA_TipoZona.IDsTiposZona.ZONA_RESTRINGIDA_EQUIPOCERCADO
                                    orderby TZ.Nombre
                                    select new ParCombo(TZ.Nombre + " : " + Z.Nombre, Z.ID);

                    return Resultado.ToList();


                }
            }

            /// <summary>
            /// The combo uses Texto both as the shown and as the stored value, so Zona holds the
            /// label, not the ID.
            /// </summary>
            [ObligatorioAttribute(true)]
            [Browsable(true)]
            [Combo("ListaZonas", "Texto", "Texto")]
            public string Zona
            {
                get { return _Zona; }
                set
                {
                    _Zona = value;
                }
            }

            [Browsable(false)]
            public int IDZona
            {
                get { return _IDZona; }
                // The assigned value is discarded. The setter looks up the ListaZonas entry whose
                // Texto equals the current Zona and keeps its Valor, or 0 when none matches. Zona
                // must therefore be set first, and each assignment queries the database.
                set
                {
                    _IDZona = 
                    (int)((
                    from i 
                    in ListaZonas 
                    where i.Texto == _Zona 
                    select i.Valor)
                    .FirstOrDefault() ?? 0) ; 
                    
                }
            }
            public TipoTriangulacion ModoTriangulacion
            {
                get { return _TipoTriangulacion; }
                set { _TipoTriangulacion = value; }
            }
            #endregion

            #region MÉTODOS

            /// <summary>
            /// Produces "Zona : translated mode", passing the enum member name to
            /// NombreTriangulacion.
            /// </summary>
            public override string ToString()
            {
                return _Zona + " : " + ConfiguracionServicioRoamAlert.NombreTriangulacion(_TipoTriangulacion.ToString());
            }

            /// <summary>
            /// Rejects a null or empty Zona with Excepcion_Propiedad; the mode and IDZona are not
            /// checked.
            /// </summary>
            public void Validar()
            {

                if (string.IsNullOrEmpty(this.Zona))
                {
                    throw new BellaTix.ConfiguracionRecursosXML.Excepcion_Propiedad(this.Zona, Resources.ServicioIntegracionRoamAlert_LaZonaNoPuedeEstarVacia);

                }
            }

            #endregion

        }

        /// <summary>
        /// Maps an enum member name to its translated text through ExtensionEnum.ToStringTrans.
        /// Only the two exact names shown are matched; any other string falls through to the
        /// RECEIVER_POTENTE translation.
        /// </summary>
        public static String NombreTriangulacion(String tipoTriangulacion)
        {
            String NombreCorrecto;
            if (tipoTriangulacion == "TRIANGULACION_EXTERIOR")
            {
                NombreCorrecto = ExtensionEnum.ToStringTrans(TipoTriangulacion.TRIANGULACION_EXTERIOR);
            }
            else if (tipoTriangulacion.ToString() == "TRIANGULACION_INTERIOR")
            {
                NombreCorrecto = ExtensionEnum.ToStringTrans(TipoTriangulacion.TRIANGULACION_INTERIOR);
            }
            else
            {
                NombreCorrecto = ExtensionEnum.ToStringTrans(TipoTriangulacion.RECEIVER_POTENTE);
            }

            return NombreCorrecto;

        }
        #region Validar

        public override void Validar()
        {
            // A TiempoActualizacion of 3 or 4 passes the Min(1) attribute but fails here. The
            // default of 5 passes validation.
            if (this.TiempoActualizacion < 5)
            {
                throw new Exception(Resources.ServicioIntegracionRoamAlert_ElTiempoDeActualizacionDebeSerMayorDe5Segundos);
            }
            // Zero means disabled and skips the range test; any other value outside 15 to 55, such
            // as 10 or 60, throws.
            if (RepetirAlarmaCadaXSegundos != 0)
            {
                if (RepetirAlarmaCadaXSegundos < 15 || RepetirAlarmaCadaXSegundos > 55)
                {
                    throw new Exception("El parámetro Repetir Alarma cada X segundos debe tener el valor 0 (deshabilitado) o un valor entre 15 y 55");
                }
            }

        }

        #endregion

        #region InicializarConfiguracion
        
        /// <summary>
        /// Fields in the GestorClase are looked up by property name. The order matters: the
        /// PuertosCOM field is swapped or added and the log handler attached before
        /// ActualizarPosicionCampos recomputes positions. The method returns true.
        /// </summary>
        public override bool InicializarConfiguracion(GestorClase gc, Boolean contextoServidor)
        {

            #region Puertos

            // Null when the builder produced no PuertosCOM field, in which case the combo is
            // appended instead of swapped in.
            GestorClase.Campo Campo1 = gc["PuertosCOM"];

            GestorClase.CampoComboCheck CampoComboList = new GestorClase.CampoComboCheck
            (BellaTix.Properties.Resources.ServicioIntegracionRoamAlert_Puertos,
            "PuertosCOM",
            BellaTix.Properties.Resources.ServicioIntegracionRoamAlert_PuertosSerieDondeSeEncuentranConectadosLosBuse_Etc,
            this._ListaPuertos, null,null, true);
            
            if (Campo1 != null)
            {
                gc.Configuracion.Replace(Campo1, CampoComboList);
            }
            else
            {
                gc.Configuracion.Add(CampoComboList);
            }

            #endregion


            // The handler is attached to this check-box field object, so it fires on every later
            // change to it in this editor.
            GestorClase.CampoCheck Campo2 = (gc["SaveLogInFile"] as GestorClase.CampoCheck);
            Campo2.ValorCambiado += new GestorClase.Delegate_ValorCambiado(GuardarLog_ValorCambiado);
            

            gc.ActualizarPosicionCampos();

            return true;
        }

        /// <summary>
        /// Ignores changes to other fields and expects the sender to be the GestorClase. Unchecking
        /// SaveLogInFile sets SoloLectura to true on both log fields, and checking it sets false.
        /// It reacts only to changes, so the starting state is not applied here.
        /// </summary>
        void GuardarLog_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            if (campo.Nombre == "SaveLogInFile")
            {
                GestorClase gc = sender as GestorClase;
                gc["MaxFileSize"].SoloLectura = !((Boolean)campo.Valor);
                gc["MaxFileNumber"].SoloLectura = !((Boolean)campo.Valor);
            }
        }
        #endregion
    }   
}
