using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Xml.Serialization;

namespace PelveBex
{
    /// <summary>
    /// The installation's licence: the modules it enables, until when, and for which machine.
    /// It is stored signed in PGT_Licencia and only read back when the signature verifies with
    /// ClavePublica (PGUtilidades.LeerLicencia). The application names its own subclass in
    /// ClaseLicencia.
    /// </summary>
    public partial class PGLicencia : PGObjetoSerializableXML
    {
        /// <summary>The application's licence class (a subclass of PGLicencia).</summary>
        public static Type ClaseLicencia = typeof(PGLicencia);

        /// <summary>The key licences are checked with (RSA key XML); none is set here.</summary>
        public static string ClavePublica;

        public const int TramoSinLimite = -1;
        public const int TramoSinElementos = 0;
        public const int RecursoNoLicenciable = int.MinValue;
        public const int IDLectorZKTeco_Presencia = -600;

        /// <summary>
        /// The resource types a licence limits (REC_TipoRecurso.ID), each with the limit it has
        /// when the licence does not list it: none. These are the types the application counts
        /// against a licence.
        /// </summary>
        public static readonly Dictionary<int, int> ListaTiposRecurso = new[] { -3, -5, -11, -14, -16, -17, -20, -23, -26, -33, -35, -36, -46, -47, -49, -67, -601, IDLectorZKTeco_Presencia }
            .ToDictionary(x => x, x => TramoSinElementos);

        private static string FicheroValidacion
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValidacionLicencia.dat"); }
        }

        public virtual string TituloAplicacion { get { return "PelveBex"; } }
        public string MAC { get; set; } = "000000000000";
        public List<int> ModulosLicenciados { get; set; } = new List<int>();
        public List<int> ServiciosLicenciados { get; set; } = new List<int>();
        public SerializableDictionary<int, DateTime> ModulosTemporales { get; set; } = new SerializableDictionary<int, DateTime>();
        public SerializableDictionary<int, int> LimiteRecursos { get; set; } = new SerializableDictionary<int, int>();
        public DateTime? FechaFinLicencia { get; set; }
        public bool PortalWeb { get; set; }
        public bool IntegracionSISINEN { get; set; }
        public bool ModoDesarrollo { get; set; }
        public bool Licencia2019 { get; set; }
        /// <summary>Version of the licence format this program reads.</summary>
        public int VersionFormato { get; set; } = VersionFormatoActual;
        public const int VersionFormatoActual = 1;

        [XmlIgnore]
        public bool VersionHelpnexCompatible { get { return VersionFormato <= VersionFormatoActual; } }

        /// <summary>
        /// How many resources of the type the licence allows (TramoSinLimite: no limit); a type
        /// it does not list has none. Installed and created resources share the one limit.
        /// </summary>
        public int GetLimiteTipoRecurso(int idTipoRecurso, bool instalados)
        {
            int limite;
            return LimiteRecursos.TryGetValue(idTipoRecurso, out limite) ? limite : TramoSinElementos;
        }

        /// <summary>Remembers when the licence was last validated.</summary>
        public static void GuardarFechaValidacion(bool validadaEnLinea)
        {
            File.WriteAllText(FicheroValidacion, DateTime.Now.ToString("o") + ";" + validadaEnLinea);
        }

        /// <summary>Whether the last validation is more than 3 and more than 30 days old.</summary>
        public static void LeerFechaUltimaValidacion(out bool masDe3Dias, out bool masDe30Dias)
        {
            DateTime fecha = DateTime.MinValue;
            if (File.Exists(FicheroValidacion))
                DateTime.TryParse(File.ReadAllText(FicheroValidacion).Split(';')[0], null, System.Globalization.DateTimeStyles.RoundtripKind, out fecha);
            double dias = (DateTime.Now - fecha).TotalDays;
            masDe3Dias = dias > 3;
            masDe30Dias = dias > 30;
        }

        /// <summary>The licence's description for the server panel.</summary>
        public string ToString(bool detallado, bool validacionCaducada)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(TituloAplicacion).Append("\n");
            sb.Append("MAC: ").Append(MAC).Append("\n");
            if (FechaFinLicencia.HasValue)
                sb.Append("Fecha fin").Append(": ").Append(FechaFinLicencia.Value.ToShortDateString()).Append("\n");
            sb.Append("Módulos").Append(": ").Append(string.Join(", ", ModulosLicenciados)).Append("\n");
            if (detallado)
            {
                foreach (KeyValuePair<int, DateTime> par in ModulosTemporales)
                    sb.Append(par.Key).Append(": ").Append(par.Value.ToShortDateString()).Append("\n");
            }
            if (validacionCaducada)
                sb.Append("La licencia lleva más de 30 días sin validarse").Append("\n");
            return sb.ToString();
        }

        public override string ToString()
        {
            return ToString(false, false);
        }
    }
}
