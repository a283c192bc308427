// Stand-in for SharpSvn.Security: the credentials a client hands svn. Server certificates are checked by svn
// itself (its own store of accepted certificates and the system's authorities); with --non-interactive it
// refuses any other, so the trust handlers add nothing here.
using System;
using System.Net;

namespace SharpSvn.Security
{
    public class SvnSslServerTrustEventArgs : EventArgs
    {
    }

    public class SvnAuthentication
    {
        public ICredentials DefaultCredentials { get; set; }

        public event EventHandler<SvnSslServerTrustEventArgs> SslServerTrustHandlers;

        public void Clear()
        {
            DefaultCredentials = null;
            SslServerTrustHandlers = null;
        }

        public static void SubversionFileSslServerTrustHandler(object sender, SvnSslServerTrustEventArgs e)
        {
        }

        public static void SubversionWindowsSslServerTrustHandler(object sender, SvnSslServerTrustEventArgs e)
        {
        }
    }
}
