/*
 * Fits an image inside a maximum box while keeping its aspect ratio, encodes it with GestorImagen
 * into bytes in the chosen format, and keeps those bytes for comparison. Assigning Imagen first
 * computes and stores the scaled size, then fills BufferImagen. The EsIgual overloads compare byte
 * buffers, and the Image overload re-encodes with the stored size so its bytes match what the
 * setter produced. The setter reads DimMaxImagenX, DimMaxImagenY and FormatoImagen, so these must
 * be set before Imagen.
 */
using System.Drawing;
using System.Drawing.Imaging;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.Imagenes;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.MotivosCodificacion.ConfiguracionMotivos
{
    public class ImagenMotivoAccion
    {
        private int _DimImagenX;
        private int _DimImagenY;
        
        public int DimMaxImagenX { get; set; }
        public int DimMaxImagenY { get; set; }
        public int FormatoImagen { get; set; }

        /// <summary>
        /// Starts from the full maximum height and derives the width; if that is too wide, it pins
        /// the width at its maximum and derives the height. For a 200x100 image in a 50x50 box the
        /// ratio is 2.0, so the width would be 100, then becomes 50 and the height 25. The int
        /// casts truncate.
        /// </summary>
        private void RecalcularDimImagen(Image imagen, out int dimX,out int dimY)
        {

            int iWidth = imagen.Width;
            int iHeight = imagen.Height;
            double aspectRatio = (double)iWidth / iHeight;

            dimY = DimMaxImagenY; 
            dimX = (int)(dimY * aspectRatio);
            
            if (dimX > DimMaxImagenX) 
            {
                dimX = DimMaxImagenX; 
                dimY = (int)(dimX / aspectRatio);
            }
        }

        public Image Imagen
        {
            set
            {
                // A null image leaves an empty buffer and a zero size rather than null.
                if (value == null)
                {
                    this.BufferImagen = new byte[0];
                    _DimImagenX = 0;
                    _DimImagenY = 0;
                    return;
                }
                this.RecalcularDimImagen(value, out _DimImagenX, out _DimImagenY);
                this.BufferImagen = GestorImagen.TransformarImagen(value, _DimImagenX, _DimImagenY, (GestorImagen.TipoFormato)this.FormatoImagen);
            }
        }

        public byte[] BufferImagen { get; set; }

        public bool EsIgual(byte[] newImagen)
        {
            // Two null buffers count as equal, but an empty buffer and null do not.
            if (this.BufferImagen == null && newImagen == null) return true;
            if (this.BufferImagen == null && newImagen != null) return false;
            if (this.BufferImagen != null && newImagen == null) return false;
            if (this.BufferImagen.Length != newImagen.Length) return false;
            for (int i = 0; i < this.BufferImagen.Length; i++)
            {
                if (this.BufferImagen[i] != newImagen[i])
                    return false;
            }
            return true;
        }

        public bool EsIgual(Image imagen)
        {
            // Uses the stored width and height, so the same image gives the bytes produced by the
            // Imagen setter.
            byte[] newImagen = GestorImagen.TransformarImagen(imagen, _DimImagenX, _DimImagenY, (GestorImagen.TipoFormato)this.FormatoImagen);
            return EsIgual(newImagen);
        }

        public bool EsIgual(ImagenMotivoAccion imagen)
        {
            if (imagen == null && this.BufferImagen != null) return false;
            if (imagen != null && this.BufferImagen == null) return false;
            return this.EsIgual(imagen.BufferImagen);
        }

        public ImagenMotivoAccion()
        {
            this.BufferImagen = new byte[0];
            this.DimMaxImagenX = 50;
            this.DimMaxImagenY = 50;
            this.FormatoImagen = (int)GestorImagen.TipoFormato.BMP;
        }
    }
}
