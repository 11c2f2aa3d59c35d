/*
 * Defines the serializable configurations of a coding parameter: an abstract base that exposes a
 * one-line summary (Info) and a composed display text (TextoCompuesto), plus numeric, check and
 * list variants that each build both from their own settings. The XmlInclude attributes let
 * XmlSerializer write and read these subclasses where the declared type is the base class.
 * ExpandableObjectConverter lets a property grid expand the object into its settings. The summary
 * and display properties are hidden from the grid, so only the editable settings appear there.
 */
using BellaTix.Clases.Areas.NewSistemaCodificaciones.MotivosCodificacion.SAParametroCodificacion.SAParametroCodificacionLista;
using PelveBex;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    /// <summary>
    /// Configuración de un parámetro de codificación; se guarda serializada en SBA_TipoMotivoAccionParam.Configuracion.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [XmlInclude(typeof(SAConfigParametroCodificacionTexto))]
    [XmlInclude(typeof(SAConfigParametroCodificacionNumerico))]
    [XmlInclude(typeof(SAConfigParametroCodificacionCheck))]
    [XmlInclude(typeof(SAConfigParametroCodificacionLista))]
    public abstract class SAConfigParametroCodificacion : PGObjetoSerializableXML
    {
        /// <summary>
        /// Resumen de la configuración en una línea.
        /// </summary>
        [Browsable(false)]
        public abstract string Info { get; }

        /// <summary>
        /// Configuración en forma de texto compuesto para mostrarla.
        /// </summary>
        [Browsable(false)]
        public abstract PGTextoCompuesto TextoCompuesto { get; }
    }

    /// <summary>
    /// Configuración de un parámetro numérico: límites, decimales y unidad.
    /// </summary>
    public class SAConfigParametroCodificacionNumerico : SAConfigParametroCodificacion
    {
        /// <summary>
        /// Minimo and Maximo are shown with double.ToString(), which uses the current culture, so
        /// under a Spanish culture 2.5 is displayed as "2,5".
        /// </summary>
        public double Minimo { get; set; }
        public double Maximo { get; set; }
        public int Decimales { get; set; }
        public string Unidad { get; set; }

        /// <summary>
        /// Hidden from the property grid because it is computed from the settings and cannot be
        /// edited.
        /// </summary>
        [Browsable(false)]
        public override string Info
        {
            get
            {
                // Example: Minimo 0, Maximo 10, Decimales 2, Unidad "kg" gives "Mínimo: 0; Máximo:
                // 10; Decimales: 2; Unidad: kg"; a null Unidad is concatenated as empty, so the
                // text ends in "Unidad: ".
                return "Mínimo: " + Minimo.ToString() + "; Máximo: " + Maximo.ToString() + "; Decimales: " + Decimales.ToString() + "; Unidad: " + Unidad;
            }
        }

        [Browsable(false)]
        public override PGTextoCompuesto TextoCompuesto
        {
            get
            {
                // Each read of the property builds a new PGTextoCompuesto, so changes to the
                // returned object do not carry over to the next read.
                PGTextoCompuesto conf = new PGTextoCompuesto("Configuración del parámetro");
                // Each section gets an unaccented key, a label and the formatted value, in the
                // same order as Info.
                conf.AñadirApartado("Minimo", "Mínimo", Minimo.ToString());
                conf.AñadirApartado("Maximo", "Máximo", Maximo.ToString());
                conf.AñadirApartado("Decimales", "Decimales", Decimales.ToString());
                conf.AñadirApartado("Unidad", "Unidad", Unidad);
                return conf;
            }
        }
    }

    /// <summary>
    /// Configuración de un parámetro de selección: el texto que se muestra marcado y desmarcado.
    /// </summary>
    public class SAConfigParametroCodificacionCheck : SAConfigParametroCodificacion
    {
        public string TextoSiMarcado { get; set; }
        public string TextoSiDesmarcado { get; set; }

        [Browsable(false)]
        public override string Info
        {
            get
            {
                // Null texts concatenate as empty, so an unset configuration gives "Marcado: ;
                // Desmarcado: ".
                return "Marcado: " + TextoSiMarcado + "; Desmarcado: " + TextoSiDesmarcado;
            }
        }

        [Browsable(false)]
        public override PGTextoCompuesto TextoCompuesto
        {
            get
            {
                PGTextoCompuesto conf = new PGTextoCompuesto("Configuración del parámetro");
                conf.AñadirApartado("Marcado", "Texto si marcado", TextoSiMarcado);
                conf.AñadirApartado("Desmarcado", "Texto si desmarcado", TextoSiDesmarcado);
                return conf;
            }
        }
    }

    /// <summary>
    /// Configuración de un parámetro de lista: los valores que se pueden elegir y si se pueden elegir varios.
    /// </summary>
    public class SAConfigParametroCodificacionLista : SAConfigParametroCodificacion
    {
        public bool SeleccionMultiple { get; set; }
        /// <summary>
        /// The initializer gives a newly created object an empty list, so Info and TextoCompuesto
        /// can enumerate it before any value is added.
        /// </summary>
        public List<SAConfigParametroCodificacionListaItem> ListaValores { get; set; } = new List<SAConfigParametroCodificacionListaItem>();

        [Browsable(false)]
        public override string Info
        {
            get
            {
                // Only items not flagged Eliminado are listed, joined with a bare comma; items
                // "Alto", "Bajo" (Eliminado) and "Medio" give "Valores: Alto,Medio".
                return "Selección múltiple: " + (SeleccionMultiple ? "Sí" : "No") + "; Valores: " + string.Join(",", ListaValores.Where(x => !x.Eliminado).Select(x => x.Texto));
            }
        }

        [Browsable(false)]
        public override PGTextoCompuesto TextoCompuesto
        {
            get
            {
                PGTextoCompuesto conf = new PGTextoCompuesto("Configuración del parámetro");
                conf.AñadirApartado("SeleccionMultiple", "Selección múltiple", SeleccionMultiple ? "Sí" : "No");
                // Applies the same Eliminado filter as Info, so the summary and the display text
                // list the same values.
                conf.AñadirApartado("Valores", "Valores", string.Join(",", ListaValores.Where(x => !x.Eliminado).Select(x => x.Texto)));
                return conf;
            }
        }
    }
}
