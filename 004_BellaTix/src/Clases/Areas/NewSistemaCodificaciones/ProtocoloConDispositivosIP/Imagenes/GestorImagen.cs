/*
 * Converts a System.Drawing image into a byte buffer in one of several device pixel formats.
 * TransformarImagen can scale the bitmap to fit a target box while keeping its aspect ratio. For
 * JPEG it returns a plain JPEG encoding; otherwise it writes a 17-byte header followed by the
 * pixels row by row, top to bottom and left to right. Per-pixel helpers pack colour into 16-bit
 * RGB565 or ARGB1555 words, into one grey byte, or into one bit for monochrome, packed eight to a
 * byte with each row padded to a whole byte. The ratio and Image overloads all end in the
 * Bitmap-and-size overload.
 */
using PelveBex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.Imagenes
{
    public class GestorImagen
    {
        /// <summary>
        /// These numeric values are not what appears in the output; GenerarCabecera writes its own
        /// code byte for each format.
        /// </summary>
        public enum TipoFormato
        {
            Monocromo = 0,
            EscalaGrisesFondoBlanco = 1,
            RGB565 = 2,
            ARGB1555 = 3,
            JPEG = 4,
            EscalaGrisesFondoNegro = 5,
            // The reason images name these two as well; TransformarImagen has no conversion for them.
            BMP = 6,
            Nativo = 7,
        }

        /// <summary>
        /// Fits the image inside dimX by dimY without distorting it by taking the smaller of the
        /// two ratios, and writes the resulting size back through the ref parameters. Example:
        /// 400x200 into 100x100 gives ratios 0.25 and 0.5, so 0.25 is used and the result is
        /// 100x50. Sizes are truncated, not rounded.
        /// </summary>
        static Bitmap EscalarImagen(Bitmap imagen, ref int dimX, ref int dimY)
        {
            double ratioX = dimX / (double)imagen.Width;
            double ratioY = dimY / (double)imagen.Height;
            double ratio = Math.Min(ratioX, ratioY);
            dimX = (int)(imagen.Width * ratio);
            dimY = (int)(imagen.Height * ratio);
            Size size = new Size(dimX, dimY);            
            return PGUtilidades.GenerarBitmapDeImagen(imagen, size);
        }

        private static byte[] TransformarPixelRGB565(byte bRojo, byte bVerde, byte bAzul)
        {
            byte[] retorno = new byte[2];
            // Puts the top 5 bits of blue in bits 0-4, the top 6 bits of green in bits 5-10 and
            // the top 5 bits of red in bits 11-15, then emits the low byte first. Pure red
            // (255,0,0) becomes 0xF800, written as the bytes 0x00, 0xF8.
            UInt16 usValor = (UInt16)(((bAzul & 0xf8) >> 3) |
                            ((bVerde & 0xfc) << (5 - 2)) |
                            ((bRojo & 0xf8) << (11 - 3)));
            retorno[0] = (byte)(usValor & 0xff);
            retorno[1] = (byte)(usValor >> 8);
            return retorno;
        }

        private static byte[] TransformarPixelARGB1555(byte bRojo, byte bVerde, byte bAzul, byte bAlpha)
        {
            byte[] retorno = new byte[2];
            // Five bits per colour: blue in bits 0-4, green in 5-9 and red in 10-14. Bit 15 is set
            // only when alpha is above 128, so an alpha of exactly 128 counts as transparent.
            UInt16 usValor = (UInt16)(((bAzul & 0xf8) >> 3) |
                            ((bVerde & 0xf8) << (5 - 3)) |
                            ((bRojo & 0xf8) << (10 - 3)) |
                            (((UInt16)((bAlpha>128)?1:0)) << (15)) );
            retorno[0] = (byte)(usValor & 0xff);
            retorno[1] = (byte)(usValor >> 8);
            return retorno;
        }

        private static bool TransformarPixelMonoCromo(byte bRojo, byte bVerde, byte bAzul)
        {
            // A pixel is on when its plain RGB average is below 128, that is, darker than
            // mid-grey; alpha is ignored.
            int media = (bRojo + bVerde + bAzul)/3;
            return (128 > media);
        }

        private static byte TransformarPixelEscalaGrises(byte bRojo, byte bVerde, byte bAzul)
        {
            int media = (bRojo + bVerde + bAzul) / 3;
            return (byte)(media);
        }

        private static byte TransformarPixelEscalaGrisesConFondoBlanco(byte bRojo, byte bVerde, byte bAzul, byte alfa)
        {
            // Inverts the average and scales it by alpha, so opaque black gives 255, opaque white
            // gives 0 and any fully transparent pixel gives 0.
            int media = (bRojo + bVerde + bAzul) / 3;
            return (byte)((255 - media) * (double)alfa / 255.00);
        }

        private static byte TransformarPixelEscalaGrisesConFondoNegro(byte bRojo, byte bVerde, byte bAzul, byte alfa)
        {
            int media = (bRojo + bVerde + bAzul) / 3;
            // Scales the average by alpha without inverting it: opaque white gives 255 and fully
            // transparent gives 0.
            return (byte)(media * (double)alfa / 255.00);
        }

        /// <summary>
        /// Handles only the two 16-bit formats and returns null for any other, so callers must
        /// check the format before adding the result.
        /// </summary>
        private static byte[] TransformarPixel(Color color, TipoFormato formato)
        {
            if (formato == TipoFormato.RGB565)
                return TransformarPixelRGB565(color.R, color.G, color.B);
            if (formato == TipoFormato.ARGB1555)
                return TransformarPixelARGB1555(color.R, color.G, color.B, color.A);
          
            return null;
        }

        private static byte[] GenerarCabecera(int dimX, int dimY, TipoFormato formato)
        {
            // Byte 0 holds 17, the header's own length. Bytes 4-5 and 6-7 hold width and height as
            // 16-bit values in the platform's byte order (low byte first on little-endian
            // machines), so sizes above 65535 wrap. Byte 16 is a format code, and formats not
            // listed leave it 0.
            byte[] retorno = new byte[17];
            retorno[0] = 17;
            retorno[1] = 0;
            retorno[2] = 0;
            retorno[3] = 0;
            byte[] temp = BitConverter.GetBytes((UInt16)dimX);
            retorno[4] = temp[0];
            retorno[5] = temp[1];
            temp = BitConverter.GetBytes((UInt16)dimY);
            retorno[6] = temp[0];
            retorno[7] = temp[1];
            retorno[8] = 0; retorno[9] = 0; retorno[10] = 0; retorno[11] = 0;
            retorno[12] = retorno[13] = retorno[14] = retorno[15] = 0;
            if (formato == TipoFormato.RGB565)
                retorno[16] = 0x87;
            else if (formato == TipoFormato.Monocromo)
                retorno[16] = 0x01;
            else if (formato == TipoFormato.EscalaGrisesFondoBlanco)
                retorno[16] = 0x83;
            else if (formato == TipoFormato.ARGB1555)
                retorno[16] = 0x80;
            return retorno;
        }

        private static byte[] GetImagenJPEG(Bitmap imagen)
        {
            // Encodes with the default JPEG settings; unlike the raw formats, the result carries
            // no header.
            MemoryStream ms = new MemoryStream();
            imagen.Save(ms, ImageFormat.Jpeg);
            return ms.ToArray();
        }

        public static byte[] TransformarImagen(Bitmap imagen, int dimX, int dimY, TipoFormato formato)
        {
            List<byte> retorno = new List<byte>();
            Bitmap bitmap = imagen;
            // Scaling happens only when both target sizes are non-zero; otherwise the bitmap keeps
            // its own size.
            if (dimX != 0 && dimY != 0)
                bitmap = EscalarImagen(imagen, ref dimX, ref dimY);

            if (formato == TipoFormato.JPEG)
               return GetImagenJPEG(bitmap);

            // The header uses the bitmap's actual size, which after scaling is the fitted size and
            // not the requested box.
            retorno.AddRange(GenerarCabecera(bitmap.Width, bitmap.Height, formato));

            // Each pixel adds 2 bytes for RGB565 or ARGB1555, 1 byte for either grey format, or 1
            // bit for monochrome.
            for (int j = 0; j < bitmap.Height; ++j)
            {
                // Bit accumulator for monochrome, reset for every row so that each row starts on a
                // fresh byte.
                byte limite = 0x00;
                for (int i = 0; i < bitmap.Width; ++i)
                {
                    Color color = bitmap.GetPixel(i, j);
                    if (formato == TipoFormato.RGB565)
                        retorno.AddRange(TransformarPixel(color, formato));
                    else if (formato == TipoFormato.ARGB1555)
                        retorno.AddRange(TransformarPixel(color,formato));
                    if( formato == TipoFormato.EscalaGrisesFondoBlanco)
                        retorno.Add(TransformarPixelEscalaGrisesConFondoBlanco(color.R, color.G, color.B,color.A));
                    if( formato == TipoFormato.EscalaGrisesFondoNegro)
                        retorno.Add(TransformarPixelEscalaGrisesConFondoNegro(color.R, color.G, color.B,color.A));
                    if (formato == TipoFormato.Monocromo)
                    {
                        bool pixel = TransformarPixelMonoCromo(color.R, color.G, color.B);
                        // Shifts earlier pixels left, so the first pixel of each group of eight
                        // ends up in the most significant bit.
                        limite = (byte)((limite << 1) | ((pixel) ? 1 : 0));
                        if (i % 8 == 7)
                        {
                            retorno.Add(limite);
                            limite = 0;
                        }
                    }
                }
                // Pads a partial last byte with zero bits on the right. Example: for width 10, one
                // byte is flushed at i=7 and 2 bits remain, which are shifted left by 6, so each
                // row takes 2 bytes.
                if (formato == TipoFormato.Monocromo && bitmap.Width % 8 != 0)
                {
                    limite = (byte)(limite << (8 - (bitmap.Width % 8)));
                    retorno.Add(limite);
                }
            }
            return retorno.ToArray();
        }

        public static byte[] TransformarImagen(Bitmap imagen, double ratio, TipoFormato formato)
        {
            // Both sizes are truncated, so 640x480 at 0.5 gives 320x240. If either size becomes 0,
            // the callee skips scaling and the image keeps its original size.
            int width = (int)(imagen.Width * ratio);
            int height = (int)(imagen.Height * ratio);
            return TransformarImagen(imagen, width, height , formato);
        }

        public static byte[] TransformarImagen(Image imagen, int dimX, int dimY, TipoFormato formato)
        {
            // Copies the Image into a new Bitmap so that GetPixel can be used; both Image
            // overloads take this path.
            return TransformarImagen(new Bitmap(imagen), dimX, dimY, formato);
        }

        public static byte[] TransformarImagen(Image imagen, double ratio, TipoFormato formato)
        {
            return TransformarImagen(new Bitmap(imagen), ratio, formato);
        }
    }
}
