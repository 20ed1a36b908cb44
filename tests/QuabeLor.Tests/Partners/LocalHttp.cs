/*
 * A one-thread HTTP server for tests on a free loopback port. Each request's path, query and body,
 * and its headers, are kept in order, and the answer is whatever the caller's function returns for
 * the request and body. Dispose stops the listener, which ends the thread's loop, and disposes the
 * ConfiguracaoDoTeste made with the instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// A partner's web service for a test: an HttpListener on 127.0.0.1 (a free port) that answers each request with
    /// what the test's function gives for it (body, request), and keeps the requests' URLs, headers and bodies. Dispose
    /// also puts the test's configuration back (ConfiguracaoDoTeste).
    /// </summary>
    internal class LocalHttp : IDisposable
    {
        readonly ConfiguracaoDoTeste configuracao = new ConfiguracaoDoTeste();
        readonly HttpListener http = new HttpListener();
        public readonly string Url;
        public readonly List<string> Pedidos = new List<string>();
        public readonly List<WebHeaderCollection> Cabecalhos = new List<WebHeaderCollection>();

        public LocalHttp(System.Func<HttpListenerRequest, string, string> resposta, string contentType = "application/json")
        {
            // Port 0 lets the system choose a free port; the TcpListener is stopped before
            // HttpListener binds that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Url = "http://127.0.0.1:" + porta + "/";
            http.Prefixes.Add(Url);
            http.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var ctx = http.GetContext();
                        string corpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        // Both lists are filled under a lock on Pedidos, so an entry of one always
                        // has its match at the same index of the other.
                        lock (Pedidos)
                        {
                            // E.g. a POST to /token with body a=b is kept as "/token\na=b"; a
                            // request without a body keeps only its path and query.
                            Pedidos.Add(ctx.Request.Url.PathAndQuery + (corpo.Length > 0 ? "\n" + corpo : ""));
                            Cabecalhos.Add((WebHeaderCollection)ctx.Request.Headers);
                        }
                        // A null answer sends an empty body.
                        byte[] b = Encoding.UTF8.GetBytes(resposta(ctx.Request, corpo) ?? "");
                        ctx.Response.ContentType = contentType + "; charset=utf-8";
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            http.Stop();
            configuracao.Dispose();
        }
    }
}
