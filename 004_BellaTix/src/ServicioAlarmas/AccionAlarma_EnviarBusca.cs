/*
 * Describes an alarm action that sends to pagers. Buscas holds resource IDs chosen in a
 * multi-select combo, and Datasource_Buscas lists the REC_Recursos rows of the pager type to
 * choose from. ToString runs that query again to turn the stored IDs back into serial numbers for
 * a readable summary. Validar accepts any setting, including an empty list.
 */
using static PelveBex.GestorClase;
using PelveBex;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using BD;
using System.Xml.Serialization;
namespace BellaTix.ServicioAlarmas
{
    public class AccionAlarma_EnviarBusca : AccionAlarma
    {
        #region Atributos configurables
        [Category("Configuracion")]
        [ComboCheck("Datasource_Buscas", "Texto", "Valor")]
        public List<int> Buscas
        {
            get { return _Buscas; }
            set { _Buscas = value; }
        }
        /// <summary>
        /// Starts empty rather than null, so Count and foreach in ToString work before any value is
        /// assigned.
        /// </summary>
        private List<int> _Buscas = new List<int>();
        #endregion

        #region Datasource
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Buscas
        {
            get
            {
                using (BDDataContext d = new BDDataContext())
                {
                    // Each read opens and disposes its own context; ToList runs the query before
                    // disposal, so callers get a detached list.
                    return (from r in d.REC_Recursos where r.IDTipoRecurso == (int)tconstantes.tiposrecurso.BUSCA_NXE00 select new ParCombo(r.NSerie, r.ID)).ToList();
                }
            }
        }
        #endregion

        #region Resto métodos
        public override bool EjecutarSoloSiDisparada()
        {
            return true;
        }

        public override string ToString()
        {
            bool pprimero = true;
            StringBuilder SB = new StringBuilder();
            SB.Append("Enviar al busca" + " (");
            // An empty selection shows a fixed notice instead of an empty pair of parentheses.
            if (_Buscas.Count == 0)
                SB.Append("No se ha seleccionado ningun busca");
            else
            {
                List<ParCombo> dsPuestos = Datasource_Buscas;
                foreach (int puesto in _Buscas)
                {
                    try
                    {
                        if (!pprimero)
                            SB.Append(", ");
                        // The ID is matched against Valor. With IDs 3 and 7 whose serials are A
                        // and B, the text becomes "Enviar al busca (A, B)". If an ID has no row,
                        // FirstOrDefault gives null, reading Texto throws, and the catch moves on
                        // to the next ID.
                        SB.Append(dsPuestos.FirstOrDefault(p => (int)p.Valor == puesto).Texto);
                        pprimero = false;
                    }
                    catch { }
                }
            }
            SB.Append(")");
            SB = this.IndicarRetraso(SB);
            return SB.ToString();
        }
        public override void Validar()
        {

        }
        #endregion

    }
}
