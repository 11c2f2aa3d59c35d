/*
 * Listens on a TCP port for event clients, keeps one connection per remote address and exchanges
 * PGEvento messages with them. IniciarServidor starts a listener on all interfaces, an accept
 * thread and the shared PGEnviadorEventosTCP. Each accepted client gets its own reading thread and
 * an entry in _ClientesConectados, and ConexionProbada reports each connect and disconnect.
 * Reading decodes UTF-16 and cuts out XML fragments from '<?xml' to the closing tag of the root,
 * as the client side does. The client table is shared by the accept thread, the reading threads
 * and callers, and every change to it is made under lock(this).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;

namespace PelveBex
{
    //------------------------------------------------------------------------------------------
    public class PGServidorEventosTCP
    {
        //------------------------------------------------------------------------------------------
        public delegate void Delegate_EventoRecibido(PGServidorEventosTCP servidor, PGDireccionTCP direccion, PGEvento evento);
        /// <summary>
        /// Raised on the reading thread of the client that sent the event, with that client's
        /// address.
        /// </summary>
        public event Delegate_EventoRecibido EventoRecibido;

        public delegate void Delegate_EventoEnviadoFallido(PGDireccionTCP direccion, PGEvento evento, Exception ex);
        public event Delegate_EventoEnviadoFallido EventoEnviadoFallido;

        public delegate void Delegate_EventoRecibidoFallido(PGDireccionTCP direccion, Exception ex);
        public event Delegate_EventoRecibidoFallido EventoRecibidoFallido;

        public delegate void Delegate_ResultadoConexion(PGDireccionTCP direccion, bool conectado);
        /// <summary>
        /// Reports true when a client is accepted, and false when its reading ends or a send to it
        /// fails.
        /// </summary>
        public event Delegate_ResultadoConexion ConexionProbada;

        /// <summary>
        /// Returns a new list of the addresses present at this moment, so later changes to the
        /// table do not affect it.
        /// </summary>
        public List<PGDireccionTCP> ClientesConectados
        {
            get
            {
                List<PGDireccionTCP> lista = new List<PGDireccionTCP>();

                return _ClientesConectados.Keys.ToList();
            }
        }
        
        /// <summary>
        /// Default port, replaced by the argument of IniciarServidor.
        /// </summary>
        int _PuertoEscucha = 59999;
        bool _Iniciado = false;
        public bool Iniciado { get { return _Iniciado; } }

        /// <summary>
        /// Stop request for the accept thread, which clears the flag itself when it exits.
        /// </summary>
        bool _Finalizar = false;
        PGEnviadorEventosTCP _EnviadorEventos = new PGEnviadorEventosTCP();

        /// <summary>
        /// Keys are ordered with the default comparer, so PGDireccionTCP must be comparable; a new
        /// connection from an address already present replaces the older TcpClient in the table.
        /// </summary>
        SortedList<PGDireccionTCP, TcpClient> _ClientesConectados = new SortedList<PGDireccionTCP,TcpClient>();

        TcpListener _ServidorTCP;
        Thread _TheadEscucha;

        //------------------------------------------------------------------------------------------
        public PGServidorEventosTCP()
        {
            _EnviadorEventos.EventoEnviadoFallido += _EnviadorEventos_EventoEnviadoFallido;
        }

        void _EnviadorEventos_EventoEnviadoFallido(PGDireccionTCP direccion, PGEvento evento, Exception ex)
        {
            if (EventoEnviadoFallido != null)
            {
                EventoEnviadoFallido(direccion, evento, ex);
            }
        }

        //------------------------------------------------------------------------------------------
        public void IniciarServidor(Int32 puertoEscucha)
        {
            // Calling this while the server is running stops the server and all clients first,
            // then listens again on the new port.
            _PuertoEscucha = puertoEscucha;

            if (_Iniciado == true)
            {
                FinalizarServidor();
            }
            _ServidorTCP = new TcpListener(IPAddress.Any, _PuertoEscucha);
            _ServidorTCP.Start();

            _TheadEscucha = new Thread(EscucharClientes_Thread);
            _TheadEscucha.Name = "Servidor_Escucha_Conexiones";
            _TheadEscucha.Start();
            _Iniciado = true;
            _EnviadorEventos.Iniciar();
        }

        //------------------------------------------------------------------------------------------
        public void FinalizarServidor()
        {
            if (_Iniciado == false) return;
            // The sender is stopped before the accept thread and the clients.
            _EnviadorEventos.Finalizar();

            _Finalizar = true;
            // The accept thread checks _Finalizar only between 100 ms sleeps, so the 50 ms wait
            // may end first, and the thread is then aborted.
            _TheadEscucha.Join(50);
            if (_TheadEscucha.IsAlive == true)
            {
                _TheadEscucha.Abort();
            }
            // the clients are let go whether or not the listening thread had ended by itself
                lock (this)
                {
                    foreach (KeyValuePair<PGDireccionTCP, TcpClient> par in _ClientesConectados)
                    {
                        // Closing each client ends its reading thread, which then raises
                        // ConexionProbada with false.
                        par.Value.Client.Close();
                        par.Value.Close();
                    }
                    _ClientesConectados.Clear();
                }
            // The listener is stopped last, after all accepted clients are closed.
            _ServidorTCP.Stop();
            _Finalizar = false;
            _Iniciado = false;
        }

        //------------------------------------------------------------------------------------------
        public bool ConectadoCon(PGDireccionTCP direccion)
        {
            // True only when the address is registered and its socket still reports Connected.
            TcpClient clienteTCP = ClienteDeDireccion(direccion);
            if (clienteTCP == null) return false;

            if (clienteTCP.Client.Connected == true)
            {
                return (true);
            }
            return (false);
        }

        //------------------------------------------------------------------------------------------
        public void EnviarEnvento(PGDireccionTCP direccion, PGEvento evento)
        {
            // Sends only to registered, connected clients; any other address is skipped without
            // notice.
            if (ConectadoCon(direccion) == false) return;
            TcpClient tc = ClienteDeDireccion(direccion);
            
            try
            {
                _EnviadorEventos.EnviarEvento(tc, evento);
            }
            catch (Exception ex)
            {
                // A failed send removes the client from the table and reports both the send
                // failure and a lost connection.
                lock (this)
                {
                    if (_ClientesConectados.ContainsKey(direccion) == true)
                    {
                        _ClientesConectados.Remove(direccion);
                    }
                }
                if (EventoEnviadoFallido != null)
                {
                    EventoEnviadoFallido(direccion, evento, ex);
                }
                if (ConexionProbada != null)
                {
                    ConexionProbada(direccion, false);
                }
            }
        }

        //------------------------------------------------------------------------------------------
        private TcpClient ClienteDeDireccion(PGDireccionTCP direccion)
        {
            // Looks up the address under the lock and returns null when it is not registered.
            TcpClient cliente = null;
            lock (this)
            {
                if (_ClientesConectados.ContainsKey(direccion) == true)
                {
                    cliente = _ClientesConectados[direccion];
                }
            }
            return (cliente);
        }

        #region Threads
        //------------------------------------------------------------------------------------------
        void EscucharClientes_Thread()
        {
            // Polls Pending every 100 ms instead of blocking in AcceptTcpClient, so the stop flag
            // is seen between polls.
            while (true)
            {
                if (_Finalizar == true)
                {
                    _Finalizar = false;
                    break;
                }
                if (_ServidorTCP.Pending() == false)
                {
                    Thread.Sleep(100);
                    continue;
                }
                TcpClient clienteTCP = _ServidorTCP.AcceptTcpClient();

                PGDireccionTCP direccion = PGDireccionTCP.DeEndPoint((IPEndPoint)clienteTCP.Client.RemoteEndPoint);

                // The reading thread starts before the client is added to the table, so its first
                // events can arrive while the entry is still missing.
                Thread theadClienteConectado = new Thread(AtenderCliente_Thread);
                theadClienteConectado.Name = "Servidor_ClienteConectado_" + direccion.ToString();
                theadClienteConectado.Start(clienteTCP);
                lock (this)
                {
                    // An entry for the same address is overwritten, not duplicated.
                    if (_ClientesConectados.ContainsKey(direccion) == true)
                    {
                        _ClientesConectados[direccion] = clienteTCP;
                    }
                    else
                    {
                        _ClientesConectados.Add(direccion, clienteTCP);
                    }
                }
                if (ConexionProbada != null)
                {
                    ConexionProbada(direccion, true);
                }
            }
        }

        //------------------------------------------------------------------------------------------
        void AtenderCliente_Thread(object tcpClienteParam)
        {
            // Starting from null and the default address lets the cleanup below tell whether setup
            // got as far as the cast.
            TcpClient clienteTCP = null;
            PGDireccionTCP direccion = default(PGDireccionTCP);
            try
            {
                clienteTCP = (TcpClient)tcpClienteParam;
                NetworkStream ns = clienteTCP.GetStream();
                ns.ReadTimeout = PGClienteEventosTCP.TimeOutRead;
                direccion = PGDireccionTCP.DeEndPoint((IPEndPoint)clienteTCP.Client.RemoteEndPoint);

                // Same framing as the client's reader, with a fixed 10000-byte buffer and the
                // pending text kept in a string.
                Byte[] buffer = new Byte[10000];
                string cadena = "";
                int s;
                int donde = 0;
                int cuantos = 10000;

                while (clienteTCP.Connected == true)
                {
                    try
                    {
                        s = ns.Read(buffer, donde, cuantos);
                        if (s == 0)
                        {
                            break;
                        }
                    }
                    catch
                    {
                        break;
                    }

                    // Completes an odd byte count with one more byte so that UTF-16 is decoded
                    // only in whole two-byte units: 9 bytes give donde 9, and a 1-byte read then
                    // makes 10 bytes, or 5 characters.
                    if (((donde + s) % 2) != 0)
                    {
                        donde = s;
                        cuantos = 1;
                        continue;
                    }

                    cadena += System.Text.Encoding.Unicode.GetString(buffer, 0, donde + s);

                    donde = 0;
                    cuantos = 10000;

                    while (true)
                    {
                        // Each pass finds the first '<?xml', takes the root name between the next
                        // '<' and '>', and searches for '</name>' from the declaration on.
                        int uni = cadena.IndexOf("<?xml", 0);
                        if (uni < 0)
                        {
                            // text without the marker starts no event: only a marker's first part, split across reads, is kept
                            if (cadena.Length > 4) cadena = cadena.Substring(cadena.Length - 4);
                            break;
                        }
                        int indiceInicioEvento = cadena.IndexOf("<", uni + 1);
                        // Incomplete header: the text is kept and the next read is awaited.
                        if (indiceInicioEvento < 0) break;

                        indiceInicioEvento++;
                        int indiceFinEvento = cadena.IndexOf(">", indiceInicioEvento);
                        if (indiceFinEvento < 0) break;

                        string nombreEvento = cadena.Substring(indiceInicioEvento, indiceFinEvento - indiceInicioEvento);
                        int fin = cadena.IndexOf("</" + nombreEvento + ">", uni);
                        // End tag missing: the unfinished fragment is dropped when a later '<?xml'
                        // exists, otherwise it is kept until more data arrives.
                        if (fin < 0)
                        {
                            int uni2 = cadena.IndexOf("<?xml", indiceInicioEvento);
                            if (uni2 < 0) break;
                            cadena = cadena.Substring(uni2);
                        }
                        else
                        {
                            // Adds the 3 characters of '</' and '>' to the name length, so the
                            // fragment ends right after the closing tag.
                            fin += nombreEvento.Length + 3;
                            string cadenaEvento = cadena.Substring(uni, fin - uni);

                            try
                            {
                                // A failed deserialization is logged and reported, and the
                                // fragment is still skipped so that later events are processed.
                                PGEvento evento = (PGEvento)PGObjetoSerializableXML.Deserializar(cadenaEvento);
                                if (EventoRecibido != null)
                                {
                                    EventoRecibido(this, direccion, evento);
                                }
                            }
                            catch (Exception ex)
                            {
                                PGLog.LogError("Error deserializando el evento: '" + nombreEvento + "' con la cadena:\n" + cadenaEvento, ex);
                                if (EventoRecibidoFallido != null)
                                {
                                    EventoRecibidoFallido(direccion, ex);
                                }
                            }
                            // Only the text after this event stays pending.
                            cadena = cadena.Substring(fin);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from setup or reading ends the session and falls through to the
                // cleanup below.
                string e = ex.Message;
            }
            lock (this)
            {
                // If the parameter never became a TcpClient there is nothing to remove or close,
                // so no event is raised.
                if (clienteTCP == null) return;
                // Removed under the lock because the accept thread and EnviarEnvento change the
                // same table.
                if (_ClientesConectados.ContainsKey(direccion) == true)
                {
                    _ClientesConectados.Remove(direccion);
                }
            }
            // Closing and reporting happen outside the lock, so ConexionProbada handlers do not
            // run while it is held.
            clienteTCP.Close();
            if (ConexionProbada != null)
            {
                ConexionProbada(direccion, false);
            }
        }
        #endregion
    }
}
