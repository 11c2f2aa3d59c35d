/*
 * Reads identity documents through an external scanner program and copies the fields it writes as
 * XML onto a PAC_Persona, its address and its image. LeeDocumento runs the program, passes the
 * resulting XML to a callback supplied by the caller and then deletes the file. DatosXml, which
 * such a callback can use, pulls each field out with BuscaXml's plain string search rather than an
 * XML parser. It also looks up existing people, countries and provinces in the data context.
 */
using System;
using System.Linq;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using PelveBex;
using BD;
using System.Windows.Forms;

namespace BellaTix
{
    public static class DeltaID
    {
        /// <summary>
        /// The path is relative to the process working directory, so the program and its output
        /// file are looked for wherever the application runs.
        /// </summary>
        private static string PATH = @"EscanerDNI\";
        public static string PATH_EXE = PATH + "EscanerDNI.exe";
        public static string PATH_XML = PATH + "dataDoc.xml";

        public static bool ExisteDeltaID()
        {
            // Registry.GetValue returns null when the key or the AppId value is absent, so true
            // means that AppID entry is registered.
            return Registry.GetValue("HKEY_CLASSES_ROOT\\AppID\\DltIdAx3.DLL", "AppId", null) != null;
        }

        /// <summary>
        /// Finds the first "&lt;nodo&gt;" and returns the text up to the next "&lt;/". When the
        /// opening tag is absent it returns false with an empty str. The method only reads xml,
        /// even though xml is passed by reference.
        /// </summary>
        public static bool BuscaXml(ref string xml, string nodo, out string str)
        {
            TextInfo miTextInfo = new CultureInfo("en-US", false).TextInfo;

            str = "";

            int i;
            i = xml.IndexOf("<" + nodo + ">");
            if (i < 0)
            {
                return false;
            }
            i = i + nodo.Length + 2;
            int j;
            j = xml.IndexOf("</", i);
            str = xml.Substring(i, j - i);

            // The length check keeps Substring(0, 5) in range. Date values come as eight digits,
            // so "01021990" becomes "01/02/1990".
            if (nodo.Length > 4 && nodo.Substring(0, 5) == "fecha")
            {
                str = str.Substring(0, 2) + "/" + str.Substring(2, 2) + "/" + str.Substring(4);
            }

            // Every value is title-cased with en-US rules, so "GARCIA LOPEZ" becomes "Garcia
            // Lopez".
            str = miTextInfo.ToTitleCase(str.ToLower());

            return true;
        }

        private static string CampoXml(ref string xml, string nodo)
        {
            string str;
            BuscaXml(ref xml, nodo, out str);
            return str;
        }

        /// <summary>
        /// p is passed by reference because it is replaced by the stored person when someone with
        /// the same document number already exists. personaYaExiste tells the caller which case
        /// applied, and every later field is written onto whichever object p then holds.
        /// </summary>
        public static void DatosXml(BDDataContext DC, ref string xml, ref PAC_Persona p, out bool personaYaExiste)
        {
            string str;

            // A national document number takes priority, and the passport number is tried only
            // when it is missing. If neither is present, IDTipoDocumento is left unchanged.
            string doc = CampoXml(ref xml, "numero_documento");
            if (!string.IsNullOrEmpty(doc))
            {
                p.IDTipoDocumento = (int)TipoDocumento.DNI;
            }
            else
            {
                doc = CampoXml(ref xml, "numero_pasaporte");
                if (!string.IsNullOrEmpty(doc))
                {
                    p.IDTipoDocumento = (int)TipoDocumento.Pasaporte;
                }
            }
            p.Documento = doc;

            // No lookup is made for an empty document, so a person without one is always treated
            // as new.
            PAC_Persona p2 = string.IsNullOrEmpty(doc) ? null : DC.PAC_Personas.FirstOrDefault(x => x.Documento == doc);
            personaYaExiste = p2 != null;

            if (personaYaExiste)
            {
                p = p2;
            }

            p.Nombre = CampoXml(ref xml, "nombre");
            p.Apellido1 = CampoXml(ref xml, "apellido1");
            p.Apellido2 = CampoXml(ref xml, "apellido2");
            // An existing full name is kept, so only new or unnamed people get one built from the
            // three name parts.
            if (string.IsNullOrEmpty(p.NombreCompleto))
            {
                p.NombreCompleto = p.Nombre + " " + p.Apellido1 + " " + p.Apellido2;
            }

            DateTime dtNac;
            // Parses the slash-formatted date from BuscaXml using the current culture. A value
            // that cannot be parsed leaves FechaNacimiento unchanged.
            if (DateTime.TryParse(CampoXml(ref xml, "fecha_nacimiento"), out dtNac))
            {
                p.FechaNacimiento = dtNac;
            }

            p.PAC_Direccion = p.PAC_Direccion == null ? new PAC_Direccion() : p.PAC_Direccion;
            PAC_Direccion da = p.PAC_Direccion;

            if (BuscaXml(ref xml, "domicilio2", out str))
            {
                da.Ciudad = str;
            }
            if (BuscaXml(ref xml, "pais", out str))
            {
                var lAll0 = DC.PAC_Pais.Select(x => x.Nombre.ToUpper()).ToList();
                // A country matches when its name starts with the uppercased value, and a province
                // is looked up only inside a matched country.
                PAC_Pai pPais = DC.PAC_Pais.FirstOrDefault(x => x.Nombre.StartsWith(str.ToUpper()));
                if (pPais != null)
                {
                    if (BuscaXml(ref xml, "domicilio3", out str))
                    {
                        PAC_Provincia pProvincia = pPais.PAC_Provincias.LastOrDefault(x => x.Nombre.StartsWith(str, StringComparison.InvariantCultureIgnoreCase));
                        if (pProvincia != null)
                        { 
                            if (da.IDProvincia != pProvincia.ID)
                            {
                                da.PAC_Provincia = pProvincia;
                            }
                        }
                    }
                }
            }

            // Slot 0 holds the photo path and slots 1 and 2 hold the two extra images, so all
            // three temporary files can be deleted afterwards. A slot left null makes File.Delete
            // throw, and the empty catch absorbs that.
            string[] ficheros = new string[3];
            if (BuscaXml(ref xml, "fichero_fotografia", out str))
            {
                ficheros[0] = str;

                // If the photo is unreadable or missing, it is ignored and the person's image is
                // left untouched.
                try
                {
                    using (Image img = Image.FromFile(str))
                    {
                        p.PAC_Imagen = p.PAC_Imagen == null ? new PAC_Imagen() : p.PAC_Imagen;
                        p.PAC_Imagen.Nombre = p.NombreCompleto;
                        p.PAC_Imagen.Formato = Path.GetExtension(str);
                        p.PAC_Imagen.EscribirImagen(img);
                    }
                }
                catch { }
            }

            for (int i = 1; i < 3; i++)
            {
                if (BuscaXml(ref xml, "fichero_imagen" + i, out str))
                {
                    ficheros[i] = str;
                }
            }

            for (int i = 0; i < 3; i++)
            {
                try
                {
                    File.Delete(ficheros[i]);
                }
                catch { }
            }

            if (BuscaXml(ref xml, "domicilio1", out str))
            {
                // Street words are collected until the first integer, which becomes Numero, and
                // the floor and letter follow it. For "C Mayor 12 3 B" the one-letter prefix is
                // skipped, Calle becomes "Mayor", Numero 12, Piso "3" and Letra "B". With no
                // integer, numero stays at iLong and only Calle is set.
                string[] aSal = str.Split(' ');
                int i = 0;
                int iLong = aSal.Length;
                int numero = iLong;

                if (aSal[0].Length == 1)
                {
                    i = 1;
	            }
                int numAux;
                string calle = "";
                for (int k = i; k < iLong; k++)
                {
                    if (int.TryParse(aSal[k], out numAux))
                    {
                        numero = k;
                        break;
                    }
                    calle = calle + aSal[k] + " ";
                }

                da.Calle = calle.Length > 0 ? calle.Substring(0, calle.Length - 1) : "";

                if (numero < iLong)
                {
                    if (int.TryParse(aSal[numero++], out numAux))
                    {
                        da.Numero = numAux;
                    }
                }

                if (numero < iLong)
                {
                    da.Piso = aSal[numero++];
                }

                if (numero < iLong)
                {
                    da.Letra = aSal[numero++];
                }
            }
        }


        /// <summary>
        /// The scanner must exit with code 1 for its XML to be read; any other exit code returns
        /// without reading or deleting the file. Exceptions from reading or from the callback are
        /// logged rather than rethrown.
        /// </summary>
        public static void LeeDocumento(Action<string> ProcesaXml)
        {
            if (!File.Exists(PATH_EXE))
            {
                PGMessageBox.Error("No se encuentra el programa de lectura de documentos");
                return;
            }
            ProcessStartInfo procStartInfo = new ProcessStartInfo();
            procStartInfo.FileName = PATH_EXE;
            using (Process proc = Process.Start(procStartInfo))
            {
                proc.WaitForExit();
                if (proc.ExitCode != 1)
                { 
                    return;
                }
            }
            using (StreamReader sr = new StreamReader(PATH_XML))
            {
                try
                {
                    string xml = sr.ReadToEnd();
                    if (ProcesaXml != null)
                    {
                        ProcesaXml(xml);
                    }
                }
                catch (Exception ex)
                {
                    PGLog.LogError(DateTime.Now + ": Excepción en el lector de DNI", ex);
                }
            }
            // This runs after the reader is disposed, so the file is no longer held open, and any
            // failure to delete it is ignored.
            try
            {
                //Borrado del fichero de datos
                File.Delete(PATH_XML);
            }
            catch { }
        }
    }
}
