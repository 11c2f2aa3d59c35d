// Stand-in for System.Net.FtpClient (not served by any registry): only the members the project
// calls, handing on to the framework's System.Net.FtpWebRequest.
using System;
using System.IO;

namespace System.Net.FtpClient
{
    public enum FtpDataConnectionType { AutoPassive, AutoActive }

    /// <summary>An entry of a server listing (the project only passes listings on).</summary>
    public class FtpListItem { }

    public class FtpClient : IDisposable
    {
        public string Host { get; set; }
        public NetworkCredential Credentials { get; set; }
        public FtpDataConnectionType DataConnectionType { get; set; }

        FtpWebRequest Peticion(string ruta, string metodo)
        {
            var req = (FtpWebRequest)WebRequest.Create("ftp://" + Host + "/" + (ruta ?? "").TrimStart('/'));
            req.Method = metodo;
            req.Credentials = Credentials;
            req.UsePassive = DataConnectionType != FtpDataConnectionType.AutoActive;
            req.KeepAlive = true;
            return req;
        }

        /// <summary>Logs in to the server; throws if it cannot be reached or refuses the login.</summary>
        public void Connect()
        {
            using (var resp = (FtpWebResponse)Peticion("", WebRequestMethods.Ftp.PrintWorkingDirectory).GetResponse()) { }
        }

        /// <summary>The file's contents; closing the stream ends the transfer.</summary>
        public Stream OpenRead(string path)
        {
            return Peticion(path, WebRequestMethods.Ftp.DownloadFile).GetResponse().GetResponseStream();
        }

        public void Dispose() { }
    }
}
