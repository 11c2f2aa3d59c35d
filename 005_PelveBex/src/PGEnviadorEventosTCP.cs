/*
 * Sends events to TCP peers in the background, with one worker thread and one queue for each
 * remote endpoint. EnviarEvento works out the client's remote address, creates a destination with
 * its own queue and thread the first time it sees that address, and enqueues the event. The worker
 * takes the whole queue as a batch and writes each serialized event to the client's stream. The
 * destination list and every queue are guarded by locking on the sender instance. When sending
 * throws, subscribers hear about each unsent event of the current batch, and the worker then
 * removes its destination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using System.Net;

namespace PelveBex
{
    //------------------------------------------------------------------------------------------
    public class PGEnviadorEventosTCP
    {
        #region Delegados y eventos
        //------------------------------------------------------------------------------------------
        public delegate void Delegate_EventoEnviadoFallido(PGDireccionTCP direccion, PGEvento evento, Exception ex);
        /// <summary>
        /// Raised on the worker thread, once for each event of the failed batch that was not
        /// written, with the peer address and the exception.
        /// </summary>
        public event Delegate_EventoEnviadoFallido EventoEnviadoFallido;
        #endregion

        #region Variables
        //------------------------------------------------------------------------------------------
        bool _Finalizar = false;
        /// <summary>
        /// Keyed by remote address and guarded by lock(this): EnviarEvento adds entries and each
        /// worker removes its own entry when it exits.
        /// </summary>
        SortedList<PGDireccionTCP, DestinoEventoTCP> _Destinos = new SortedList<PGDireccionTCP, DestinoEventoTCP>();

        Queue<EventoTCP> EventosTCP = new Queue<EventoTCP>(); 
        #endregion

        //------------------------------------------------------------------------------------------
        public PGEnviadorEventosTCP()
        {
        }

        #region Métodos públicos
        //------------------------------------------------------------------------------------------
        public void Iniciar()
        {
        }

        //------------------------------------------------------------------------------------------
        public void Finalizar()
        {
            _Finalizar = true;
            // Iterates a snapshot, because an exiting worker removes its entry from _Destinos
            // under the lock.
            foreach (DestinoEventoTCP destino in _Destinos.Values.ToList())
            {
                destino.Thread.Abort();
            }
            _Finalizar = false;
        }

        #region Hilo de envío de eventos
        //------------------------------------------------------------------------------------------
        void EnviarEventos_Thread(object objeto)
        {
            DestinoEventoTCP destino = (DestinoEventoTCP)objeto;

            PGDireccionTCP direccion = default(PGDireccionTCP);
            PGEvento evento = null;
            List<PGEvento> eventosAEnviar = new List<PGEvento>();
            int enviados = 0;
            try
            {
                // The address is read once before the loop, so the same key can still be removed
                // at the end after the socket has closed.
                direccion = PGDireccionTCP.DeEndPoint((IPEndPoint)destino.ClienteTCP.Client.RemoteEndPoint);
                while (true)
                {
                    if (destino.ClienteTCP.Connected == false)
                    {
                        break;
                    }
                    if (destino.ColaEventos.Count == 0)
                    {
                        // Polls every 40 ms while there is nothing to send.
                        Thread.Sleep(40);
                        continue;
                    }

                    eventosAEnviar = new List<PGEvento>();
                    enviados = 0;
                    // Uses the same lock as EnviarEvento, so the queue is drained in one step,
                    // while the writes below run outside the lock and producers can keep
                    // enqueuing.
                    lock (this)
                    {
                        while (destino.ColaEventos.Count > 0)
                        {
                            eventosAEnviar.Add(destino.ColaEventos.Dequeue());
                        }
                    }

                    foreach (PGEvento e in eventosAEnviar)
                    {
                        evento = e;
                        EnviarEventoPorClienteTCP(destino.ClienteTCP, e);
                        // Counts completed writes. For example, if a batch of 5 fails on the
                        // third, enviados is 2, so Skip(2) reports the third, fourth and fifth
                        // events.
                        enviados++;
                    }
                }
            }
            catch (Exception ex)
            {
                // evento is set only once a write has been attempted, so a failure before that,
                // such as while reading the remote endpoint, reports nothing.
                if (evento != null)
                {
                    if (EventoEnviadoFallido != null)
                    {
                        foreach (PGEvento pendiente in eventosAEnviar.Skip(enviados))
                        {
                            EventoEnviadoFallido(direccion, pendiente, ex);
                        }
                    }
                }
            }
            // Runs after a disconnect or a caught exception. Dropping the entry lets a later
            // EnviarEvento for this address create a fresh destination and thread.
            lock (this)
            {
                if (_Destinos.ContainsKey(direccion) == true)
                {
                    _Destinos.Remove(direccion);
                }
            }
        }

        //------------------------------------------------------------------------------------------
        public static void EnviarEventoPorClienteTCP(TcpClient clienteTCP, PGEvento evento)
        {
            NetworkStream ns = clienteTCP.GetStream();

            string cadenaEnviar = evento.Serializar();
            // Encoding.Unicode yields UTF-16 little-endian, two bytes per basic-plane character.
            // This method adds no length prefix or delimiter of its own.
            byte[] bytesEnvio = System.Text.Encoding.Unicode.GetBytes(cadenaEnviar);
            ns.Write(bytesEnvio, 0, bytesEnvio.Length);
            ns.Flush();
        } 
        #endregion

        #region EnviarEvento
        //------------------------------------------------------------------------------------------
        public void EnviarEvento(TcpClient clienteTCP, PGEvento evento)
        {
            PGDireccionTCP direccion = PGDireccionTCP.DeEndPoint((IPEndPoint)clienteTCP.Client.RemoteEndPoint);
            lock (this)
            {
                // Check, create, start and enqueue all happen under one lock, so two concurrent
                // callers for one address cannot start two workers.
                if (_Destinos.ContainsKey(direccion) == false)
                {
                    DestinoEventoTCP destino = new DestinoEventoTCP(clienteTCP, new Thread(EnviarEventos_Thread));
                    _Destinos.Add(direccion, destino);
                    destino.Thread.Name = "Enviador_" + clienteTCP.ToString();
                    destino.Thread.Start(destino);
                }
                _Destinos[direccion].ColaEventos.Enqueue(evento);
            }
        } 
        #endregion

        #endregion
        public static string TokenInicio = "<?_I_?>\r\n";
        public static string TokenFin = "\r\n<?_F_?>";

        //------------------------------------------------------------------------------------------
        public class DestinoEventoTCP
        {
            /// <summary>
            /// ColaEventos is filled by EnviarEvento and drained by the worker thread, both under
            /// the owning sender's lock.
            /// </summary>
            public TcpClient ClienteTCP { get; set; }
            public Thread Thread { get; set; }
            public Queue<PGEvento> ColaEventos { get; set; }

            public DestinoEventoTCP(TcpClient clienteTCP, Thread thread)
            {
                ClienteTCP = clienteTCP;
                Thread = thread;
                ColaEventos = new Queue<PGEvento>();
            }
        }

        /// <summary>
        /// Pairs an event with the client it is meant for.
        /// </summary>
        private class EventoTCP
        {
            public PGEvento Evento { get; set; }
            public TcpClient ClienteTCP { get; set; }
            public EventoTCP(TcpClient clienteTCP, PGEvento evento)
            {
                Evento = evento;
                ClienteTCP = clienteTCP;
            }
        }
    }
}
