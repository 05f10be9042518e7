/*
 * Serves numbered test pages over HTTP on the loopback address from a background thread. The
 * constructor finds a free port by briefly binding a TcpListener to port 0, then registers that
 * port's root with an HttpListener. Serve answers requests one at a time until Dispose closes the
 * listener.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Browser.Net.Tests
{
    /// <summary>A page server on 127.0.0.1: /NAME answers a page titled NAME with the number of its
    /// request; /slow waits three seconds first.</summary>
    sealed class Server : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Counts the requests answered so far. Each page shows the new count, so two fetches of
        /// one page never return the same body.
        /// </summary>
        int count;
        public readonly string Root;

        public Server()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Root = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Root);
            listener.Start();
            // As a background thread, the serving loop does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                // GetContext throws once Dispose has closed the listener, which ends the thread.
                try { c = listener.GetContext(); } catch (Exception) { return; }
                // The title is the path without its slashes: /typed gives typed.
                string name = c.Request.Url.AbsolutePath.Trim('/');
                // Requests are handled one at a time, so requests that arrive meanwhile wait for
                // this one to finish.
                if (name == "slow") Thread.Sleep(3000);
                byte[] body = Encoding.UTF8.GetBytes("<html><head><title>" + name + "</title></head><body>n=" + Interlocked.Increment(ref count) + "</body></html>");
                c.Response.ContentType = "text/html; charset=utf-8";
                // A write to a client that stopped reading, such as a stopped load, fails. The
                // error is dropped so the loop keeps serving.
                try { c.Response.OutputStream.Write(body, 0, body.Length); c.Response.Close(); } catch (Exception) { }
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
