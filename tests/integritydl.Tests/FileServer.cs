/*
 * Serves HTTP on a loopback port: the port is found by briefly binding a TcpListener to port 0,
 * which lets the system pick a free one. A background thread then takes requests one at a time,
 * passes each to the handler and closes its response, until Dispose closes the listener and ends
 * that loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace integritydl.Tests
{
    /// <summary>
    /// An HTTP server on 127.0.0.1 that answers each request with the handler until disposed.
    /// </summary>
    sealed class FileServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        /// <summary>
        /// Serves one body in chunks, with a pause after each chunk.
        /// </summary>
        public FileServer(byte[] body, int chunk, int pauseMs) : this(context =>
        {
            context.Response.ContentLength64 = body.Length;
            for (int i = 0; i < body.Length; i += chunk)
            {
                context.Response.OutputStream.Write(body, i, Math.Min(chunk, body.Length - i));
                // The pause follows every chunk, the last one included.
                Thread.Sleep(pauseMs);
            }
        })
        {
        }

        public FileServer(Action<HttpListenerContext> handle)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    // Any exception from GetContext or the handler, such as the one GetContext
                    // throws once Dispose closes the listener, is swallowed, and the loop checks
                    // IsListening again.
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        handle(context);
                        context.Response.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
