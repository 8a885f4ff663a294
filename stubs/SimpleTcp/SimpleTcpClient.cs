// Stand-in for SuperSimpleTcp's SimpleTcpClient (NuGet package not served here). It holds only the
// members that 015 clsAccessSalto.TestSalto2 calls: the five-argument constructor, Connect and Send,
// written over System.Net.Sockets.TcpClient.
using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;

namespace SimpleTcp
{
    public class SimpleTcpClient
    {
        private readonly string _ServerIp;
        private readonly int _Port;
        private readonly bool _Ssl;
        private readonly string _PfxCertFilename;
        private readonly string _PfxPassword;
        private TcpClient _Client;
        private Stream _Stream;

        public SimpleTcpClient(string serverIpOrHostname, int port, bool ssl, string pfxCertFilename, string pfxPassword)
        {
            if (String.IsNullOrEmpty(serverIpOrHostname)) throw new ArgumentNullException(nameof(serverIpOrHostname));
            if (port < 0) throw new ArgumentException("Port must be zero or greater.");
            _ServerIp = serverIpOrHostname;
            _Port = port;
            _Ssl = ssl;
            _PfxCertFilename = pfxCertFilename;
            _PfxPassword = pfxPassword;
        }

        /// <summary>
        /// Opens the connection; with ssl the stream is wrapped in TLS, offering the pfx
        /// certificate when one is named.
        /// </summary>
        public void Connect()
        {
            _Client = new TcpClient();
            _Client.Connect(_ServerIp, _Port);
            _Stream = _Client.GetStream();
            if (_Ssl)
            {
                SslStream sslStream = new SslStream(_Stream, false);
                X509CertificateCollection certs = new X509CertificateCollection();
                if (!String.IsNullOrEmpty(_PfxCertFilename))
                    certs.Add(new X509Certificate2(_PfxCertFilename, _PfxPassword));
                sslStream.AuthenticateAsClient(_ServerIp, certs, System.Security.Authentication.SslProtocols.Tls12, false);
                _Stream = sslStream;
            }
        }

        public void Send(byte[] data)
        {
            if (_Stream == null) throw new IOException("Not connected to the server; use Connect() first.");
            if (data == null || data.Length < 1) throw new ArgumentException("Data cannot be null or empty.");
            _Stream.Write(data, 0, data.Length);
            _Stream.Flush();
        }
    }
}
