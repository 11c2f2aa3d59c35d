/*
 * Defines the IP configuration service's settings as one configuration class. Category strings
 * group its properties into start-up checks, periodic values, update-on-change switches, firmware,
 * cards, general network values and image settings. The constructor assigns every default,
 * including the fixed list of image formats that Datasource_TipoImagen hands to the three
 * Combo-bound format properties. Validar performs no checks.
 */
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.NewServicioConfiguracionIP
{
    public class NewCfgServicioConfiguracionIP : PGConfiguracion
    {
        /// <summary>
        /// The eight booleans in category 0001AlInicio are all set to false by the constructor, so
        /// a new instance has every one of them off.
        /// </summary>
        [System.ComponentModel.Category("0001AlInicio")]
        public bool ComprobarParametrosRedAlInicio { get; set; }

        [System.ComponentModel.Category("0001AlInicio")]
        public bool ComprobarVersionFirmwareAlInicio { get; set; }

        [System.ComponentModel.Category("0001AlInicio")]
        public bool ComprobarConfiguracionAlInicio { get; set; }

        [System.ComponentModel.Category("0001AlInicio")]
        public bool ComprobarTarjetasAlInicio { get; set; }

        [System.ComponentModel.Category("0001AlInicio")]
        public bool ComprobarUCRAlInicio { get; set; }

        [System.ComponentModel.Category("0001AlInicio")]
        public bool ComprobarMotivosCodificacionAlInicio { get; set; }

        [System.ComponentModel.Category("0001AlInicio")]
        public bool ComprobarClientesAlInicio { get; set; }

        [System.ComponentModel.Category("0001AlInicio")]
        public bool ComprobarAgendaAlInicio { get; set; }

        /// <summary>
        /// The nine periodic integers all declare a range of 0 to 600 and default to 0. The range
        /// exists only in the attributes: the auto-property setters accept any int.
        /// </summary>
        [System.ComponentModel.Category("0002Periodicamente")]
        [Min(0), Max(600)]
        public int ComprobarNuevosTerminalesPeriodicamente { get; set; }

        [System.ComponentModel.Category("0002Periodicamente")]
        [Min(0), Max(600)]
        public int ComprobarParametrosRedPeriodicamente { get; set; }

        [System.ComponentModel.Category("0002Periodicamente")]
        [Min(0), Max(600)]
        public int ComprobarVersionFirmwarePeriodicamente { get; set; }

        [System.ComponentModel.Category("0002Periodicamente")]
        [Min(0), Max(600)]
        public int ComprobarConfiguracionPeriodicamente { get; set; }

        [System.ComponentModel.Category("0002Periodicamente")]
        [Min(0), Max(600)]
        public int ComprobarTarjetasPeriodicamente { get; set; }

        [System.ComponentModel.Category("0002Periodicamente")]
        [Min(0), Max(600)]
        public int ComprobarUCRPeriodicamente { get; set; }

        [System.ComponentModel.Category("0002Periodicamente")]
        [Min(0), Max(600)]
        public int ComprobarMotivosCodificacionPeriodicamente { get; set; }

        [System.ComponentModel.Category("0002Periodicamente")]
        [Min(0), Max(600)]
        public int ComprobarClientesPeriodicamente { get; set; }

        [System.ComponentModel.Category("0002Periodicamente")]
        [Min(0), Max(600)]
        public int ComprobarAgendaPeriodicamente { get; set; }

        /// <summary>
        /// Eight booleans in 0003SiHayCambios, all false by default. This group has a Terminales
        /// entry but no firmware entry, and it says Agendas where the others say Agenda, so the
        /// groups cannot be matched one-for-one by name.
        /// </summary>
        [System.ComponentModel.Category("0003SiHayCambios")]
        public bool ActualizarTerminalesSiCambios { get; set; }

        [System.ComponentModel.Category("0003SiHayCambios")]
        public bool ActualizarParametrosRedSiCambios { get; set; }

        [System.ComponentModel.Category("0003SiHayCambios")]
        public bool ActualizarConfiguracionSiCambios { get; set; }

        [System.ComponentModel.Category("0003SiHayCambios")]
        public bool ActualizarTarjetasSiCambios { get; set; }

        [System.ComponentModel.Category("0003SiHayCambios")]
        public bool ActualizarUCRSiCambios { get; set; }

        [System.ComponentModel.Category("0003SiHayCambios")]
        public bool ActualizarMotivosCodificacionSiCambios { get; set; }

        [System.ComponentModel.Category("0003SiHayCambios")]
        public bool ActualizarClientesSiCambios { get; set; }

        [System.ComponentModel.Category("0003SiHayCambios")]
        public bool ActualizarAgendasSiCambios { get; set; }

        /// <summary>
        /// Declared range 1 to 5; the constructor's default of 1 is the lowest value the range
        /// allows.
        /// </summary>
        [System.ComponentModel.Category("0005Firmware")]
        [Min(1), Max(5)]
        public int MaxNumeroPlacasActualizandoFirmware { get; set; }

        /// <summary>
        /// The constructor does not set this one, so it starts at false, the default for bool.
        /// </summary>
        [System.ComponentModel.Category("0007Tarjetas")]
        public bool CualquierTarjetaAtiendeAlarmas { get; set; }

        /// <summary>
        /// Declared range 1024 to 65535, which excludes the well-known ports below 1024; the
        /// constructor's default of 10376 falls inside it.
        /// </summary>
        [System.ComponentModel.Category("0008Generales")]
        [Min(1024), Max(65535)]
        public int PuertoUDP { get; set; }

        /// <summary>
        /// Nullable and hidden from property browsing by Browsable(false); the constructor sets
        /// this and HoraFinConfiguracion to null, so both start with no value.
        /// </summary>
        [System.ComponentModel.Category("0008Generales")]
        [FormatoFecha(PGFormatoFecha.FechaHoraMinuto)]
        [System.ComponentModel.Browsable(false)]
        public DateTime? HoraInicioConfiguracion { get; set; }

        [System.ComponentModel.Category("0008Generales")]
        [FormatoFecha(PGFormatoFecha.FechaHoraMinuto)]
        [System.ComponentModel.Browsable(false)]
        public DateTime? HoraFinConfiguracion { get; set; }

        [System.ComponentModel.Category("0008Generales")]
        [Min(0), Max(5000)]
        public int MaxMilisegundosRespuestaPING { get; set; }

        /// <summary>
        /// Assigns every default explicitly, even those equal to the type default. It must build
        /// _TiposImagenes before anything reads Datasource_TipoImagen, because that getter calls
        /// ToList on the field and would throw on a null list.
        /// </summary>
        public NewCfgServicioConfiguracionIP()
        {
            ComprobarParametrosRedAlInicio = false;
            ComprobarVersionFirmwareAlInicio = false;
            ComprobarConfiguracionAlInicio = false;
            ComprobarTarjetasAlInicio = false;
            ComprobarUCRAlInicio = false;
            ComprobarMotivosCodificacionAlInicio = false;
            ComprobarClientesAlInicio = false;
            ComprobarAgendaAlInicio = false;

            ComprobarNuevosTerminalesPeriodicamente = 0;
            ComprobarParametrosRedPeriodicamente = 0;
            ComprobarVersionFirmwarePeriodicamente = 0;
            ComprobarConfiguracionPeriodicamente = 0;
            ComprobarTarjetasPeriodicamente = 0;
            ComprobarUCRPeriodicamente = 0;
            ComprobarMotivosCodificacionPeriodicamente = 0;
            ComprobarClientesPeriodicamente = 0;
            ComprobarAgendaPeriodicamente = 0;

            ActualizarTerminalesSiCambios = false;
            ActualizarParametrosRedSiCambios = false;
            ActualizarConfiguracionSiCambios = false;
            ActualizarTarjetasSiCambios = false;
            ActualizarUCRSiCambios = false;
            ActualizarMotivosCodificacionSiCambios = false;
            ActualizarClientesSiCambios = false;
            ActualizarAgendasSiCambios = false;

            MaxNumeroPlacasActualizandoFirmware = 1;

            PuertoUDP = 10376;
            HoraInicioConfiguracion = null;
            HoraFinConfiguracion = null;
            MaxMilisegundosRespuestaPING = 500;

            // Each ParCombo pairs display text with a numeric code, and the codes are not in list
            // order: grey on black is 5 but listed third. Look entries up by code, never by
            // position.
            _TiposImagenes = new List<ParCombo>();
            _TiposImagenes.Add(new ParCombo("Monocromo", 0));
            _TiposImagenes.Add(new ParCombo("Escala de grises con fondo blanco", 1));
            _TiposImagenes.Add(new ParCombo("Escala de grises con fondo negro", 5));
            _TiposImagenes.Add(new ParCombo("Color", 2));
            _TiposImagenes.Add(new ParCombo("Color con transparencia", 3));
            _TiposImagenes.Add(new ParCombo("JPEG", 4));

            // Code 4 is the JPEG entry, so worker and client images default to JPEG at 150 by 200,
            // the upper ends of their declared ranges.
            FormatoImagenTrabajador = 4;
            ImagenTrabajadorDimX = 150;
            ImagenTrabajadorDimY = 200;

            FormatoImagenCliente = 4;
            ImagenClienteDimX = 150;
            ImagenClienteDimY = 200;

            // Code 0 is the Monocromo entry; 64 by 64 is the largest size the motivo-type
            // dimensions declare.
            FormatoImagenTipoMotivo = 0;
            ImagenTipoMotivoDimX = 64;
            ImagenTipoMotivoDimY = 64;
        }

        /// <summary>
        /// Width 75 to 150 and height 100 to 200 each span a factor of two and keep a 3:4 ratio at
        /// both ends. Nothing ties width to height, so 150 by 100 is also within the declared
        /// limits.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [Min(75), Max(150)]
        public int ImagenTrabajadorDimX { get; set; }

        [System.ComponentModel.Browsable(false)]
        [Min(100), Max(200)]
        public int ImagenTrabajadorDimY { get; set; }

        /// <summary>
        /// Filled once in the constructor; outside code sees it only as a copy through
        /// Datasource_TipoImagen.
        /// </summary>
        [System.ComponentModel.Category("0009Imagenes")]
        private List<ParCombo> _TiposImagenes;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_TipoImagen
        {
            get
            {
                // ToList builds a new list on every read, so callers that add or remove entries do
                // not change the stored options.
                return _TiposImagenes.ToList<ParCombo>();
            }
        }

        /// <summary>
        /// The Combo attribute names Datasource_TipoImagen as a string, so renaming that property
        /// means updating this text too. The stored value is a format code such as 4, not a list
        /// index.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [Combo("Datasource_TipoImagen", "Texto", "Valor"), Programable()]
        public int FormatoImagenTrabajador { get; set; }

        [System.ComponentModel.Browsable(false)]
        [Min(75), Max(150)]
        public int ImagenClienteDimX { get; set; }

        [System.ComponentModel.Browsable(false)]
        [Min(100), Max(200)]
        public int ImagenClienteDimY { get; set; }

        [System.ComponentModel.Browsable(false)]
        [Combo("Datasource_TipoImagen", "Texto", "Valor"), Programable()]
        public int FormatoImagenCliente { get; set; }

        /// <summary>
        /// Unlike the worker and client image settings, the three motivo-type settings lack
        /// Browsable(false), so they are the only image settings left visible.
        /// </summary>
        [Min(1), Max(64)]
        public int ImagenTipoMotivoDimX { get; set; }

        [Min(1), Max(64)]
        public int ImagenTipoMotivoDimY { get; set; }

        [Combo("Datasource_TipoImagen", "Texto", "Valor"), Programable()]
        public int FormatoImagenTipoMotivo { get; set; }

        public override void Validar()
        {
        }
    }
}
