namespace BellaTix.ConfiguracionRecursosXML
{
    using BD;
    using PelveBex;
    using static PelveBex.GestorClase;
    using Protocolo.Configuracion;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Configuration for an NX0392 bus device: options, zone of its own red button and the three
    /// red-button alarm texts, turned into parameter entries by GetConfiguracion.
    /// </summary>
    public class NewNX0392 : ConfiguracionRecursoXML
    {
        List<ParCombo> _Zonas;

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Zona { get => _Zonas.ToList(); }

        /// <summary>
        /// Dispositivo bus.
        /// </summary>
        [Category("0001DispositivoBus")]
        [Programable]
        public NewDispositivoBus DispositivoBus { get; set; }

        /// <summary>
        /// Zona a la que pertenece el botón rojo del propio dispositivo.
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
        /// LED Rojo atenuado en reposo.
        /// </summary>
        [Category("0050General")]
        [Programable]
        public bool LedRojoAtenuadoEnReposo { get; set; }

        /// <summary>
        /// Solo presencia con tarjeta.
        /// </summary>
        [Category("0050General")]
        [Programable]
        public bool SoloPresenciaConTarjeta { get; set; }

        /// <summary>
        /// Sin sonido durante una alarma.
        /// </summary>
        [Category("0050General")]
        [Programable]
        public bool AlarmaSinAudio { get; set; }

        /// <summary>
        /// El botón verde atiende las alarmas de todas las zonas.
        /// </summary>
        [Category("0050General")]
        [Programable]
        public bool BotonVerdeAtiendeTodasZona { get; set; }

        /// <summary>
        /// Defaults: bus position 7 and the same text for all three alarm lengths, so texts are
        /// always sent unless the user clears all three.
        /// </summary>
        public NewNX0392()
        {
            this.DispositivoBus = new NewDispositivoBus
            {
                Posicion = 7
            };

            AlarmaBotonRojoTextoLargo = "Botón";
            AlarmaBotonRojoTextoMedio = "Botón";
            AlarmaBotonRojoTextoCorto = "Botón";

            this._Zonas = new List<ParCombo>();
            // Zone choices are values 0 to 15 shown as 1 to 16; Zona stores the zero-based value.
            for (int i = 0; i < 16; i++)
            {
                var parCombo = new ParCombo(string.Format(RecursosGestorClase.Zona0, i + 1), i);
                this._Zonas.Add(parCombo);
            }
        }

        internal override void Validar()
        {
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso = null, REC_Recurso padreRecurso = null)
        {
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }

        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            // Runs first so the entries this method reuses or adds start from the bus device's
            // reset state.
            this.DispositivoBus.ReiniciarConfiguracion(configuracion);

            int idParametroConfiguracion;
            ParConfig parConfig;

            // [Opciones varias]				
            idParametroConfiguracion = 1350 + this.DispositivoBus.Posicion;
            // Reuses an existing entry for this id so repeated calls never duplicate it.
            parConfig = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
            if (parConfig == null)
                configuracion.Add(parConfig = new ParConfig(idParametroConfiguracion, "0"));
            // Option bitmask: dimmed red LED 1, card-only presence 2, no audio 4, green button for
            // all zones 8. Example: card-only plus no audio gives 6.
            parConfig.Valor = ((this.LedRojoAtenuadoEnReposo ? 1 : 0) + (this.SoloPresenciaConTarjeta ? 2 : 0) + (this.AlarmaSinAudio ? 4 : 0) + (this.BotonVerdeAtiendeTodasZona ? 8 : 0)).ToString();

            // [Zona]
            idParametroConfiguracion = 1500 + this.DispositivoBus.Posicion;
            parConfig = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
            if (parConfig == null)
                configuracion.Add(parConfig = new ParConfig(idParametroConfiguracion, "0"));
            parConfig.Valor = this.Zona.ToString();

            // [Textos]
            GetConfiguracionTextos(DispositivoBus.Posicion, configuracion);
        }

        /// <summary>
        /// Writes the three alarm texts into the first slot from 30000 that is free or already holds
        /// this device's alarm text, with medium and short texts 1000 and 2000 ids above it.
        /// </summary>
        public void GetConfiguracionTextos(int posicionBus, List<ParConfig> configuracion)
        {
            // Nothing is written when all three texts are empty; a null text among the others is
            // appended as empty.
            if (String.IsNullOrEmpty(AlarmaBotonRojoTextoLargo) && String.IsNullOrEmpty(AlarmaBotonRojoTextoMedio) && String.IsNullOrEmpty(AlarmaBotonRojoTextoCorto))
                return;

            // Conseguir el siguiente id libre en la configuración

            int IdParametroInicio = 30000;
            // Only ids 30000 to 30999 are searched; if all are taken the start stays at 31000.
            while (IdParametroInicio < 31000 && configuracion.FirstOrDefault(x => x.IDParametro == IdParametroInicio && !x.Valor.StartsWith((16 + posicionBus - 1).ToString("X2") + "00")) != null)
            {
                IdParametroInicio++;
            }

            // Codificar mensaje primero con texto largo.
            int idParametro = IdParametroInicio;
            // Prefix is the bus position plus 15 in two hex digits, then "00". Example: position 7
            // gives "16" + "00" + text.
            var mensaje = (16 + posicionBus - 1).ToString("X2") + "00" + AlarmaBotonRojoTextoLargo; // 16 para acceso, 0 para la alarma del NX0392.
            // Removing before adding keeps one entry per id.
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, mensaje));

            // ... mensaje 2 con texto medio.
            idParametro = IdParametroInicio + 1000;
            mensaje = (16 + posicionBus - 1).ToString("X2") + "00" + AlarmaBotonRojoTextoMedio; // 16 para acceso, 0 para la alarma del NX0392.
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, mensaje));

            // ... mensaje 3 con texto corto.
            idParametro = IdParametroInicio + 2000;
            mensaje = (16 + posicionBus - 1).ToString("X2") + "00" + AlarmaBotonRojoTextoCorto; // 16 para acceso, 0 para la alarma del NX0392.
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, mensaje));
        }
    }
}
