/*
 * Defines two PGEventoIP request types for the voice service: one asks for a prerecorded message
 * by number, the other for arbitrary text. Both carry an optional target FormatoAudio plus queue
 * and repeat flags as plain properties, with no validation in any setter.
 */
using Eventos;
using System;

namespace BellaTix.ServicioVoz
{
    public class SVPeticionMensajePregrabado : PGEventoIP
    {
        private Int32 _IDMensaje;
        /// <summary>
        /// Nullable, so a request can carry no target format at all.
        /// </summary>
        private FormatoAudio? _Formato;
        private Boolean _Encolar;
        private Boolean _Repetir;

        public FormatoAudio? Formato
        {
            get { return _Formato; }
            set { _Formato = value; }
        }

        public Int32 IDMensaje
        {
            get { return _IDMensaje; }
            set { _IDMensaje = value; }
        }

        public Boolean Encolar
        {
            get { return _Encolar; }
            set { _Encolar = value; }
        }

        public Boolean Repetir
        {
            get { return _Repetir; }
            set { _Repetir = value; }
        }
    }

    public class SVPeticionMensajeVoz : PGEventoIP
    {
        private String _Mensaje;
        private FormatoAudio? _Formato;
        private Boolean _Encolar;
        private Boolean _Repetir;
        /// <summary>
        /// Cacheable starts true, so a request built without setting it reports true; Velocidad
        /// starts at zero.
        /// </summary>
        private Boolean _Cacheable = true;
        private Int32 _Velocidad;

        public FormatoAudio? Formato
        {
            get { return _Formato; }
            set { _Formato = value; }
        }

        public string Mensaje
        {
            get { return _Mensaje; }
            set { _Mensaje = value; }
        }

        public Boolean Encolar
        {
            get { return _Encolar; }
            set { _Encolar = value; }
        }

        public Boolean Repetir
        {
            get { return _Repetir; }
            set { _Repetir = value; }
        }

        public Int32 Velocidad
        {
            get
            {
                return _Velocidad;
            }
            set
            {
                _Velocidad = value;
            }
        }

        public Boolean Cacheable
        {
            get
            {
                return _Cacheable;
            }
            set
            {
                _Cacheable = value;
            }
        }
    }
}
