using System.Net;
using System.Net.Sockets;

namespace InstallerUI.Tests
{
    static class Loopback
    {
        // Starts an HttpListener on a free loopback port; url is its address, ending with '/'.
        public static HttpListener Listen(out string url)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            return listener;
        }
    }
}
