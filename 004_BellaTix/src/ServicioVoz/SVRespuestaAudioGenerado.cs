/*
 * A PGEventoUsuario carrying a generated MensajeAudio together with its Referencia Guid, source
 * Texto, IDMensaje and the Encolar and Repetir flags.
 */
using BellaTix.ServicioTelefonia;
using System;

namespace BellaTix.ServicioVoz
{
    public class SVRespuestaAudioGenerado : Eventos.PGEventoUsuario
    {
        /// <summary>
        /// The properties pass these fields straight through with no checks, so flags start false
        /// and references start null.
        /// </summary>
        private Guid _Referencia;
        private MensajeAudio _Audio;
        private bool _Encolar;
        private bool _Repetir;
        private string _Texto;

        public MensajeAudio Audio
        {
            get { return _Audio; }
            set { _Audio = value; }
        }
        public Guid Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
        public bool Encolar
        {
            get { return _Encolar; }
            set { _Encolar = value; }
        }
        public bool Repetir
        {
            get { return _Repetir; }
            set { _Repetir = value; }
        }
        public string Texto
        {
            get { return _Texto; }
            set { _Texto = value; }
        }
        public int IDMensaje { get; set; }
    }
}
