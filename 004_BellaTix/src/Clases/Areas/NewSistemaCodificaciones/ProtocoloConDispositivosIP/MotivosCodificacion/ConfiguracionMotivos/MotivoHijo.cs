/*
 * Models the middle level of a three-level reason tree. A MotivoHijo points to its parent through
 * IdPadre and owns a list of MotivoNieto children, a string-to-string parameter dictionary and an
 * image. EsIgual checks scalar fields first, then compares parameters and children without regard
 * to order, and finally compares image bytes. GetMotivosCodificacion flattens the node and its
 * children into MotivoAccion records, writing parameters as name=value; pairs and copying image
 * bytes into new arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;


namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.MotivosCodificacion.ConfiguracionMotivos
{
    public class MotivoHijo
    {
        /// <summary>
        /// Maps parameter names to values. Setting an existing name overwrites its value, so names
        /// stay unique.
        /// </summary>
        private Dictionary<string, string> _ValorParametro = new Dictionary<string, string>();
        private List<MotivoNieto> _Motivos = new List<MotivoNieto>();

        private ImagenMotivoAccion _Imagen;
        public int Identificador;
        public int IdPadre;
        public string Texto;
        public int Prioridad;
        public bool PermitirVacio;

        /// <summary>
        /// These numeric values are what GetTipo reports and what is sent as IdTipo.
        /// </summary>
        public enum TipoParametro
        {
            Decimal = 513,
            ListaSeleccion = 514,
            Texto = 515,
            Booleano = 516,
        }
        public TipoParametro Tipo;

        public int GetTipo()
        {
            return (int)Tipo;
        }

        public void SetParametroConfiguracion(string parametro, string valor)
        {
            _ValorParametro[parametro] = valor;
        }

        public string GetParametroConfiguracion(string parametro)
        {
            // Returns null for an unknown name instead of letting the dictionary indexer throw.
            if (!_ValorParametro.ContainsKey(parametro))
                return null;
            return _ValorParametro[parametro];
        }

        public bool ContieneParametroConfiguracion(string parametro, string valor)
        {
            if (!_ValorParametro.ContainsKey(parametro))
                return false;
            return _ValorParametro[parametro] == valor;
        }

        public int NumParametrosConfiguracion
        {
            get
            {
                return _ValorParametro.Count;
            }
        }

        public string GetConfiguracion()
        {
            // Writes name=value; for each pair in the dictionary's enumeration order; for example,
            // {min=0, max=10} gives min=0;max=10;. An empty dictionary gives an empty string.
            String retorno = "";
            for (int i = 0; i < _ValorParametro.Count(); i++)
                retorno += string.Format("{0}={1};", _ValorParametro.Keys.ElementAt(i), _ValorParametro.Values.ElementAt(i));
            return retorno;
        }

        /// <summary>
        /// Replaces any grandchild with the same identificador and appends the new one at the end,
        /// so a replaced entry moves to the last position. The grandchild's IdPadre is overwritten
        /// with this node's Identificador.
        /// </summary>
        public void SetMotivoNieto(MotivoNieto newMotivo)
        {
            newMotivo.IdPadre = this.Identificador;
            var oldMotivo = _Motivos.FirstOrDefault(x => x.identificador == newMotivo.identificador);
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

        public MotivoNieto GetMotivoByIndice(int indice)
        {
            // Indexes the list directly, so an out-of-range index throws
            // ArgumentOutOfRangeException.
            return _Motivos[indice];
        }

        public MotivoNieto GetMotivoByIdentificador(int identifiador)
        {
            return _Motivos.FirstOrDefault(x => x.identificador == identifiador);
        }
     
        /// <summary>
        /// Requires equal counts and every local pair to be present in the other node with the same
        /// value. With equal counts and unique keys, this means the dictionaries are identical
        /// whatever the insertion order.
        /// </summary>
        private bool EsIgualConfiguracion(MotivoHijo motivoHijo)
        {
            if (this.NumParametrosConfiguracion != motivoHijo.NumParametrosConfiguracion)
                return false;
            for (int i = 0; i < NumParametrosConfiguracion; i++)
                if( ! motivoHijo.ContieneParametroConfiguracion(_ValorParametro.Keys.ElementAt(i),_ValorParametro.Values.ElementAt(i)))
                    return false;
            return true;
        }

        /// <summary>
        /// Grandchildren are matched by identificador, so list order does not matter once the
        /// counts agree.
        /// </summary>
        private bool EsIgualMotivos(MotivoHijo motivoHijo)
        {
            if (this.NumMotivos != motivoHijo.NumMotivos)
                return false;
            foreach (MotivoNieto neto in _Motivos)
            {
                MotivoNieto netoLocal = motivoHijo.GetMotivoByIdentificador(neto.identificador);
                if ( netoLocal== null)
                    return false;
                if (!netoLocal.EsIgual(neto))
                    return false; 

            }
            return true;
        }

        public bool EsIgual(MotivoHijo motivoHijo)
        {
         
            // The cheap scalar checks run first; the dictionary, children and image comparisons
            // run only once these all agree.
            if (this.Identificador != motivoHijo.Identificador)
                return false;
            if (this.IdPadre != motivoHijo.IdPadre)
                return false;
            if (this.Texto != motivoHijo.Texto)
                return false;
            if (this.Prioridad != motivoHijo.Prioridad)
                return false;
            if (this.GetTipo() != motivoHijo.GetTipo())
                return false;
            if (this.PermitirVacio != motivoHijo.PermitirVacio)
                return false;
            if( Tipo != TipoParametro.Booleano && this.PermitirVacio != motivoHijo.PermitirVacio)
                return false;

            if (!EsIgualConfiguracion(motivoHijo))
                return false;

            if (!EsIgualMotivos(motivoHijo))
                return false;

            return EsMismaImagen(motivoHijo.BufferImagen);
        }

        /// <summary>
        /// Exactly one side having an image counts as different; otherwise
        /// ImagenMotivoAccion.EsIgual compares the bytes.
        /// </summary>
        private bool EsMismaImagen(byte[] bufferImagen)
        {
            if (this._Imagen == null && bufferImagen != null)
                return false;
            if (this._Imagen != null && bufferImagen == null)
                return false;
            return _Imagen.EsIgual(bufferImagen);
        }

        public MotivoHijo()
        {
            // Starts with an empty image holder so that BufferImagen and the codification copy
            // have an object to read.
            _Imagen = new ImagenMotivoAccion();
        }

        /// <summary>
        /// PermitirVacio is sent as 1 or 0. ToArray gives the record its own copy of the image
        /// bytes, so later changes to this node's image do not reach it.
        /// </summary>
        private MotivoAccion GetMotivoCodificacion()
        {
            MotivoAccion m = new MotivoAccion() { 
                Identificador = this.Identificador, 
                IdPadre = IdPadre,
                Texto = Texto,
                Prioridad = Prioridad,
                IdTipo = GetTipo(),
                Parametros = GetConfiguracion()
                
            };
            m.PermitirVacio = PermitirVacio ? 1 : 0;
            m.Imagen = new ImagenMotivoAccion();
            m.Imagen.BufferImagen = _Imagen.BufferImagen.ToArray();
            return m;
        }

        /// <summary>
        /// The first entry is this node, followed by one entry per grandchild in list order.
        /// </summary>
        public List<MotivoAccion> GetMotivosCodificacion()
        {
            List<MotivoAccion> retorno = new List<MotivoAccion>();
            retorno.Add(GetMotivoCodificacion());
            foreach (MotivoNieto hijo in _Motivos)
                retorno.Add(hijo.GetMotivoCodificacion());
            return retorno;
        }

        /// <summary>
        /// Write-only. Each assignment replaces the image holder with a fresh one, and the
        /// BufferImagen setter does the same, so whichever of the two is set last wins.
        /// </summary>
        public Image Imagen
        {
            set
            {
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
            set
            {
                _Imagen = new ImagenMotivoAccion();
                _Imagen.BufferImagen = value;
            }
        }
    }
}
