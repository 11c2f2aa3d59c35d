/*
 * Describes an alarm action aimed at nurse consoles. ConsolasEnfermera stores resource IDs picked
 * from Datasource_ConsolasEnfermera, which queries REC_Recursos for the nurse-console type.
 * ToString rebuilds a label from the serial numbers of those resources. Validar rejects a rule
 * with no console selected, and EjecutarSoloSiDisparada returns false here.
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
    public class AccionAlarma_EnviarConsolaEnfermera : AccionAlarma
    {
        #region Atributos configurables
        [Category("Configuracion")]
        [ComboCheck("Datasource_ConsolasEnfermera", "Texto", "Valor")]
        public List<int> ConsolasEnfermera
        {
            get { return _ConsolasEnfermera; }
            set { _ConsolasEnfermera = value; }
        }
        /// <summary>
        /// Initialised empty so that Validar's Count check and the ToString loop never meet a null
        /// list.
        /// </summary>
        private List<int> _ConsolasEnfermera = new List<int>();
        #endregion
        #region Datasource
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_ConsolasEnfermera
        {
            get
            {
                using (BDDataContext d = new BDDataContext())
                {
                    // The combo attribute refers to this property by its name as a string, so the
                    // two must be renamed together. The query is materialised with ToList before
                    // the context is disposed.
                    return (from r in d.REC_Recursos where r.IDTipoRecurso == (int)tconstantes.tiposrecurso.CONSOLA_ENFERMERA select new ParCombo(r.NSerie, r.ID)).ToList();
                }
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
            SB.Append(Properties.Resources.ServicioAlarmas_AccionConsolaNX0720 + " (");
            // The query runs once per call and is reused for every ID in the loop.
            List<ParCombo> dsPuestos = Datasource_ConsolasEnfermera;
            foreach (int puesto in _ConsolasEnfermera)
            {
                try
                {
                    if (!pprimero)
                        SB.Append(", ");
                    // An ID with no matching resource throws on Texto and is skipped by the catch.
                    // With no IDs at all, the text is the resource label followed by "()".
                    SB.Append(dsPuestos.FirstOrDefault(p => (int)p.Valor == puesto).Texto);
                    pprimero = false;
                }
                catch { }
            }
            SB.Append(")");
            SB = this.IndicarRetraso(SB);
            return SB.ToString();
        }
        public override void Validar()
        {
            // An empty selection is refused with an exception carrying a localised message.
            if (_ConsolasEnfermera.Count == 0)
                throw (new Exception(BellaTix.Properties.Resources.ServicioAlarmas_NoHayConsolasSeleccionadasEnRegla));
        }
        #endregion
    }
}
