/*
 * Image helpers. One fits a size inside a box while keeping its aspect ratio, one decodes a person
 * image once and caches it on the entity, and one renders any image, metafiles included, into a
 * bitmap of an exact size. GenerarBitmapDeImagen sizes the picture with CuadrarSinDeformar, draws
 * it into an enlarged work bitmap, then scales that down, centered, into the final bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using BD;
using System.Linq;
using System.IO;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Windows.Forms;

namespace InterfazBD
{
    internal class Utilidades
    {
        #region Manejo de Imágenes

        internal static Size CuadrarSinDeformar(SizeF original, SizeF nuevoTamaño)
        {
            SizeF aural = original;
            SizeF devolver = nuevoTamaño;
            // The smaller scale factor keeps both sides inside the target. For 200x100 into 50x50,
            // k1 is 0.25 and k2 is 0.5, so q is 0.25 and the result is 50x25.
            float k1 = devolver.Width / aural.Width;
            float k2 = devolver.Height / aural.Height;
            float q = Math.Min(k1, k2);
            return Size.Round(new SizeF(q * original.Width, q * original.Height));
        }
        internal static RectangleF CuadrarSinDeformar(RectangleF original, RectangleF nuevoTamaño)
        {
            // The fitted size is centered using only the target's width and height; its X and Y
            // are not added. For example, 50x25 inside 50x50 starts at (0, 12.5).
            SizeF n = (SizeF)(CuadrarSinDeformar(original.Size, nuevoTamaño.Size));
            return new RectangleF((nuevoTamaño.Width - n.Width) / 2, (nuevoTamaño.Height - n.Height) / 2, n.Width, n.Height);
        }

        internal static Image LeerImagen(PAC_Imagen elemento)
        {
            // The decoded image is cached on the entity, so later calls return the same instance.
            // A null Imagen is not cached.
            if (elemento._ObjetoImagenCache != null)
                return elemento._ObjetoImagenCache;
            if (elemento.Imagen == null)
                return null;
            // The stream stays open, because a GDI+ image created from a stream keeps reading it
            // for as long as the image lives.
            MemoryStream memStream = new MemoryStream(elemento.Imagen.ToArray());
            if (elemento.Formato == "EMF")
                elemento._ObjetoImagenCache = new Metafile(memStream);
            else
                elemento._ObjetoImagenCache = Image.FromStream(memStream);

            return elemento._ObjetoImagenCache;
        }

        internal static Bitmap GenerarBitmapDeImagen(Image imagen, Size tam)
        {
            if (imagen == null)
                return new Bitmap(1, 1);
            // A bitmap that already has the requested size is returned as the same object.
            if (imagen.Size == tam && imagen is Bitmap)
                return imagen as Bitmap;

            // Each test overrides the one before it, so any width up to 256 ends with factor 2,
            // and wider targets use 1. For example, width 16 passes all four tests and ends at 2.
            int multTamaño = 1;
            if (tam.Width <= 16)
                multTamaño = 8;
            if (tam.Width <= 64)
                multTamaño = 4;
            if (tam.Width <= 128)
                multTamaño = 2;
            if (tam.Width <= 256)
                multTamaño = 2;

            Size nuevoTam = Utilidades.CuadrarSinDeformar(imagen.Size, tam);

            Bitmap bitmap = new Bitmap(nuevoTam.Width * multTamaño, nuevoTam.Height * multTamaño);
            Graphics g = Graphics.FromImage(bitmap);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            Rectangle r = new Rectangle(0, 0, imagen.Size.Width, imagen.Size.Height);
            if (imagen is Metafile)
            {
                GraphicsUnit gu = GraphicsUnit.World;
                RectangleF rf = (imagen as Metafile).GetBounds(ref gu);
                r = new Rectangle((int)rf.X, (int)rf.Y, (int)rf.Width, (int)rf.Height);
                r = (imagen as Metafile).GetMetafileHeader().Bounds;
            }
            g.DrawImage(imagen, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), r,
                      GraphicsUnit.Pixel);
            g.Dispose();

            Bitmap final = new Bitmap(tam.Width, tam.Height);
            Graphics g2 = Graphics.FromImage(final);

            g2.SmoothingMode = SmoothingMode.AntiAlias;
            g2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g2.CompositingQuality = CompositingQuality.HighQuality;
            g2.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // For example, a 200x100 image fitted into 64x64 becomes 64x32, is drawn at 128x64,
            // then is scaled into the 64x64 result at (0, 16).
            g2.DrawImage(bitmap, new Rectangle((final.Width - nuevoTam.Width) / 2, (final.Height - nuevoTam.Height) / 2, nuevoTam.Width, nuevoTam.Height),
                    new Rectangle(0, 0, bitmap.Width, bitmap.Height), GraphicsUnit.Pixel);
            bitmap.Dispose();
            g2.Dispose();

            return final;
        }

        #endregion
    }
}
