/*
 * Root of the reason tree. A MotivoPadre holds MotivoHijo children keyed by Identificador and two
 * bitmasks built by OR-ing enum flags: where the reason applies and which staff types it targets.
 * It also holds an image whose maximum size and format it keeps in its own fields and pushes into
 * the image holder. EsIgual compares the masks, the scalars, each child recursively and the image
 * bytes. GetMotivosCodificacion flattens the whole tree depth-first into MotivoAccion records: the
 * parent, then each child followed by its grandchildren. Set the image size and format before
 * assigning Imagen, because the setter reads them at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.MotivosCodificacion.ConfiguracionMotivos;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.MotivosCodificacion.ConfiguracionMotivos
{
    public class MotivoPadre
    {
      
        List<MotivoHijo> _Motivos = new List<MotivoHijo>();
        public int Identificador;
        public string Texto;
        private int _MascaraOrigen;
      
        private int _MascaraPersonal;
        public int Prioridad;
        private int _DimImagenX;
        private int _DimImagenY;
        private int _FormatoImagen;
        private ImagenMotivoAccion _Imagen;
        public int? IdCodigoIcono;

        public int MascaraOrigen
        {
            get { return _MascaraOrigen; }
        }

        /// <summary>
        /// Every origin value includes the 0x100 bit, so a test for one origin needs both its own
        /// bit and 0x100. Example: tarea alone gives 0x102, and 0x102 &amp; 0x101 = 0x100, so
        /// OrigenEnAlarma is false.
        /// </summary>
        public enum TipoOrigen
        {
            NuevaVersion = 0x100,
            alarma = 0x101,
            tarea = 0x102,
            tareaPlanificada = 0x104
        }
        /// <summary>
        /// Flags accumulate and there is no way to clear them. Setting alarma and then tarea gives
        /// 0x103, which makes both OrigenEnAlarma and OrigenEnTarea true.
        /// </summary>
        public void SetTipoOrigen(TipoOrigen tipo)
        {
            _MascaraOrigen |= (int)tipo;
        }

        public int GetTipoOrigen()
        {

            return MascaraOrigen;
        }

        public bool OrigenEnAlarma
        {
            get
            {
                return (_MascaraOrigen & (int)TipoOrigen.alarma) == (int)TipoOrigen.alarma;
                
            }
        }

        public bool OrigenEnTarea
        {
            get { return (_MascaraOrigen & (int)TipoOrigen.tarea) == (int)TipoOrigen.tarea; }
        }

        public bool OrigenEnTareaPlanificada
        {
            get { return (_MascaraOrigen & (int)TipoOrigen.tareaPlanificada) == (int)TipoOrigen.tareaPlanificada; }
        }

     
        /// <summary>
        /// Each staff type is a single distinct bit, so the types combine freely in the personal
        /// mask.
        /// </summary>
        public enum TipoPersonal
        {
            Enfermera = 0x0002,
            Limpieza = 0x0004,
            Medico = 0x0008,
            Mantenimiento = 0x0010,
            Auxiliar = 0x0020
        }

        /// <summary>
        /// OR-ed in like the origin flags; for example, Enfermera plus Medico gives 0x0A.
        /// </summary>
        public void SetTipoPersonal(TipoPersonal tipoPersonal)
        {
            _MascaraPersonal |= (int)tipoPersonal;
        }

        public int GetTipoPersonal()
        {

            return _MascaraPersonal;
        }

        private bool AplicaEnfermera
        {
            get{ return (_MascaraPersonal & (int)TipoPersonal.Enfermera) == (int)TipoPersonal.Enfermera; }
        }

        private bool AplicaMedico
        {
            
            get { return (_MascaraPersonal & (int)TipoPersonal.Medico) == (int)TipoPersonal.Medico; }
        }

        private bool AplicaAuxiliar
        {
            
            get { return (_MascaraPersonal & (int)TipoPersonal.Auxiliar) == (int)TipoPersonal.Auxiliar; }
        }

        private bool AplicaMantenimiento
        {
            get { return (_MascaraPersonal & (int)TipoPersonal.Mantenimiento) == (int)TipoPersonal.Mantenimiento; }
        }

        private bool AplicaLimpieza
        {
            get { return (_MascaraPersonal & (int)TipoPersonal.Limpieza) == (int)TipoPersonal.Limpieza; }
        }
        /// <summary>
        /// Replaces any child with the same Identificador, appends the new one at the end and
        /// points its IdPadre at this parent.
        /// </summary>
        public void SetMotivo(MotivoHijo newMotivo)
        {
            var oldMotivo = _Motivos.FirstOrDefault(x => x.Identificador == newMotivo.Identificador);
            if (oldMotivo != null)
                _Motivos.Remove(oldMotivo);

            newMotivo.IdPadre = this.Identificador;
            _Motivos.Add(newMotivo);
        }

        public int NumMotivos
        {
            get
            {
                return _Motivos.Count();
            }
        }

        private MotivoHijo GetMotivoByIndice(int indice)
        {
            return _Motivos[indice];
        }

        private MotivoHijo GetMotivoByIdentificador(int identificador)
        {
            return _Motivos.FirstOrDefault(x => x.Identificador == identificador);
        }

        public bool EsIgual(MotivoPadre motivoPadre)
        {
            // Children are matched by Identificador, so their order does not matter. Because
            // counts are checked first and SetMotivo keeps identifiers unique, finding every local
            // child in the other parent is enough.
            if (motivoPadre.NumMotivos != this.NumMotivos)
                return false;
            if (this.Identificador != motivoPadre.Identificador)
                return false;
            if (this.GetTipoOrigen() != motivoPadre.GetTipoOrigen())
                return false;
            if (this.GetTipoPersonal() != motivoPadre.GetTipoPersonal())
                return false;
            if (this.Texto != motivoPadre.Texto)
                return false;
            if( this.Prioridad != motivoPadre.Prioridad)
                return false;
            if (this.IdCodigoIcono != motivoPadre.IdCodigoIcono)
                return false;


            foreach (MotivoHijo hijo in _Motivos)
            {
                MotivoHijo hijoLocal = motivoPadre.GetMotivoByIdentificador(hijo.Identificador);
                if (hijoLocal == null)
                    return false;
                if (!hijo.EsIgual(hijoLocal))
                    return false;
                       
            }        

            if (!EsMismaImagen(motivoPadre.BufferImagen))
                return false;
            return true;
        }

        /// <summary>
        /// Takes the default maximum size and format from a fresh ImagenMotivoAccion, so the fields
        /// and the holder start out in agreement.
        /// </summary>
        public MotivoPadre()
        {
            _Imagen = new ImagenMotivoAccion();
            _DimImagenX = _Imagen.DimMaxImagenX;
            _DimImagenY = _Imagen.DimMaxImagenY;
            _FormatoImagen = _Imagen.FormatoImagen;
        }

        /// <summary>
        /// IdTipo receives the origin mask rather than a fixed type as in the lower levels. The
        /// format comes from this object's field, ToArray gives the record its own image bytes, and
        /// no IdPadre is set for the root.
        /// </summary>
        private MotivoAccion GetMotivoCodificacion()
        {
            MotivoAccion m = new MotivoAccion();
            m.Identificador = this.Identificador;
            m.IdTipo = GetTipoOrigen();
            m.MascaraPersonal = GetTipoPersonal();
            m.Texto = Texto;
            m.Prioridad = Prioridad;
            m.Imagen = new ImagenMotivoAccion();
            m.Imagen.BufferImagen = _Imagen.BufferImagen.ToArray();
            m.Imagen.FormatoImagen = _FormatoImagen;
          m.IdCodigoIcono = IdCodigoIcono;
            return m;
        }

        /// <summary>
        /// Depth-first order: for two children with one grandchild each, the list is parent, child
        /// 1, its grandchild, child 2, its grandchild, for 5 records in all.
        /// </summary>
        public List<MotivoAccion> GetMotivosCodificacion()
        {
            List<MotivoAccion> retorno = new List<MotivoAccion>();
            retorno.Add(GetMotivoCodificacion());
            foreach (MotivoHijo hijo in _Motivos)
                retorno.AddRange(hijo.GetMotivosCodificacion());
            return retorno;
        }

        public int DimImagenX 
        {
            get { return _DimImagenX;
            }
            // Stores the value and forwards it to the current image holder so the two stay in
            // step; DimImagenY and FormatoImagen work the same way.
            set
            {
                _DimImagenX = value;
                if (_Imagen != null)
                    _Imagen.DimMaxImagenX = _DimImagenX;
            }
        }

        public int DimImagenY
        {
            get
            {
                return _DimImagenY;
            }
            set
            {
                _DimImagenY = value;
                if (_Imagen != null)
                    _Imagen.DimMaxImagenY = this._DimImagenY;
            }
        }

        public int FormatoImagen
        {
            get
            {
                return _FormatoImagen;
            }
            set
            {
                _FormatoImagen = value;
                if (_Imagen != null)
                    _Imagen.FormatoImagen = this._FormatoImagen;
            }
        }

        /// <summary>
        /// Pushes the stored size and format into the existing holder before assigning the image,
        /// so the holder is configured when it receives it. Unlike BufferImagen, this keeps the
        /// same holder object.
        /// </summary>
        public System.Drawing.Image Imagen
        {
            set { 
                _Imagen.DimMaxImagenX = _DimImagenX;
                _Imagen.DimMaxImagenY = _DimImagenY;
                _Imagen.FormatoImagen = _FormatoImagen;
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
            // Replaces the holder with a fresh one without copying the stored size and format into
            // it. A later Imagen assignment, or setting one of the size or format properties,
            // pushes them again.
            set { 
                _Imagen = new ImagenMotivoAccion();
                _Imagen.BufferImagen = value;
            }
        }

        /// <summary>
        /// Exactly one side having an image counts as different; otherwise the holder compares the
        /// bytes.
        /// </summary>
        private bool EsMismaImagen(byte[] bufferImagen)
        {
            if (this._Imagen == null && bufferImagen != null)
                return false;
            if (this._Imagen != null && bufferImagen == null)
                return false;
            return _Imagen.EsIgual(bufferImagen);
        }

       
    }
}
