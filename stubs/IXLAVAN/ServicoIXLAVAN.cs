// Stand-in for the ixlavan schedules SOAP service (wsGestHorarios/Service.asmx, getServicesList) whose employees'
// services 010's scheduled SelectFromIXLAVAN gives them as access rules (URL: 010's setting
// QuabeLor_Servers_pt_ixlavan_ghws_Service, http://127.0.0.1:8764/wsGestHorarios/Service.asmx in the Host's .config). A
// plain HttpListener endpoint on 127.0.0.1 that answers getServicesList with the services a test or a try gives it, one
// (employee number, service name and ID) a row. Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace QuabeLor.Stubs.IXLAVAN
{
    public class ServicoFuncionario
    {
        public int employeeNumber;
        public string serviceName;
        public int serviceID;
    }

    public class ServicoIXLAVAN : IDisposable
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace ns = "http://tempuri.org/";

        readonly HttpListener listener = new HttpListener();

        public List<ServicoFuncionario> Servicos = new List<ServicoFuncionario>();

        public string Url { get; private set; }

        public ServicoIXLAVAN(int port)
        {
            Url = "http://127.0.0.1:" + port + "/wsGestHorarios/Service.asmx";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Escutar) { IsBackground = true }.Start();
        }

        void Escutar()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                int status = 200;
                XElement corpo;
                try
                {
                    string op = XDocument.Load(ctx.Request.InputStream).Root.Element(soap + "Body").Elements().First().Name.LocalName;
                    if (op != "getServicesList")
                        throw new InvalidOperationException("Operação não suportada: " + op);
                    lock (Servicos)
                        corpo = new XElement(ns + "getServicesListResponse", new XElement(ns + "getServicesListResult", new XElement(ns + "services",
                            Servicos.Select(s => new XElement(ns + "serviceEmployee", new XElement(ns + "employeeNumber", s.employeeNumber),
                                new XElement(ns + "serviceName", s.serviceName), new XElement(ns + "serviceID", s.serviceID))))));
                }
                catch (Exception ex)
                {
                    status = 500;
                    corpo = new XElement(soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message));
                }
                byte[] bytes = Encoding.UTF8.GetBytes(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName),
                    new XElement(soap + "Body", corpo)).ToString(SaveOptions.DisableFormatting));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
