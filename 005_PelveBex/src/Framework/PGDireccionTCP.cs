/*
 * Holds an IP as text plus a port in a value type whose equality, ordering and hashing all rest on
 * those two fields, with helpers that build one from an endpoint or from this machine's address.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace PelveBex
{
    /// <summary>
    /// An IP address and port; ordered (for sorted lists) by address then port.
    /// </summary>
    public struct PGDireccionTCP : IComparable<PGDireccionTCP>, IComparable
    {
        public string IP { get; set; }
        public int Puerto { get; set; }

        public PGDireccionTCP(string ip, int puerto)
        {
            IP = ip;
            Puerto = puerto;
        }

        public static PGDireccionTCP DeEndPoint(IPEndPoint endPoint)
        {
            return new PGDireccionTCP(endPoint.Address.ToString(), endPoint.Port);
        }

        /// <summary>This machine's first IPv4 address with the given port.</summary>
        public static PGDireccionTCP LocalHost(int puerto)
        {
            IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? IPAddress.Loopback;
            return new PGDireccionTCP(ip.ToString(), puerto);
        }

        public int CompareTo(PGDireccionTCP otra)
        {
            int c = string.Compare(IP, otra.IP, StringComparison.Ordinal);
            return c != 0 ? c : Puerto.CompareTo(otra.Puerto);
        }

        int IComparable.CompareTo(object obj)
        {
            // A null argument or one of another type makes this cast throw.
            return CompareTo((PGDireccionTCP)obj);
        }

        public static bool operator ==(PGDireccionTCP a, PGDireccionTCP b)
        {
            return a.CompareTo(b) == 0;
        }

        public static bool operator !=(PGDireccionTCP a, PGDireccionTCP b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is PGDireccionTCP && this == (PGDireccionTCP)obj;
        }

        public override int GetHashCode()
        {
            // Consistent with equality, since equal addresses have ordinal-equal IP strings and
            // equal ports; a null IP hashes like an empty one.
            return (IP ?? "").GetHashCode() ^ Puerto;
        }

        public override string ToString()
        {
            return IP + ":" + Puerto;
        }
    }
}
