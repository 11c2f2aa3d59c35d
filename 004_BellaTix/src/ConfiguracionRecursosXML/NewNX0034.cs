/*
 * Describes the bus device configuration of a resource with eleven inputs, as properties the
 * configuration editor can program, and turns them into configuration parameters. The constructor
 * places the device at bus position 11 and creates every input, so the calls in GetConfiguracion
 * have objects to work on from the start. GetConfiguracion first hands the list to the bus
 * device's ReiniciarConfiguracion and then lets each input append its entries, passing the current
 * bus position and the input's zero-based index. Compatibility checks are delegated entirely to
 * NewValidador, and Validar adds no rules of its own.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using Protocolo.Configuracion;
using System.Collections.Generic;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NewNX0034 : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Dispositivo bus.
        /// </summary>
        [Category("0001DispositivoBus")]
        [Programable]
        public NewDispositivoBus DispositivoBus { get; set; }

        // Subcategoría de Entradas

        /// <summary>
        /// Entrada 1
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada1 { get; set; }

        /// <summary>
        /// Entrada 2
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada2 { get; set; }

        /// <summary>
        /// Entrada 3
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada3 { get; set; }

        /// <summary>
        /// Entrada 4
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada4 { get; set; }

        /// <summary>
        /// Entrada 5
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada5 { get; set; }

        /// <summary>
        /// Entrada 6
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada6 { get; set; }

        /// <summary>
        /// Entrada 7
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada7 { get; set; }

        /// <summary>
        /// Entrada 8
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada8 { get; set; }

        /// <summary>
        /// Entrada 9
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada9 { get; set; }

        /// <summary>
        /// Entrada 10
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada10 { get; set; }

        /// <summary>
        /// Entrada 11
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada11 { get; set; }

        /// <summary>
        /// Sets the defaults a new resource starts with; every property gets its own fresh object,
        /// so two instances never share a bus device or an input.
        /// </summary>
        public NewNX0034()
        {
            // [Dispositivo Bus]
            this.DispositivoBus = new NewDispositivoBus();
            // This is only the starting position; the property stays settable and GetConfiguracion
            // reads Posicion at call time, so whatever position is set then is what every input
            // receives.
            this.DispositivoBus.Posicion = 11;

            // [Entradas]
            this.Entrada1 = new NewEntradaPeriferico();
            this.Entrada2 = new NewEntradaPeriferico();
            this.Entrada3 = new NewEntradaPeriferico();
            this.Entrada4 = new NewEntradaPeriferico();
            this.Entrada5 = new NewEntradaPeriferico();
            this.Entrada6 = new NewEntradaPeriferico();
            this.Entrada7 = new NewEntradaPeriferico();
            this.Entrada8 = new NewEntradaPeriferico();
            this.Entrada9 = new NewEntradaPeriferico();
            this.Entrada10 = new NewEntradaPeriferico();
            this.Entrada11 = new NewEntradaPeriferico();
        }

        /// <summary>
        /// Empty body: no checks of its own, so any combination of property values passes.
        /// </summary>
        internal override void Validar()
        {

        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso = null, REC_Recurso padreRecurso = null)
        {
            // otroRecurso is dereferenced here to read its parent id, so a null otroRecurso throws
            // NullReferenceException before NewValidador is reached; zonaRecurso is accepted but
            // not passed on.
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }

        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            // Dispositivo Bus
            this.DispositivoBus.ReiniciarConfiguracion(configuracion);

            // Entradas
            this.Entrada1.GetConfiguracion(this.DispositivoBus.Posicion, 0, configuracion, this);
            // The index passed is zero-based and equals the property number minus one: Entrada1
            // gets 0, Entrada2 gets 1, and so on up to Entrada11 with 10.
            this.Entrada2.GetConfiguracion(this.DispositivoBus.Posicion, 1, configuracion, this);
            this.Entrada3.GetConfiguracion(this.DispositivoBus.Posicion, 2, configuracion, this);
            this.Entrada4.GetConfiguracion(this.DispositivoBus.Posicion, 3, configuracion, this);
            this.Entrada5.GetConfiguracion(this.DispositivoBus.Posicion, 4, configuracion, this);
            this.Entrada6.GetConfiguracion(this.DispositivoBus.Posicion, 5, configuracion, this);
            this.Entrada7.GetConfiguracion(this.DispositivoBus.Posicion, 6, configuracion, this);
            this.Entrada8.GetConfiguracion(this.DispositivoBus.Posicion, 7, configuracion, this);
            this.Entrada9.GetConfiguracion(this.DispositivoBus.Posicion, 8, configuracion, this);
            this.Entrada10.GetConfiguracion(this.DispositivoBus.Posicion, 9, configuracion, this);
            this.Entrada11.GetConfiguracion(this.DispositivoBus.Posicion, 10, configuracion, this);
        }
    }
}
