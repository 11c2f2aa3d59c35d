/*
 * Holds one scheduled report-sending setting, edited through GestorClase attributes and serialized
 * to XML. The chosen report is stored as display text in InformeAEnviar. IdInformeAEnviar's setter
 * resolves that text to an ID by reading ListaInformes, which queries the database on every read.
 * Validar enforces required fields and the pairing of file path and file name, and rewrites date
 * tokens in NombreFichero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enum = BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Enum;
using GestorClase = PelveBex.GestorClase;
using ConfiguracionRecursosXML = BellaTix.ConfiguracionRecursosXML;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;

namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Clases
{
    public class InformesAEnviar
    {
        [XmlIgnore]
        [Browsable(false)]
        public List<PelveBex.ParCombo> ListaInformes
        {
            get { using (BD.BDDataContext bd = new BD.BDDataContext())
                {
                    // Each read opens a new data context; the list is built as "module - name"
                    // pairs and sorted by text in memory after ToList.
                    return (from x in bd.PGT_Informes
                             select new PelveBex.ParCombo($"{x.PGT_Vista.PGT_Modulo.Nombre} - {x.Nombre}",x.ID)).ToList().OrderBy(x => x.Texto).ToList();
                } }
        }

        /// <summary>
        /// Texto serves as both display and value, so the property keeps the report's text, not its
        /// ID.
        /// </summary>
        [GestorClase.Combo("ListaInformes", alCampoMostrar: "Texto", alCampoValor: "Texto")]
        [GestorClase.Obligatorio(true)]
        [Category("EnvioInforme")]
        public string InformeAEnviar { get; set; }

        [Browsable(false)]
        public int IdInformeAEnviar
        {
            get { return _IdInformeAEnviar; }
            // The ID is looked up from InformeAEnviar, so that must be set first; if the text
            // matches no report, the value passed in is kept.
            set { var informe = ListaInformes.FirstOrDefault(x => x.Texto == InformeAEnviar); _IdInformeAEnviar = informe != null ? (int)informe.Valor : value; }
        }
        int _IdInformeAEnviar;

        [Category("Periodicidad")]
        public Enum.TipoPeriodicidad Periodicidad { get; set; }

        /// <summary>
        /// Hour of sending, limited to 0 through 23.
        /// </summary>
        [GestorClase.Min(0)]
        [GestorClase.Max(23)]
        [Category("Periodicidad")]
        public int HoraEnvio { get; set; }

        [Category("EnvioInforme")]
        public List<Destinatarios> Destinos { get; set; } = new List<Destinatarios>();

        [Category("Fichero")]
        public string RutaFichero { get; set; }
        [Category("Fichero")]
        public string NombreFichero { get; set; }

        [Browsable(false)]
        public DateTime UltimaNotificacionInforme { get; set; } = new DateTime(2000,1,1);

        public override string ToString()
        {
            return InformeAEnviar+ " ("+Periodicidad +")";
        }

        public void Validar()
        {
            if (string.IsNullOrEmpty(InformeAEnviar)) throw new ConfiguracionRecursosXML.Excepcion_Propiedad("InformeAEnviar", Properties.Resources.Error_InformeVacio);
            if (Destinos.Count==0) throw new ConfiguracionRecursosXML.Excepcion_Propiedad("Destinos", Properties.Resources.Error_InformeSinDestinatarios);

            if (!string.IsNullOrEmpty(RutaFichero))
            {
                // Directory.Exists also returns false when the path is malformed or not
                // accessible.
                if (!Directory.Exists(RutaFichero))
                    throw new ConfiguracionRecursosXML.Excepcion_Propiedad("RutaFichero", "La ruta indicada no es correcta: " + RutaFichero);

                if (string.IsNullOrEmpty(NombreFichero))
                    throw new ConfiguracionRecursosXML.Excepcion_Propiedad("NombreFichero", Properties.Resources.Error_InformeSinNombreFichero + ": " + InformeAEnviar);

                // Maps uppercase tokens to .NET custom format letters, e.g. "Inf_YYYYDD" becomes
                // "Inf_yyyydd". HH becomes hh, the 12-hour specifier. Validar therefore changes
                // NombreFichero, and repeated calls leave it the same.
                NombreFichero = NombreFichero.Replace("DD", "dd").Replace("YYYY", "yyyy").Replace("HH","hh");
                try
                {
                    // Called only to see whether combining throws; the combined path is discarded.
                    string RutaFin = Path.Combine(RutaFichero, NombreFichero);
                }
                catch(Exception)
                {
                    throw new ConfiguracionRecursosXML.Excepcion_Propiedad("RutaFichero", Properties.Resources.Error_InformeFicheroCaracteresIncorrectos+": "+InformeAEnviar);
                }
            }
            else if (!string.IsNullOrEmpty(NombreFichero))
            {
                // A file name without a path is rejected.
                throw new ConfiguracionRecursosXML.Excepcion_Propiedad("RutaFichero", Properties.Resources.Error_InformeSinRutaFichero+": "+InformeAEnviar);
            }
        }

    }
}
