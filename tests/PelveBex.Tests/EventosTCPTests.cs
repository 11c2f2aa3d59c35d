/*
 * These tests exercise the event client and server over loopback, each on a free port from
 * ServidorSql.PuertoLibre. Every test starts the server itself and stops it, and any client, in a
 * finally block so the port is released even when an assertion fails. The first sends a derived
 * event and waits on a ManualResetEvent set by the EventoRecibido handler. The second uses a raw
 * TcpClient to watch the server close its side of the connection. The third checks that a refused
 * connection does not stop the client from connecting later.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using BD.Database.Tests;
using PelveBex;
using Xunit;

namespace PelveBex.Tests
{
    /// <summary>
    /// A derived event with a string and a list, used to check that the concrete type and its
    /// collection survive the trip.
    /// </summary>
    public class EventoPrueba : PGEvento
    {
        public string Texto { get; set; }
        public List<int> Numeros { get; set; }
    }

    public class EventosTCPTests
    {
        [Fact]
        public void UnEventoEnviadoPorElClienteLlegaEnteroAlServidor()
        {
            int puerto = ServidorSql.PuertoLibre();
            PGServidorEventosTCP servidor = new PGServidorEventosTCP();
            PGClienteEventosTCP cliente = new PGClienteEventosTCP();
            PGEvento recibido = null;
            ManualResetEvent llegado = new ManualResetEvent(false);
            // The test reads the received event only after the signal, never straight after
            // sending.
            servidor.EventoRecibido += (s, d, e) => { recibido = e; llegado.Set(); };
            servidor.IniciarServidor(puerto);
            try
            {
                cliente.ConectarSincrono(new PGDireccionTCP("127.0.0.1", puerto));
                // The accented letter and the angle brackets check that text needing escaping
                // arrives unchanged.
                cliente.EnviarEvento(new EventoPrueba { Texto = "Habitación 12 <llamada>", Numeros = new List<int> { 3, 5, 8 } });

                // WaitOne returns false after 10 seconds, failing with a message instead of
                // hanging.
                Assert.True(llegado.WaitOne(10000), "el servidor no recibió el evento");
                // IsType checks the exact runtime type and returns the object already cast.
                EventoPrueba e = Assert.IsType<EventoPrueba>(recibido);
                Assert.Equal("Habitación 12 <llamada>", e.Texto);
                Assert.Equal(new List<int> { 3, 5, 8 }, e.Numeros);
            }
            finally
            {
                cliente.Desconectar();
                servidor.FinalizarServidor();
            }
        }

        [Fact]
        public void ElServidorCierraSuLadoDeLaConexionCuandoElClienteTermina()
        {
            int puerto = ServidorSql.PuertoLibre();
            PGServidorEventosTCP servidor = new PGServidorEventosTCP();
            servidor.IniciarServidor(puerto);
            try
            {
                using (TcpClient cliente = new TcpClient("127.0.0.1", puerto))
                {
                    // the client has no more to send: the server's read of it ends and its socket must close
                    cliente.Client.Shutdown(SocketShutdown.Send);
                    cliente.ReceiveTimeout = 10000;
                    // Read returns 0 once the server has closed its side. If the server never
                    // closes, ReceiveTimeout makes Read throw after 10 seconds.
                    Assert.Equal(0, cliente.GetStream().Read(new byte[1], 0, 1));
                }
            }
            finally
            {
                servidor.FinalizarServidor();
            }
        }

        [Fact]
        public void TrasFallarLaConexionSincronaElClientePuedeConectarDeNuevo()
        {
            int puerto = ServidorSql.PuertoLibre();
            PGServidorEventosTCP servidor = new PGServidorEventosTCP();
            PGClienteEventosTCP cliente = new PGClienteEventosTCP();

            // nobody listens on the port yet: the connect is refused
            Assert.ThrowsAny<System.Exception>(() => cliente.ConectarSincrono(new PGDireccionTCP("127.0.0.1", puerto)));

            servidor.IniciarServidor(puerto);
            try
            {
                cliente.ConectarSincrono(new PGDireccionTCP("127.0.0.1", puerto));

                // Both the Conectado flag and EstadoConexion must reflect the new connection.
                Assert.True(cliente.Conectado);
                Assert.Equal(PGClienteEventosTCP.TEstadoConexion.Conectado, cliente.EstadoConexion);
            }
            finally
            {
                cliente.Desconectar();
                servidor.FinalizarServidor();
            }
        }
    }
}
