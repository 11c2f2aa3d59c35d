/*
 * Looks up one patient on a remote HTTP service by document type and number and maps the JSON
 * reply to PacienteBRIMEVEX. The static constructor reads URL, port and token once from the core
 * configuration. GetPatient then calls Login, which replaces the shared static WebClient with a
 * fresh UTF-8 client carrying the token in the Authorization header. It then sets the query string
 * and downloads from BaseUri plus /patient.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace BellaTix.Clases
{
    public static class ClienteWebServiceBRIMEVEX
    {

        public static string URL { get; set; }
        public static int Puerto { get; set; }

        private static WebClient client;
        
        private const String UriPatient = "/patient";

        private const String ParamDocumentType = "documentType";
        private const String ParamDocumentNumber = "documentNumber";

        static ClienteWebServiceBRIMEVEX()
        {
            client = new WebClient();

            PelveBex.PGConfiguracionNucleo cfg = PelveBex.PGConfiguracionNucleo.DeBD();

            URL = cfg.CalvenorURL;
            Puerto = cfg.CalvenorPuerto;
            Token = cfg.CalvenorToken;
        }

        private static String BaseUri
        {
            get
            {
                return (String.IsNullOrEmpty(URL)) ? "" : (URL + ":" + Puerto) + "/brimevex-api";
            }
        }

        private static string _token = "";

        /// <summary>
        /// Login reads _token on every call, so a value set here applies to the next request.
        /// </summary>
        public static string Token { get { return _token;  }set
        {
                _token = value;
            }
        }
        private static void Login()
        {
            try
            {
                client = new WebClient();
                client.Encoding = System.Text.Encoding.UTF8;

                client.Headers.Remove("Authorization");
                client.Headers.Add("Authorization", _token);

            }
            catch (WebException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        public static PacienteBRIMEVEX GetPatient(string documentType, string documentNumber)
        {
            Login();

            PacienteBRIMEVEX patient;

            try
            {
                client.QueryString.Clear();
                client.QueryString.Add(ParamDocumentType, documentType);
                client.QueryString.Add(ParamDocumentNumber, documentNumber);

                String jsonResult = client.DownloadString(BaseUri + UriPatient);

                // The result is null both for an empty reply and, through the catch below, for any
                // error during the request or the deserialization.
                if (!String.IsNullOrEmpty(jsonResult)) patient = JsonConvert.DeserializeObject<PacienteBRIMEVEX>(jsonResult); else patient = null;

            }
            catch (Exception)
            {
                patient = null;
            }

            return patient;
        }

       
    }
}
