/*
 * Defines two RFID card-reader configurations that add their settings to a shared parameter list.
 * Each owns a bus device and a NewTarjeteroRFID that defaults to zone 0 and action 1, and
 * NewNX0125 also has three inputs. GetConfiguracion first hands the list to the bus device and
 * then to each component, all keyed by the same bus position, so changing Posicion moves every
 * parameter they write. Compatibility checks go to NewValidador.
 */
using System.Collections.Generic;
using PelveBex;
using static PelveBex.GestorClase;
using System.Xml.Serialization;
using Protocolo.Configuracion;
using BD;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NewNX0120 : ConfiguracionRecursoXML
    {
        [System.ComponentModel.Category("0001DispositivoBus")]
        [Programable]
        public NewDispositivoBus DispositivoBus { get; set; }

        [System.ComponentModel.Category("0050General")]
        [Programable]
        public NewTarjeteroRFID TarjeteroRFID { get; set; }

        public NewNX0120()
        {
            DispositivoBus = new NewDispositivoBus();
            // Every component is written under this position in GetConfiguracion. NewNX0125
            // defaults to 4 instead.
            DispositivoBus.Posicion = 2; //Establecemos la posicion del dispositivo por defecto a 2
            TarjeteroRFID = new NewTarjeteroRFID();
            TarjeteroRFID.Zona = 0;
            TarjeteroRFID.Accion = 1;
        }

        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            DispositivoBus.ReiniciarConfiguracion(configuracion);
            // The reader receives the bus position and this configuration as its owner, after the
            // bus device has handled the list.
            TarjeteroRFID.GetConfiguracion(DispositivoBus.Posicion, configuracion, this);
        }

        internal override void Validar()
        {

        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
        {
            // The check is delegated. otroRecurso must not be null, because its parent ID is read
            // here.
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }
    }

    public class NewNX0125 : ConfiguracionRecursoXML
    {
        [System.ComponentModel.Category("0001DispositivoBus")]
        [Programable]
        public NewDispositivoBus DispositivoBus { get; set; }

        [System.ComponentModel.Category("0050General")]
        [Programable]
        public NewTarjeteroRFID TarjeteroRFID { get; set; }

        /// <summary>
        /// Field initializers create the three inputs, so the setters below do not run for these
        /// first instances. The constructor clears their flag instead.
        /// </summary>
        private NewEntradaPeriferico _Entrada1 = new NewEntradaPeriferico();
        [System.ComponentModel.Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada1
        {
            get { return _Entrada1; }
            // Any instance assigned later, for example by a deserializer or a property editor, has
            // EsPosibleEntradaComoSalida forced to false, so the flag stays false whichever
            // instance is stored.
            set
            {
                this._Entrada1 = value;
                _Entrada1.EsPosibleEntradaComoSalida = false;
            }
        }

        private NewEntradaPeriferico _Entrada2 = new NewEntradaPeriferico();
        [System.ComponentModel.Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada2
        {
            get { return _Entrada2; }
            set
            {
                this._Entrada2 = value;
                _Entrada2.EsPosibleEntradaComoSalida = false;
            }
        }

        private NewEntradaPeriferico _Entrada3 = new NewEntradaPeriferico();
        [System.ComponentModel.Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada3
        {
            get { return _Entrada3; }
            set
            {
                this._Entrada3 = value;
                _Entrada3.EsPosibleEntradaComoSalida = false;
            }
        }

        public NewNX0125()
        {
            DispositivoBus = new NewDispositivoBus();
            DispositivoBus.Posicion = 4; //Establecemos la posicion del dispositivo por defecto a 4
            TarjeteroRFID = new NewTarjeteroRFID();
            TarjeteroRFID.Zona = 0;
            TarjeteroRFID.Accion = 1;
            // Clears the flag on the initial instances, which bypassed the setters.
            Entrada1.EsPosibleEntradaComoSalida = false;
            Entrada2.EsPosibleEntradaComoSalida = false;
            Entrada3.EsPosibleEntradaComoSalida = false;
        }

        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            DispositivoBus.ReiniciarConfiguracion(configuracion);
            TarjeteroRFID.GetConfiguracion(DispositivoBus.Posicion, configuracion, this);
            // Inputs are numbered 1 to 3 here, and each is written under the same bus position as
            // the reader.
            Entrada1.GetConfiguracion(DispositivoBus.Posicion, 1, configuracion, this);
            Entrada2.GetConfiguracion(DispositivoBus.Posicion, 2, configuracion, this);
            Entrada3.GetConfiguracion(DispositivoBus.Posicion, 3, configuracion, this);
        }

        internal override void Validar()
        {

        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
        {
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }
    }
}
