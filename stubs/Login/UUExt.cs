// Stand-in for the SOAP client of the partner's user web service (UA GURU "UUExt", validarUtilizador) that 008's
// frmLogin calls when the parameter AutenticacaoUA is set; its generated proxy is absent. It makes the SOAP call to
// Url (the caller sets it from the GURU_UAServer parameter; by default the exe's setting UAServer, else
// http://127.0.0.1/UUExt.asmx). Nothing answers on this machine, so the call fails and the login is refused.
using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace QuabeLor.Forms.SIGE3.UA
{
    [WebServiceBinding(Name = "UUExtSoap", Namespace = "http://tempuri.org/")]
    public class UUExt : SoapHttpClientProtocol
    {
        public UUExt()
        {
            Url = ConfigurationManager.AppSettings["UAServer"] ?? "http://127.0.0.1/UUExt.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/validarUtilizador", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/")]
        public Utilizador validarUtilizador(string login, string password)
        {
            return (Utilizador)Invoke("validarUtilizador", new object[] { login, password })[0];
        }
    }

    public class Utilizador
    {
        public Guid IUPI { get; set; }
    }
}
