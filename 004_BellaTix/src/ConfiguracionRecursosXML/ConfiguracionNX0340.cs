/*
 * Holds the terminal configuration for the Portero model: a read-only firmware version text,
 * peripherals, access settings and programmed resources, all typed with nested types of
 * ConfiguracionTerminalFenbenia. Terminal's TipoTerminal setter creates an instance whenever the
 * model changes to Portero.
 */
namespace BellaTix.ConfiguracionRecursosXML
{
    using BD;
    using PelveBex;
    using Protocolo;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public class ConfiguracionNX0340 : ConfiguracionTerminal
    {
        string _VersionFW;

        List<ConfiguracionTerminalFenbenia.PerifericoTerminalFenbenia> _Perifericos;

        ConfiguracionTerminalFenbenia.TConfiguracionAccesos _ConfiguracionAccesos;

        List<ConfiguracionTerminalFenbenia.RecursoProgramado> _RecursosProgramados;

        [ReadOnly(true)]
        public string VersionFW { get => _VersionFW; set => _VersionFW = value; }

        [Browsable(false)]
        [ReadOnly(true)]
        public List<ConfiguracionTerminalFenbenia.PerifericoTerminalFenbenia> Perifericos { get => _Perifericos; set => _Perifericos = value; }

        [Browsable(false)]
        [ReadOnly(true)]
        public ConfiguracionTerminalFenbenia.TConfiguracionAccesos ConfiguracionAccesos { get => _ConfiguracionAccesos; set => _ConfiguracionAccesos = value; }

        [Browsable(false)]
        [ReadOnly(true)]
        public List<ConfiguracionTerminalFenbenia.RecursoProgramado> RecursosProgramados { get => _RecursosProgramados; set => _RecursosProgramados = value; }

        #region Constructores
        /// <summary>
        /// Creates the peripheral list and the access settings so they start non-null;
        /// _RecursosProgramados is not created here and stays null until something assigns it.
        /// </summary>
        public ConfiguracionNX0340()
        {
            _Perifericos = new List<ConfiguracionTerminalFenbenia.PerifericoTerminalFenbenia>();
            _ConfiguracionAccesos = new ConfiguracionTerminalFenbenia.TConfiguracionAccesos();
        }
        #endregion
        #region Validaciones
        /// <summary>
        /// Adds no checks of its own; only the base validation runs.
        /// </summary>
        internal override void Validar()
        {
            base.Validar();
        }
        #endregion
    }
}
