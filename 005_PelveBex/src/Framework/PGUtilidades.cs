using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace PelveBex
{
    /// <summary>Helpers shared by the framework and the application.</summary>
    public static partial class PGUtilidades
    {
        /// <summary>
        /// The attribute of a property or class whose type name is <paramref name="nombre"/> (with or
        /// without the "Attribute" ending); null when it has none.
        /// </summary>
        public static Attribute DarAtributo(MemberInfo miembro, string nombre)
        {
            if (miembro == null) return null;   // a DataTable column (GestorClase.CrearCampo(DataColumn)) has no member
            foreach (Attribute atributo in miembro.GetCustomAttributes(true).OfType<Attribute>())
            {
                string nombreTipo = atributo.GetType().Name;
                if (nombreTipo == nombre || nombreTipo == nombre + "Attribute")
                    return atributo;
            }
            return null;
        }

        /// <summary>False only when the member is marked [Browsable(false)].</summary>
        public static bool DarAtributoVisible(MemberInfo miembro)
        {
            BrowsableAttribute atributo = DarAtributo(miembro, "Browsable") as BrowsableAttribute;
            return atributo == null || atributo.Browsable;
        }

        /// <summary>A copy of the image scaled to the given size; null for no image.</summary>
        public static Bitmap GenerarBitmapDeImagen(Image imagen, Size tamaño)
        {
            if (imagen == null) return null;
            Bitmap bmp = new Bitmap(tamaño.Width, tamaño.Height);
            // The copy keeps the image's resolution (96 dpi when it has none), so icons drawn on it
            // at that resolution come out pixel for pixel.
            bmp.SetResolution(imagen.HorizontalResolution > 0 ? imagen.HorizontalResolution : 96, imagen.VerticalResolution > 0 ? imagen.VerticalResolution : 96);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(imagen, new Rectangle(0, 0, tamaño.Width, tamaño.Height));
            }
            return bmp;
        }

        /// <summary>The .NET format string of a PGFormatoFecha.</summary>
        public static string FormatoDePGFormatoFecha(PGFormatoFecha formato)
        {
            switch (formato)
            {
                case PGFormatoFecha.Hora: return "HH:mm";
                case PGFormatoFecha.FechaHoraCompleta: return "dd/MM/yyyy HH:mm:ss";
                case PGFormatoFecha.Fecha_Hora: return "dd/MM/yyyy HH:mm";
                case PGFormatoFecha.Fecha_Hora_Segundo: return "dd/MM/yyyy HH:mm:ss";
                case PGFormatoFecha.Fecha_Hora_Segundo_Milisegundo: return "dd/MM/yyyy HH:mm:ss.fff";
                case PGFormatoFecha.Hora_Minuto: return "HH:mm";
                case PGFormatoFecha.Hora_Segundo: return "HH:mm:ss";
                case PGFormatoFecha.Hora_Segundo_Milisegundo: return "HH:mm:ss.fff";
                case PGFormatoFecha.Hora_Minutos_Segundos: return "HH:mm:ss";
                case PGFormatoFecha.hh_mm: return "hh:mm";
                case PGFormatoFecha.HorasYminutos: return "HH:mm";
                case PGFormatoFecha.Horas: return "HH";
                case PGFormatoFecha.Mes: return "MMMM";
                case PGFormatoFecha.Mes_Año: return "MMMM yyyy";
                case PGFormatoFecha.Año: return "yyyy";
                case PGFormatoFecha.FechaHTML5: return "yyyy-MM-ddTHH:mm";
                case PGFormatoFecha.fechaConMinutosYSegundos: return "dd/MM/yyyy mm:ss";
                case PGFormatoFecha.FechaHoraCompleto: return "dd/MM/yyyy HH:mm:ss";
                case PGFormatoFecha.Dia_Mes: return "dd/MM";
                case PGFormatoFecha.DiaSemana: return "dddd";
                case PGFormatoFecha.NombreDiaSemanaDdMm: return "dddd dd/MM";
                case PGFormatoFecha.FechaHoraMinuto: return "dd/MM/yyyy HH:mm";
                case PGFormatoFecha.FechaHTML: return "yyyy-MM-dd";
                case PGFormatoFecha.dd_MM_yyyy: return "dd-MM-yyyy";
                case PGFormatoFecha.ddMMyyyy: return "ddMMyyyy";
                case PGFormatoFecha.ddMMyyHm: return "ddMMyyHHmm";
                case PGFormatoFecha.DD_MM_YYYY: return "dd_MM_yyyy";
                case PGFormatoFecha.AAAAMMDD: return "yyyyMMdd";
                case PGFormatoFecha.FechaHoraDdMmYyyy_hhmmss: return "dd/MM/yyyy HH:mm:ss";
                case PGFormatoFecha.Todo: return "dd/MM/yyyy HH:mm:ss.fff";
                default: return "dd/MM/yyyy";
            }
        }

        /// <summary>A context-menu item with text, image, tag and, when given, its click handler (the menu does not show the description).</summary>
        public static ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem CrearMenuItem(string texto, string descripcion, Image imagen, object tag, EventHandler click = null)
        {
            ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem item = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem(texto);
            item.Image = imagen;
            item.Tag = tag;
            if (click != null)
                item.Click += click;
            return item;
        }

        /// <summary>Seconds since 1970-01-01 (the date taken as UTC).</summary>
        public static double ConvertToUnixTimestamp(DateTime fecha)
        {
            return Math.Floor((fecha - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
        }

        /// <summary>A picture of the window as it is on screen.</summary>
        public static Bitmap CapturarVentana(Control ventana)
        {
            Rectangle r = ventana.RectangleToScreen(ventana.ClientRectangle);
            Bitmap bmp = new Bitmap(Math.Max(1, ventana.Width), Math.Max(1, ventana.Height));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.CopyFromScreen(ventana.Bounds.Location, Point.Empty, ventana.Bounds.Size);
            }
            return bmp;
        }

        /// <summary>SHA-1 of the UTF-8 text, as upper-case hexadecimal.</summary>
        public static string Hash(string texto)
        {
            using (SHA1 sha = SHA1.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(texto)).Select(b => b.ToString("X2")));
            }
        }

        /// <summary>CRC-16 (CCITT, polynomial 0x1021) of one more byte.</summary>
        public static ushort Crc16(ushort crc, byte dato)
        {
            crc ^= (ushort)(dato << 8);
            for (int i = 0; i < 8; i++)
                crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            return crc;
        }

        public static byte[] Zip(string texto)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(texto);
                    gz.Write(bytes, 0, bytes.Length);
                }
                return ms.ToArray();
            }
        }

        public static string UnZip(byte[] bytes)
        {
            using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(new MemoryStream(bytes), System.IO.Compression.CompressionMode.Decompress))
            using (StreamReader sr = new StreamReader(gz, Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>The bytes of an EMF picture.</summary>
        public static byte[] BytesFromMetafile(System.Drawing.Imaging.Metafile metafile)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                metafile.Save(ms, System.Drawing.Imaging.ImageFormat.Emf);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// True when the text is an IPv4 address, optionally with ":port", or (if allowed) a machine
        /// name; otherwise false with the reason in mensajeError.
        /// </summary>
        public static bool ValidarDireccionIP(string texto, bool permitirPuerto, bool permitirNombreMaquina, out string mensajeError)
        {
            mensajeError = null;
            string direccion = texto ?? "";
            if (permitirPuerto && direccion.Contains(":"))
            {
                string[] partes = direccion.Split(':');
                int puerto;
                if (partes.Length != 2 || !int.TryParse(partes[1], out puerto) || puerto < 0 || puerto > 65535)
                {
                    mensajeError = "Puerto no válido";
                    return false;
                }
                direccion = partes[0];
            }
            IPAddress ip;
            if (Regex.IsMatch(direccion, @"^\d{1,3}(\.\d{1,3}){3}$") && IPAddress.TryParse(direccion, out ip))
                return true;
            if (permitirNombreMaquina && Regex.IsMatch(direccion, @"^[A-Za-z0-9]([A-Za-z0-9\-\.]*[A-Za-z0-9])?$"))
                return true;
            mensajeError = "Dirección IP no válida";
            return false;
        }

        /// <summary>True for six hexadecimal pairs joined by the separator.</summary>
        public static bool ValidarDireccionMAC(string texto, char separador)
        {
            string sep = Regex.Escape(separador.ToString());
            return Regex.IsMatch(texto ?? "", "^[0-9A-Fa-f]{2}(" + sep + "[0-9A-Fa-f]{2}){5}$");
        }

        /// <summary>Makes an editing control read-only (text boxes) or disabled (the rest).</summary>
        public static void SoloLecturaControl(Control control, bool soloLectura)
        {
            if (control is TextBoxBase)
                (control as TextBoxBase).ReadOnly = soloLectura;
            else
                control.Enabled = !soloLectura;
        }

        /// <summary>
        /// The licence text checked against the public key: the signed XML document with its
        /// signature taken off, or null when the signature does not verify with that key.
        /// </summary>
        public static string LeerLicencia(string clavePublica, string textoLicencia)
        {
            if (string.IsNullOrEmpty(clavePublica) || string.IsNullOrEmpty(textoLicencia))
                return null;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.LoadXml(textoLicencia);
                XmlNodeList firmas = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
                if (firmas.Count != 1)
                    return null;
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(clavePublica);
                    SignedXml firmado = new SignedXml(doc);
                    firmado.LoadXml((XmlElement)firmas[0]);
                    if (!firmado.CheckSignature(rsa))
                        return null;
                }
                firmas[0].ParentNode.RemoveChild(firmas[0]);
                return doc.OuterXml;
            }
            catch
            {
                return null;
            }
        }
    }
}
