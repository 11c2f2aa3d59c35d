using BellaTix.ConfiguracionRecursosXML;
using BD;
using static PelveBex.GestorClase;
using PelveBex.Controles;
using PelveBex;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using BellaTix.Properties;
using System.Drawing.Design;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Settings for one face reader. The reader mode decides whether the attendance fields (site
    /// and incident type) are shown in the editor.
    /// </summary>
    public class LectorZKTecoProfaceX : ConfiguracionRecursoXML
    {
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Sedes
        {
            get
            {
                BDDataContext bd = new BDDataContext();
                return bd.PREA_Sedes.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }

        /// <summary>
        /// Lists incident types for the IDTipoIncencia combo. XmlIgnore keeps the list out of the
        /// saved XML, and Browsable(false) hides it from the editor.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_TipoIncidencia
        {
            get
            {
                using (BDDataContext bd = new BDDataContext())
                {
                    return bd.PREA_TipoIncidencias.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
                }
            }
        }
        /// <summary>
        /// Marked Flags, but Accesos is 0 and the values are used as single modes. Code compares
        /// them with ==, never with bitwise tests.
        /// </summary>
        [Flags]
        public enum TipoLectorZKTeco
        {
            Accesos = 0,
            Presencia = 1,
            Accesos_Presencia = 2,
        }
        [Category("1Principal")]
        public TipoLectorZKTeco TipoLector { get; set; } = TipoLectorZKTeco.Presencia;
        [Category("1Principal")]
        [Obligatorio(true)]
        public string NumeroSerie
        {
            get;
            set;
        }
        /// <summary>
        /// Holds a site ID taken from Datasource_Sedes. Null means no site has been picked.
        /// </summary>
        [Combo("Datasource_Sedes", "Texto", "Valor")]
        [Category("2Presencia")]
        public int? Sede
        {
            get;
            set;
        }

        [Combo("Datasource_TipoIncidencia", "Texto", "Valor")]
        [Category("2Presencia")]
        public int? IDTipoIncencia
        {
            get;
            set;
        }

        internal override void Validar()
        {
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            
        }

        /// <summary>
        /// The serial number is blanked on the copy so it does not carry the source reader's
        /// identity.
        /// </summary>
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            var nueva = (LectorZKTecoProfaceX)Clone();
            nueva.NumeroSerie = "";
            return nueva;
        }

        /// <summary>
        /// Subscribes before the first refresh so that later changes to the reader mode keep the
        /// attendance fields in step.
        /// </summary>
        public void PostLayoutGestorClase(GestorClase gc)
        {
            if (gc["TipoLector"] != null)
                gc["TipoLector"].ValorCambiado += OnValorCambiado;

            ActualizarEstado(gc);
        }

        /// <summary>
        /// Presencia and Accesos_Presencia show the attendance category and its two fields; Accesos
        /// hides them. Updates are suspended while the visibility flags change and are resumed at
        /// the end.
        /// </summary>
        internal void ActualizarEstado(GestorClase gc)
        {
            gc.SuspenderActualizaciones = true;
            if (gc["TipoLector"]!=null)
            {
                // Casts the editor value directly, so it assumes Valor is never null here.
                if ((TipoLectorZKTeco)gc["TipoLector"].Valor == TipoLectorZKTeco.Accesos_Presencia|| (TipoLectorZKTeco)gc["TipoLector"].Valor == TipoLectorZKTeco.Presencia)
                {
                    gc["Sede"].Visible = true;
                    gc["IDTipoIncencia"].Visible = true;
                    gc["2Presencia"].Visible = true;
                }
                else
                {
                    gc["Sede"].Visible = false;
                    gc["IDTipoIncencia"].Visible = false;
                    gc["2Presencia"].Visible = false;
                }
            }
            gc.SuspenderActualizaciones = false;
        }
        private void OnValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gc = sender as GestorClase;

            // The handler fires for every field, so only a change of TipoLector triggers a
            // refresh.
            if (campo.Nombre == "TipoLector")
                ActualizarEstado(gc);
        }
    }
}
