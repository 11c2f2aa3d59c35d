using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace InterfazWEB.Utilidades
{
    /// <summary>
    /// Estilos de las páginas que dependen de la configuración del centro.
    /// </summary>
    public static class EstilosDinamicos
    {
        /// <summary>
        /// Atributo src de una imagen con el logo del centro incrustado (PNG en base64); vacío si
        /// el centro no tiene logo.
        /// </summary>
        public static string ObtenerSrcLogo(Image logo)
        {
            if (logo == null) { return string.Empty; }

            using (MemoryStream ms = new MemoryStream())
            {
                logo.Save(ms, ImageFormat.Png);
                return "data:image/png;base64," + Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
