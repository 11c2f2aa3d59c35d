using BD;
using PelveBex;
using static PelveBex.GestorClase;
using Protocolo.Configuracion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuration for an NX0390 call station: options, zone of its red button, alarm texts and
    /// three inputs.
    /// </summary>
    public class NewNX0390 : ConfiguracionRecursoXML
    {
        List<ParCombo> _Zonas;

        /// <summary>
        /// Dispositivo bus.
        /// </summary>
        [Category("0001DispositivoBus")]
        [Programable]
        public NewDispositivoBus DispositivoBus { get; set; }

        /// <summary>
        /// Solo presencia con tarjeta.
        /// </summary>
        [Category("0050General")]
        [Programable]
        public bool SoloPresenciaConTarjeta { get; set; }

        /// <summary>
        /// Acceso al megafonía.
        /// </summary>
        [Category("0050General")]
        [Programable]
        public bool HabilitarMenuMegafonia { get; set; }

        /// <summary>
        /// Marcación telefónica habilitada cuando esta fuera el personal.
        /// </summary>
        [Category("0050General")]
        [Programable]
        public bool HabilitarMarcacionTelefonica { get; set; }


        /// <summary>
        /// Zona a la que pertenece el botón rojo de la centralita.
        /// </summary>
        [Category("0100Alarmas")]
        [Programable]
        [Combo(nameof(Datasource_Zona), "Texto", "Valor")]
        public int Zona { get; set; }

        /// <summary>
        /// Texto largo (hasta 40 caracteres) que muestran las alarmas de botón rojo de este recurso.
        /// </summary>
        [Category("0100Alarmas")]
        public string AlarmaBotonRojoTextoLargo { get; set; }

        /// <summary>
        /// Texto medio (hasta 20 caracteres) que muestran las alarmas de botón rojo de este recurso.
        /// </summary>
        [Category("0100Alarmas")]
        public string AlarmaBotonRojoTextoMedio { get; set; }

        /// <summary>
        /// Texto corto (hasta 8 caracteres) que muestran las alarmas de botón rojo de este recurso.
        /// </summary>
        [Category("0100Alarmas")]
        public string AlarmaBotonRojoTextoCorto { get; set; }

        /// <summary>
        /// Entrada 1
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada1
        {
            get { return _Entrada1; }
            set
            {
                _Entrada1 = value;
                // Every assigned input is marked as unable to act as an output, including inputs
                // replaced through deserialization.
                _Entrada1.EsPosibleEntradaComoSalida = false;
            }
        }
        NewEntradaPeriferico _Entrada1 = new NewEntradaPeriferico();

        // [Entradas]
        /// <summary>
        /// Entrada 2
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada2
        {
            get { return _Entrada2; }
            set
            {
                _Entrada2 = value;
                _Entrada2.EsPosibleEntradaComoSalida = false;
            }
        }
        NewEntradaPeriferico _Entrada2 = new NewEntradaPeriferico();

        /// <summary>
        /// Entrada 3
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada3
        {
            get { return _Entrada3; }
            set
            {
                _Entrada3 = value;
                _Entrada3.EsPosibleEntradaComoSalida = false;
            }
        }
        NewEntradaPeriferico _Entrada3 = new NewEntradaPeriferico();

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Zona { get => _Zonas.ToList(); }

        /// <summary>
        /// Default bus position 8; zone choices are values 0 to 15 shown as 1 to 16.
        /// </summary>
        public NewNX0390()
        {
            this.DispositivoBus = new NewDispositivoBus
            {
                Posicion = 8
            };

            this._Zonas = new List<ParCombo>();
            for (int i = 0; i < 16; i++)
            {
                var parCombo = new ParCombo(string.Format(RecursosGestorClase.Zona0, i + 1), i);
                this._Zonas.Add(parCombo);
            }
        }

        internal override void Validar()
        {
        }

        /// <summary>
        /// Sets the editor field lengths to 40, 20 and 8 characters for long, medium and short
        /// texts; fields absent from the layout are skipped.
        /// </summary>
        public void PostLayoutGestorClase(GestorClase gc)
        {
            if (gc["AlarmaBotonRojoTextoLargo"] != null)
                ((GestorClase.CampoTexto)gc["AlarmaBotonRojoTextoLargo"]).Tamano = 40;

            if (gc["AlarmaBotonRojoTextoMedio"] != null)
                ((GestorClase.CampoTexto)gc["AlarmaBotonRojoTextoMedio"]).Tamano = 20;

            if (gc["AlarmaBotonRojoTextoCorto"] != null)
                ((GestorClase.CampoTexto)gc["AlarmaBotonRojoTextoCorto"]).Tamano = 8;
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso = null, REC_Recurso padreRecurso = null)
        {
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }

        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            this.DispositivoBus.ReiniciarConfiguracion(configuracion);

            int idParametroConfigurar;

            // [Opciones varias]				
            idParametroConfigurar = 1350 + this.DispositivoBus.Posicion;
            // Added without looking for an existing id, so a second call without a reset adds a
            // duplicate. Bitmask: card-only 2, telephone dialing 16, public address menu 32; all
            // three give 50.
            configuracion.Add(new ParConfig(idParametroConfigurar, ((this.SoloPresenciaConTarjeta ? 2 : 0) + (this.HabilitarMenuMegafonia ? 32 : 0) + (this.HabilitarMarcacionTelefonica ? 16 : 0)).ToString()));

            // [Zona]
            idParametroConfigurar = 1500 + this.DispositivoBus.Posicion;
            // Zone parameter id is 1500 plus bus position, so the default position 8 writes 1508.
            configuracion.Add(new ParConfig(idParametroConfigurar, this.Zona.ToString()));

            // [Entradas]
            this.Entrada1.GetConfiguracion(this.DispositivoBus.Posicion, 1, configuracion, this);
            this.Entrada2.GetConfiguracion(this.DispositivoBus.Posicion, 2, configuracion, this);
            this.Entrada3.GetConfiguracion(this.DispositivoBus.Posicion, 3, configuracion, this);

            // [Textos]
            GetConfiguracionTextos(DispositivoBus.Posicion, configuracion);
        }

        public void GetConfiguracionTextos(int posicionBus, List<ParConfig> configuracion)
        {
            // Nothing is written when all three texts are empty.
            if (String.IsNullOrEmpty(AlarmaBotonRojoTextoLargo) && String.IsNullOrEmpty(AlarmaBotonRojoTextoMedio) && String.IsNullOrEmpty(AlarmaBotonRojoTextoCorto))
                return;

            // Conseguir el siguiente id libre en la configuración

            int IdParametroInicio = 30000;
            // Searches ids 30000 to 30999; a full range leaves the start at 31000. An id already
            // holding this device's alarm text counts as free, so texts exported again are replaced.
            while (IdParametroInicio < 31000 && configuracion.FirstOrDefault(x => x.IDParametro == IdParametroInicio && !x.Valor.StartsWith((16 + posicionBus - 1).ToString("X2") + "00")) != null)
            {
                IdParametroInicio++;
            }

            // Codificar mensaje primero con texto largo.
            int idParametro = IdParametroInicio;
            // Prefix is bus position plus 15 in two hex digits; position 8 gives "17" then "00"
            // then the text.
            var mensaje = (16 + posicionBus - 1).ToString("X2") + "00" + AlarmaBotonRojoTextoLargo; // 16 para acceso, 0 para la alarma del NX0390.
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, mensaje));

            // ... mensaje 2 con texto medio.
            idParametro = IdParametroInicio + 1000;
            mensaje = (16 + posicionBus - 1).ToString("X2") + "00" + AlarmaBotonRojoTextoMedio; // 16 para acceso, 0 para la alarma del NX0390.
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, mensaje));

            // ... mensaje 3 con texto corto.
            idParametro = IdParametroInicio + 2000;
            mensaje = (16 + posicionBus - 1).ToString("X2") + "00" + AlarmaBotonRojoTextoCorto; // 16 para acceso, 0 para la alarma del NX0390.
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, mensaje));
        }
    }
}
