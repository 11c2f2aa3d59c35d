using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace PelveBex
{
    /// <summary>
    /// Base of the configurations kept as XML in the database: the nucleus' and each module's in
    /// PGT_Modulo.Configuracion, each service's in PGT_Servicio.Configuracion.
    /// </summary>
    public partial class PGConfiguracion : PGObjetoSerializableXML
    {
        public enum TipoConfiguracion { Nucleo, Modulo, Servicio }

        /// <summary>Throws, with the reason, when a value cannot be used; each configuration checks its own.</summary>
        public virtual void Validar()
        {
        }

        /// <summary>
        /// Adjusts the editor that shows this configuration (e.g. hides the fields that do not
        /// apply, on the server or on a client); true when it can be edited there.
        /// </summary>
        public virtual bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
        {
            return true;
        }
    }

    /// <summary>The nucleus' configuration: the one of module 1.</summary>
    public partial class PGConfiguracionNucleo : PGConfiguracion
    {
        public enum EnumIdioma { Español, Ingles, Frances, Portugues }
        public enum ConjuntoRecursos { Antiguos, Nuevos }

        public const int IDModuloNucleo = 1;

        public PGDireccionTCP DireccionServidor { get; set; } = new PGDireccionTCP("127.0.0.1", 59999);
        public int TSegundosComprobacionConexion { get; set; } = 30;
        public int MaxResultadosBuscador { get; set; } = 1000;
        public bool LicenciasTemporalesDeshabilitadas { get; set; }
        public bool InicializacionSistemaActivado { get; set; }
        public EnumIdioma Idioma { get; set; }
        public bool EsMulticentro { get; set; }
        public string NombreCentro { get; set; }
        public ConjuntoRecursos ConjuntoRecursosAUtilizar { get; set; } = ConjuntoRecursos.Nuevos;
        public string SisinenURL { get; set; }
        public int SisinenPuerto { get; set; }
        public string SisinenToken { get; set; }
        public string CalvenorURL { get; set; }
        public int CalvenorPuerto { get; set; }
        public string CalvenorToken { get; set; }

        public override void Validar()
        {
            if (DireccionServidor.Puerto <= 0 || DireccionServidor.Puerto > 65535)
                throw new Exception("El puerto del servidor debe estar entre 1 y 65535");
            if (TSegundosComprobacionConexion < 0)
                throw new Exception("El tiempo de comprobación de la conexión no puede ser negativo");
            if (MaxResultadosBuscador <= 0)
                throw new Exception("El número máximo de resultados del buscador debe ser mayor que 0");
        }

        /// <summary>The centre's logo for reports, stored as PNG.</summary>
        [XmlIgnore]
        public Image LogoCentro { get; set; }

        [XmlElement("LogoCentro")]
        public byte[] LogoCentroBytes
        {
            get
            {
                if (LogoCentro == null) return null;
                using (MemoryStream ms = new MemoryStream())
                {
                    LogoCentro.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    return ms.ToArray();
                }
            }
            set { LogoCentro = value == null ? null : Image.FromStream(new MemoryStream(value)); }
        }
    }
}
