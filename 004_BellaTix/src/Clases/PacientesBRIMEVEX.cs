/*
 * Types for patients from the remote service: a search configuration backed by an empty DataTable,
 * a flat view row, and PacienteBRIMEVEX, which ClienteWebServiceBRIMEVEX.GetPatient fills from
 * JSON.
 */
using Newtonsoft.Json;
using System;
using System.Data;

namespace BellaTix.Clases
{
    [Serializable]
    public class PGConfigBuscadorPacientesBRIMEVEX : PelveBex.PGConfigBuscadorDataTableDelegate
    {
        public PGConfigBuscadorPacientesBRIMEVEX()
        {
            // The table starts with no columns or rows; nothing here defines its schema.
            _Tabla = new DataTable();
        }
    }

    public class PacientesBrimevexVista
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public int IDTipoDocumento { get; set; }
        public string TipoDocumento { get; set; }
        public string Documento { get; set; }
        public string ClaveTipoDocumento { get; set; }
        public DateTime? FechaNacimiento { get; set; }
    }

    public class PacienteBRIMEVEX
    {
        /// <summary>
        /// Required.Default lets each field be absent or null in the JSON without a deserialization
        /// error.
        /// </summary>
        [JsonProperty("firstName", Required = Required.Default)]
        public string FirstName { get; set; }

        [JsonProperty("lastName", Required = Required.Default)]
        public string LastName { get; set; }

        [JsonProperty("documentNumber", Required = Required.Default)]
        public string DocumentNumber { get; set; }

        [JsonProperty("documentType", Required = Required.Default)]
        public string DocumentType { get; set; }

        /// <summary>
        /// The birth date stays a raw string, unlike the nullable DateTime in the view class.
        /// </summary>
        [JsonProperty("birthdate", Required = Required.Default)]
        public string BirthDate { get; set; }
    }
}
