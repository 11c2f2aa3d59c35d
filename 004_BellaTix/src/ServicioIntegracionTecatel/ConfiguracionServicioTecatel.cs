/*
 * Tecatel integration settings, plus two events reporting a person logging in to or out of a MEDIP
 * terminal, with an optional zone. The doctor and nurse ID lists are both multi-select combos fed
 * by the same profile list from the database.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.ServicioIntegracionTecatel
{
    public class ConfiguracionServicioTecatel : PGConfiguracion
    {
        public int Puerto { get; set; }
        public string IPSIPTecatel { get; set; }
        public bool AlarmaPorTerminal { get; set; }

        [ComboCheck("Datasource_Grupos", "Texto", "Valor")]
        public List<int> IDsMedico { get; set; }

        [ComboCheck("Datasource_Grupos", "Texto", "Valor")]
        public List<int> IDsEnfermera { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Grupos
        {
            get
            {
                // Builds a new data context on each read and lists every PGT_Perfils row as a
                // name-and-ID pair, in whatever order the query returns.
                BDDataContext BD = new BDDataContext();
                return BD.PGT_Perfils.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }

        /// <summary>
        /// Creates both ID lists here so they start empty rather than null.
        /// </summary>
        public ConfiguracionServicioTecatel()
        {
            Puerto = 61555;
            AlarmaPorTerminal = true;
            IDsMedico = new List<int>();
            IDsEnfermera = new List<int>();
        }

        public override void Validar()
        {
        }
    }

    public class TrabajadorLogadoEnTerminalMEDIP : PGEvento
    {
        public int IDPersona { get; set; }
        public int IDTerminalMEDIP { get; set; }
        public int? IDZona { get; set; }
    }

    public class TrabajadorDeslogadoEnTerminalMEDIP : PGEvento
    {
        public int IDPersona { get; set; }
        public int IDTerminalMEDIP { get; set; }
        public int? IDZona { get; set; }
    }
}
