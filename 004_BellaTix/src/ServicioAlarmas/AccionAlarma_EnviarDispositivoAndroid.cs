/*
 * Describes an alarm action that notifies Android devices. Dispositivos stores resource IDs picked
 * from Datasource_Dispositivos, which lists REC_Recursos rows of type SBA_NX42 by serial number.
 * Validar throws when the list is empty. ToString turns the IDs back into serial numbers, and
 * EjecutarSoloSiDisparada returns true.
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
    public class AccionAlarma_EnviarDispositivoAndroid : AccionAlarma
    {
        #region Atributos configurables
        [Category("Configuracion")]
        [ComboCheck("Datasource_Dispositivos", "Texto", "Valor")]
        public List<int> Dispositivos
        {
            get { return _Dispositivos; }
            set { _Dispositivos = value; }
        }
        /// <summary>
        /// Initialised empty so the Count check and the loop work on a new instance.
        /// </summary>
        private List<int> _Dispositivos = new List<int>();
        #endregion

        #region Datasource
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Dispositivos
        {
            get
            {
                using (BDDataContext d = new BDDataContext())
                {
                    // The context is disposed when the getter returns, and ToList has already
                    // pulled the rows into memory. Each read of the property runs the query again.
                    return (from r in d.REC_Recursos where r.IDTipoRecurso == (int)tconstantes.tiposrecurso.SBA_NX42 select new ParCombo(r.NSerie, r.ID)).ToList();
                }
            }
        }
        #endregion

        #region Resto métodos
        public override void Validar()
        {
           // This check blocks saving a rule with no device. The message comes from the project's
           // localised resources.
           if (_Dispositivos.Count == 0)
                throw(new Exception(BellaTix.Properties.Resources.Reglas_NoHayDispositivoAndroidSeleccionado));
        }
       
        public override bool EjecutarSoloSiDisparada()
        {
            return true;
        }

        public override string ToString()
        {
            bool pprimero = true;
            StringBuilder SB = new StringBuilder();
            SB.Append(Properties.Resources.ServicioAlarmas_AccionDispositivoAndroid + " (");
            List<ParCombo> dsPuestos = Datasource_Dispositivos;
            // Each stored ID is looked up in the one list fetched above. With IDs 4 and 9 whose
            // serials are P and Q, the text becomes "label (P, Q)".
            foreach (int puesto in _Dispositivos)
            {
                try
                {
                    if (!pprimero)
                        SB.Append(", ");
                    // A null from FirstOrDefault makes Texto throw, and the empty catch drops that
                    // ID and continues.
                    SB.Append(dsPuestos.FirstOrDefault(p => (int)p.Valor == puesto).Texto);
                    pprimero = false;
                }
                catch { }
            }
            SB.Append(")");
            SB = this.IndicarRetraso(SB);
            return SB.ToString();
        }
        #endregion
    }
}
