/*
 * Leaf of the reason tree. A MotivoNieto carries text, a priority, an image and a default flag; it
 * always reports type 1025 and writes its only parameter as default=1 or default=0. EsIgual
 * compares the fields and then the image bytes, and GetMotivoCodificacion copies them into a
 * MotivoAccion that gets its own copy of the image.
 */
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.MotivosCodificacion.ConfiguracionMotivos
{
    public class MotivoNieto
    {
        ImagenMotivoAccion _Imagen;
        public int identificador;
        public int IdPadre;
        public string Texto;
        public int Prioridad;
        public bool EsValorPorDefecto;

      
      
        /// <summary>
        /// Constant for every instance, so the type check in EsIgual never tells two grandchildren
        /// apart.
        /// </summary>
        private int GetTipo()
        {
            return 1025; 
        }

        public string GetConfiguracion()
        {
            return "default=" + (this.EsValorPorDefecto ? "1" : "0");
        }
        public bool EsIgual(MotivoNieto motivoNieto)
        {
            if( this.identificador != motivoNieto.identificador)
                return false;
            if (this.IdPadre != motivoNieto.IdPadre)
                return false;
            if (this.Texto != motivoNieto.Texto)
                return false;
            if (this.Prioridad != motivoNieto.Prioridad)
                return false;
            if (this.GetTipo() != motivoNieto.GetTipo())
                return false;
            if (this.EsValorPorDefecto != motivoNieto.EsValorPorDefecto)
                return false;

            return EsMismaImagen(motivoNieto.BufferImagen);
        }

        /// <summary>
        /// Exactly one side having an image counts as different; otherwise
        /// ImagenMotivoAccion.EsIgual decides.
        /// </summary>
        private bool EsMismaImagen(byte[] bufferImagen)
        {
            if (this._Imagen == null && bufferImagen != null)
                return false;
            if (this._Imagen != null && bufferImagen == null)
                return false;
            return _Imagen.EsIgual(bufferImagen);
        }

        /// <summary>
        /// Unlike MotivoHijo, this sets no PermitirVacio value on the record.
        /// </summary>
        public MotivoAccion GetMotivoCodificacion()
        {
            MotivoAccion m = new MotivoAccion();
            m.Identificador = identificador;
            m.IdPadre = IdPadre;
            m.IdTipo = GetTipo();
            m.Texto = Texto;
            m.Prioridad = Prioridad;
            m.Parametros = GetConfiguracion();
            m.Imagen = new ImagenMotivoAccion();
            m.Imagen.BufferImagen = _Imagen.BufferImagen.ToArray();
            return m;
        }

        /// <summary>
        /// Each assignment replaces the holder, discarding any earlier image or buffer; the
        /// BufferImagen setter does the same.
        /// </summary>
        public Image Imagen
        {
            set {
                _Imagen = new ImagenMotivoAccion();
                _Imagen.Imagen = value;
            }
        }

        public byte[] BufferImagen
        {
            get
            {
                if (_Imagen == null)
                    return null;
                return _Imagen.BufferImagen;
            }
            set { 
                _Imagen = new ImagenMotivoAccion();
                _Imagen.BufferImagen = value;
            }
        }

        public MotivoNieto()
        {
            _Imagen = new ImagenMotivoAccion();
        }
    }
}
