/*
 * Keeps one TCP connection from this side to an event server, sends events through a
 * PGEnviadorEventosTCP and reads incoming events on a background thread. ConectarSincrono or
 * Conectar replace any earlier connection, move EstadoConexion through Conectando to Conectado,
 * and start both the listening thread and the sender; Desconectar stops them again. The listening
 * thread decodes the stream as UTF-16, cuts out each XML fragment from its '<?xml' declaration to
 * the closing tag of its root element, deserializes it and raises EventoRecibido. Failures in
 * sending, in parsing and of the connection itself reach the owner only as events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Threading;

namespace PelveBex
{
    //--------------------------------------------------------------------
    public class PGClienteEventosTCP
    {
        #region Parámetros

        /// <summary>
        /// EventoRecibido is raised on the listening thread, so handlers run off the caller's
        /// thread and a slow handler delays further reads.
        /// </summary>
        public delegate void Delegate_EventoRecibido(PGClienteEventosTCP servidor, PGEvento evento);
        public event Delegate_EventoRecibido EventoRecibido;

        /// <summary>
        /// Relayed from the sender through the handler attached in the constructor.
        /// </summary>
        public delegate void Delegate_EventoEnviadoFallido(PGDireccionTCP direccion, PGEvento evento, Exception ex);
        public event Delegate_EventoEnviadoFallido EventoEnviadoFallido;

        /// <summary>
        /// Raised with the current server address when a received fragment fails to deserialize;
        /// reading continues on the same connection.
        /// </summary>
        public delegate void Delegate_EventoRecibidoFallido(PGDireccionTCP direccion, Exception ex);
        public event Delegate_EventoRecibidoFallido EventoRecibidoFallido;

        public enum TEstadoConexion { Conectado, Desconectado, Conectando }
        public delegate void Delegate_ResultadoConexion(TEstadoConexion estado);
        public event Delegate_ResultadoConexion EstadoConexionModificado;

        PGDireccionTCP _DireccionServidor;
        public PGDireccionTCP DireccionServidor { get { return _DireccionServidor; } }

        /// <summary>
        /// Starts as Desconectado; the private setter raises EstadoConexionModificado only when the
        /// value actually changes, so setting the same state twice notifies once.
        /// </summary>
        PGClienteEventosTCP.TEstadoConexion _EstadoConexion = PGClienteEventosTCP.TEstadoConexion.Desconectado;
        public PGClienteEventosTCP.TEstadoConexion EstadoConexion
        {
            get { return _EstadoConexion; }
            private set
            {
                if (value != _EstadoConexion)
                {
                    _EstadoConexion = value;
                    if (EstadoConexionModificado != null)
                    {
                        EstadoConexionModificado(_EstadoConexion);
                    }
                }
            }
        }

        /// <summary>
        /// True only when a TcpClient exists and it reports Connected, which reflects the socket's
        /// most recent operation rather than a live check of the peer.
        /// </summary>
        public bool Conectado { get {
            if (_ClienteTCP == null) return false;
            return _ClienteTCP.Connected; 
        } }
        
        /// <summary>
        /// Created once per instance and reused across connections; Iniciar and Finalizar are
        /// called on it at each connect and disconnect.
        /// </summary>
        PGEnviadorEventosTCP _EnviadorEventos = new PGEnviadorEventosTCP();
        TcpClient _ClienteTCP;
        Thread _ThreadEscucha;        
        /// <summary>
        /// Set by Desconectar to make the listening loop stop, and reset once the thread has been
        /// joined or aborted.
        /// </summary>
        bool _Finalizar = false;

        /// <summary>
        /// Wrap each outgoing serialized event in EnviarEventoPorClienteTCP. The readers shown
        /// locate events by '&lt;?xml' and the root closing tag, so these tokens are passed over as
        /// surrounding text.
        /// </summary>
        public static string TokenInicio = "<?_I_?>\r\n";
        public static string TokenFin = "\r\n<?_F_?>";
        /// <summary>
        /// Int32.MaxValue as ReadTimeout makes a read wait for data with no practical limit;
        /// MaxBufferLectura sizes both the byte buffer and the initial text buffer.
        /// </summary>
        public static int TimeOutRead = Int32.MaxValue;
        public static int MaxBufferLectura = 100000;

        #endregion

        //--------------------------------------------------------------------
        public PGClienteEventosTCP()
        {
            // Forwards the sender's failures to this object's own EventoEnviadoFallido, so
            // subscribers need only know this class.
            _EnviadorEventos.EventoEnviadoFallido += _EnviadorEventos_EventoEnviadoFallido;
        }

        void _EnviadorEventos_EventoEnviadoFallido(PGDireccionTCP direccion, PGEvento evento, Exception ex)
        {
            if (EventoEnviadoFallido != null)
            {
                EventoEnviadoFallido(direccion, evento, ex);
            }
        }

        //--------------------------------------------------------------------
        public void ConectarSincrono(PGDireccionTCP dirServidor)
        {
            // Ignored while another connect is in progress, and when already connected to an
            // address that compares equal with ==.
            if (EstadoConexion == PGClienteEventosTCP.TEstadoConexion.Conectando) return;
            if ((dirServidor == _DireccionServidor) && (Conectado == true)) return;

            _DireccionServidor = dirServidor;

            // An old client is disconnected before it is replaced, so its listening thread and the
            // sender are stopped first.
            if (_ClienteTCP != null)
            {
                Desconectar();
            }
            _ClienteTCP = new TcpClient();
            
            // Connect blocks; on failure the state goes back to Desconectado and the exception
            // reaches the caller unchanged.
            EstadoConexion = PGClienteEventosTCP.TEstadoConexion.Conectando;
            try
            {
                _ClienteTCP.Connect(dirServidor.IP, dirServidor.Puerto);
            }
            catch
            {
                EstadoConexion = PGClienteEventosTCP.TEstadoConexion.Desconectado;
                throw;
            }
            
            // Reading starts before the state is reported as Conectado, and the sender is started
            // last.
            _ThreadEscucha = new Thread(EscucharThread);
            _ThreadEscucha.Name = "Cliente_Escucha";
            _ThreadEscucha.Start();
            EstadoConexion = PGClienteEventosTCP.TEstadoConexion.Conectado;

            _EnviadorEventos.Iniciar();
        }

        //--------------------------------------------------------------------
        public void Conectar(PGDireccionTCP dirServidor)
        {
            // Same guards and replacement as ConectarSincrono, but the connect runs
            // asynchronously: this returns with the state at Conectando, and the outcome arrives
            // in Callback_ConectadoConServidor.
            if (EstadoConexion == PGClienteEventosTCP.TEstadoConexion.Conectando) return;
            if ((dirServidor == _DireccionServidor) && (Conectado == true)) return;

            _DireccionServidor = dirServidor;
            if (_ClienteTCP != null)
            {
                Desconectar();
            }
            _ClienteTCP = new TcpClient();

            EstadoConexion = PGClienteEventosTCP.TEstadoConexion.Conectando;
            _ClienteTCP.BeginConnect(dirServidor.IP, dirServidor.Puerto, Callback_ConectadoConServidor, _ClienteTCP);

            // The sender is started at once, before the connection is known to succeed.
            _EnviadorEventos.Iniciar();            
        }

        //--------------------------------------------------------------------
        public void Desconectar()
        {
            // Does nothing unless a connection is up, so once the peer has closed, the sender is
            // not stopped here.
            if (Conectado == false) return;
            _Finalizar = true;

            // Closing the socket makes the blocked Read in EscucharThread fail, which ends its
            // loop; the thread gets 50 ms to finish before it is aborted.
            _ClienteTCP.Client.Close();
            _ClienteTCP.Close();

            _ThreadEscucha.Join(50);
            if (_ThreadEscucha.IsAlive == true)
            {
                _ThreadEscucha.Abort();
            }
            // Reset so that the listening thread of a later connection does not stop at once.
            _Finalizar = false;

            _EnviadorEventos.Finalizar();
        }

        //--------------------------------------------------------------------
        void Callback_ConectadoConServidor(IAsyncResult ar)
        {
            // Runs when the asynchronous connect completes. A failed connect only sets
            // Desconectado; no exception reaches the caller of Conectar.
            try
            {
                _ClienteTCP.EndConnect(ar);
            }
            catch
            {
                EstadoConexion = PGClienteEventosTCP.TEstadoConexion.Desconectado;
                return;
            }
            
            // On success, reading starts and the state becomes Conectado, as in ConectarSincrono.
            _ThreadEscucha = new Thread(EscucharThread);
            _ThreadEscucha.Name = "Cliente_Escucha";
            _ThreadEscucha.Start();
            EstadoConexion =PGClienteEventosTCP.TEstadoConexion.Conectado;
        }

        //--------------------------------------------------------------------
        public void Reconectar()
        {
            // Reconnects asynchronously to the last address; if the connection was already down,
            // Desconectar returns at once and only the new connect happens.
            Desconectar();
            Conectar(_DireccionServidor);
        }

        //--------------------------------------------------------------------
        public void EnviarEvento(PGEvento evento)
        {
            // Hands the current TcpClient and the event to the sender; its failures come back
            // through EventoEnviadoFallido.
            _EnviadorEventos.EnviarEvento(_ClienteTCP, evento);
        }

        //--------------------------------------------------------------------
        void EscucharThread()
        {
            try
            {
                NetworkStream ns = _ClienteTCP.GetStream();
                ns.ReadTimeout = PGClienteEventosTCP.TimeOutRead;
                Byte[] buffer = new Byte[PGClienteEventosTCP.MaxBufferLectura];
                string cadena = "";
                int bytesLectura = 0;
                string cadenaLectura = null;
                string cadenaLecturaAnterior = null;
                // Closing tag of an event whose end has not arrived yet; while it is set, the
                // whole buffer is rescanned only when a read contains it.
                string cadenaTokenEvento = null;
                // Holds decoded text not yet consumed; it grows past its initial capacity while an
                // event is still incomplete.
                StringBuilder sbBufferLectura = new StringBuilder(PGClienteEventosTCP.MaxBufferLectura);

                int indiceInicioTokenEvento;
                int indiceInicioNombreEvento;
                int indiceFinNombreEvento;
                string nombreEvento;
                string cadenaEvento;

                int indiceFin;

                // donde and cuantos are the write offset and length for the next Read; they change
                // only to complete an odd byte count.
                int donde = 0;
                int cuantos = PGClienteEventosTCP.MaxBufferLectura;

                // Ends when the socket reports disconnected, when Desconectar sets _Finalizar,
                // when the peer closes (Read returns 0), or when Read throws, as it does after the
                // socket is closed.
                while (Conectado && !_Finalizar)
                {
                    try
                    {
                        bytesLectura = ns.Read(buffer, donde, cuantos);
                        if (bytesLectura == 0)
                        {
                            break;
                        }
                    }
                    catch
                    {
                        break;
                    }

                    // UTF-16 needs whole two-byte units, so an odd count is completed by reading
                    // one more byte behind the bytes already held: 7 bytes give donde 7 and
                    // cuantos 1, and the next byte makes 8 bytes, or 4 characters.
                    if (((donde + bytesLectura) % 2) != 0)
                    {
                        donde = bytesLectura;
                        cuantos = 1;
                        continue;
                    }

                    cadenaLecturaAnterior = cadenaLectura;
                    // Decodes from the start of the buffer, which includes any byte kept from the
                    // previous pass.
                    cadenaLectura = System.Text.Encoding.Unicode.GetString(buffer, 0, donde + bytesLectura);
                    sbBufferLectura.Append(cadenaLectura);

                    donde = 0;
                    cuantos = PGClienteEventosTCP.MaxBufferLectura;


                    // If an end tag is awaited and neither this read nor the previous one contains
                    // it, the full buffer is not rescanned. The two reads are joined so that a tag
                    // split across them is still found.
                    if (cadenaLecturaAnterior != null && cadenaLectura != null && cadenaTokenEvento != null)
                    {
                        if ((cadenaLecturaAnterior + cadenaLectura).IndexOf(cadenaTokenEvento) < 0)
                        {
                            continue;
                        }
                    }

                    // Each pass of the inner loop takes the first '<?xml' in the text, reads the
                    // name between the next '<' and '>', and looks for '</name>' after it.
                    cadena = sbBufferLectura.ToString();
                    while (true)
                    {
                        indiceInicioTokenEvento = cadena.IndexOf("<?xml", 0);
                        if (indiceInicioTokenEvento < 0)
                        {
                            cadenaTokenEvento = null;
                            // text without the marker starts no event: only a marker's first part, split across reads, is kept
                            sbBufferLectura.Remove(0, Math.Max(0, sbBufferLectura.Length - 4));
                            break;
                        }
                        indiceInicioNombreEvento = cadena.IndexOf("<", indiceInicioTokenEvento + 1);
                        // Declaration or root tag still incomplete: the text is kept as it is and
                        // more data is awaited.
                        if (indiceInicioNombreEvento < 0)
                        {
                            cadenaTokenEvento = null;
                            break;
                        }
                        indiceInicioNombreEvento++;
                        indiceFinNombreEvento = cadena.IndexOf(">", indiceInicioNombreEvento);
                        if (indiceFinNombreEvento < 0)
                        {
                            cadenaTokenEvento = null;
                            break;
                        }
                        nombreEvento = cadena.Substring(indiceInicioNombreEvento, indiceFinNombreEvento - indiceInicioNombreEvento);
                        cadenaTokenEvento = "</" + nombreEvento + ">";

                        indiceFin = cadena.IndexOf(cadenaTokenEvento, indiceInicioTokenEvento);
                        // No end tag yet: if a later '<?xml' exists, the unfinished fragment is
                        // dropped and scanning resumes there; otherwise the text stays buffered
                        // for the next read.
                        if (indiceFin < 0)
                        {
                            int posicionInicioOtroToken = cadena.IndexOf("<?xml", indiceInicioNombreEvento);
                            if (posicionInicioOtroToken < 0)
                            {
                                break;
                            }
                            else
                            {
                                cadena = cadena.Substring(posicionInicioOtroToken);
                                cadenaTokenEvento = null;
                            }
                        }
                        else
                        {
                            // '</' and '>' add 3 characters, so for a root named Evento the end
                            // index moves past the 9 characters of '</Evento>'.
                            indiceFin += nombreEvento.Length + 3;
                            cadenaEvento = cadena.Substring(indiceInicioTokenEvento, indiceFin - indiceInicioTokenEvento);
                            cadenaTokenEvento = null;

                            try
                            {
                                // A fragment that fails to deserialize is logged and reported
                                // through EventoRecibidoFallido, but it is still consumed, so the
                                // loop moves on to the next one.
                                PGEvento evento = (PGEvento)PGObjetoSerializableXML.Deserializar(cadenaEvento);
                                if (EventoRecibido != null)
                                {
                                    EventoRecibido(this, evento);
                                }
                            }
                            catch (Exception ex)
                            {
                                PGLog.LogError("Error deserializando el evento: '" + nombreEvento + "' con la cadena:\n" + cadenaEvento, ex);
                                if (EventoRecibidoFallido != null)
                                {
                                    EventoRecibidoFallido(_DireccionServidor, ex);
                                }
                            }
                            // Only the text after the consumed event stays in the buffer, ready
                            // for the next pass of the inner loop.
                            cadena = cadena.Substring(indiceFin);
                            sbBufferLectura.Remove(0, sbBufferLectura.Length);
                            sbBufferLectura.Append(cadena);
                        }
                    }
                }
            }
            catch { }
            // Whatever ended the loop, the connection is closed here and the state becomes
            // Desconectado.
            _ClienteTCP.Client?.Close();
            _ClienteTCP.Close();
            EstadoConexion = PGClienteEventosTCP.TEstadoConexion.Desconectado;
            if (EstadoConexionModificado != null)
            {
                EstadoConexionModificado(EstadoConexion);
            }
        }

        //------------------------------------------------------------------------------------------
        public static void EnviarEventoPorClienteTCP(TcpClient clienteTCP, PGEvento evento)
        {
            // Static helper that needs no instance: it wraps the serialized event in TokenInicio
            // and TokenFin and encodes it as UTF-16.
            NetworkStream ns = clienteTCP.GetStream();

            string cadenaEnviar = TokenInicio + evento.Serializar() + TokenFin;
            byte[] bytesEnvio = System.Text.Encoding.Unicode.GetBytes(cadenaEnviar);

            // Waits in 100 ms steps while incoming data on this stream is still unread, then
            // writes the whole message at once and flushes.
            while (ns.DataAvailable == true)
            {
                Thread.Sleep(100);
            }
            ns.Write(bytesEnvio, 0, bytesEnvio.Length);
            ns.Flush();
        }
    }
}
