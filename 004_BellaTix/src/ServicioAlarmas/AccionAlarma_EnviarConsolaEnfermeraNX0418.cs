/*
 * Describes an alarm action for NetworkX consoles. It stores the chosen console IDs and a
 * principal-or-reserve choice. Datasource_Consolas lists resources of two console types from the
 * database. Datasource_TipoConsola builds its two options in memory, so that combo needs no
 * database. ToString writes the console serial numbers, then the console type, then the delay
 * text. Validar checks only that at least one console is chosen.
 */
using static PelveBex.GestorClase;
using PelveBex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using BD;
using System.Xml.Serialization;
namespace BellaTix.ServicioAlarmas
{
    public class AccionAlarma_EnviarConsolaEnfermeraNX0418 : AccionAlarma
    {
        /// <summary>
        /// The explicit values 0 and 1 are what gets stored. Because 0 is PRINCIPAL, a new or unset
        /// instance starts out as principal.
        /// </summary>
        public enum TipoConsola
        {
            PRINCIPAL = 0,
            RESERVA = 1
        }

        /// <summary>
        /// The backing field has no initialiser, so it holds the enum default, PRINCIPAL.
        /// </summary>
        private AccionAlarma_EnviarConsolaEnfermeraNX0418.TipoConsola _Tipo;
        #region Atributos configurables
        [Category("Configuracion")]
        [ComboCheck("Datasource_Consolas", "Texto", "Valor")]
        public List<int> Consolas
        {
            get { return _Consolas; }
            set { _Consolas = value; }
        }
        private List<int> _Consolas = new List<int>();

        [Category("Configuracion")]
        [Combo("Datasource_TipoConsola", "Texto", "Valor")]
        public TipoConsola Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        #endregion

        #region Datasource
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Consolas
        {
            get
            {
                using (BDDataContext d = new BDDataContext())
                {
                    // Both the 0418 and the 0816 console types are offered in the same list.
                    return (from r in d.REC_Recursos where r.IDTipoRecurso == (int)tconstantes.tiposrecurso.CONSOLA_NetworkX0418 || r.IDTipoRecurso == (int)tconstantes.tiposrecurso.CONSOLA_NetworkX0816 select new ParCombo(r.NSerie, r.ID)).ToList();
                }
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_TipoConsola
        {
            get
            {
                // Each option keeps the enum value itself in Valor rather than an int, which lets
                // the single-choice combo write it straight into Tipo.
                return new List<ParCombo>()
                {
                    new ParCombo(Properties.Resources.ServicioAlarmas_ConsolaPrincipal, TipoConsola.PRINCIPAL),
                    new ParCombo(Properties.Resources.ServicioAlarmas_ConsolaReserva, TipoConsola.RESERVA)
                };
            }
        }
        #endregion

        #region Resto métodos
        public override bool EjecutarSoloSiDisparada()
        {
            return false;
        }

        public override string ToString()
        {
            bool pprimero = true;
            StringBuilder SB = new StringBuilder();
            SB.Append(Properties.Resources.ServicioAlarmas_AccionConsolaEnfermera + " (");
            List<ParCombo> dsPuestos = Datasource_Consolas;
            foreach (int puesto in _Consolas)
            {
                try
                {
                    if (!pprimero)
                        SB.Append(", ");
                    // The lookup casts Valor to int to compare it with the stored ID. A missing
                    // resource throws on Texto and the catch skips it.
                    SB.Append(dsPuestos.FirstOrDefault(p => (int)p.Valor == puesto).Texto);
                    pprimero = false;
                }
                catch { }
            }
            SB.Append(")");
            SB.Append(" (");
            // Anything other than PRINCIPAL, including an out-of-range cast value such as 2, is
            // shown with the reserve label. A selection of consoles X and Y set to reserve reads
            // "label (X, Y) (reserve label)".
            if (_Tipo == TipoConsola.PRINCIPAL)
                SB.Append(BellaTix.Properties.Resources.ServicioAlarmas_ConsolaPrincipal);
            else
                SB.Append(BellaTix.Properties.Resources.ServicioAlarmas_ConsolaReserva);
            SB.Append(")");
            SB = this.IndicarRetraso(SB);
            return SB.ToString();
        }
        public override void Validar()
        {
            // Tipo is not checked, since every value maps to one of the two labels.
            if (_Consolas.Count == 0)
                throw (new Exception(BellaTix.Properties.Resources.ServicioAlarmas_NoHayConsolasSeleccionadasEnRegla));
        }
        #endregion
    }
}
