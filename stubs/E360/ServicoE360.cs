// Stand-in for the E360 web services (ListarCodigosAlunos and DetalheDadosAluno) whose pupils 010's scheduled
// ImportacaoE360 imports through 009's E360ImportUsers (URL: the UrlE360 parameter, then /listStudentCodes and
// /studentDetails). A plain HttpListener endpoint on 127.0.0.1 that answers ListarCodigosAlunos with the unique numbers
// of the pupils a test or a try gives it for the school asked (CodigoEscola) and DetalheDadosAluno with a pupil's
// personal data (with the birth date, which the import's task log writes), ASE band and school path (school, year, level, cycle, modality, class); a pupil it does not know is
// answered "Erro". Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace QuabeLor.Stubs.E360
{
    /// <summary>
    /// A test fills the public Alunos list with AlunoE360 records and points the import at Url; it
    /// should lock the list if the service is already running, since each request reads it under
    /// that lock. The constructor starts a background thread that loops on GetContext and takes the
    /// first element inside the SOAP Body. It dispatches on that element's local name only, so the
    /// request path after the port is never looked at, and wraps Operacao's answer in an envelope.
    /// Any exception, a malformed body included, becomes a 500 fault carrying its message. Dispose
    /// closes the listener, which makes GetContext throw and ends the loop.
    /// </summary>
    public class AlunoE360
    {
        public string NumeroUnicoAluno;
        public string NumeroProcessoInterno;
        public string Nome;
        public DateTime? DataNascimento;
        public string Genero;
        public string EscalaoASE;
        public string CodigoEscola;
        public string AnoTipoGrau;
        public string NivelEnsino;
        public string CicloTipoCurso;
        public string ModalidadeEnsino;
        public string IdTurma;
        public string Turma;
    }

    public class ServicoE360 : IDisposable
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace codigos = "http://dgeec.min.edu.pt/E360/ListarCodigosAlunos";
        static readonly XNamespace detalhe = "http://dgeec.min.edu.pt/E360/DetalheDadosAluno";

        readonly HttpListener listener = new HttpListener();

        public List<AlunoE360> Alunos = new List<AlunoE360>();

        /// <summary>The UrlE360 parameter: the operations answer at Url/listStudentCodes and Url/studentDetails.</summary>
        public string Url { get; private set; }

        public ServicoE360(int port)
        {
            Url = "http://127.0.0.1:" + port + "/e360";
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
                    XElement pedido = XDocument.Load(ctx.Request.InputStream).Root.Element(soap + "Body").Elements().First();
                    lock (Alunos) corpo = Operacao(pedido.Name.LocalName, pedido);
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

        static string Valor(XElement p, string nome)
        {
            XElement e = p.Descendants().FirstOrDefault(x => x.Name.LocalName == nome);
            return e == null ? null : e.Value;
        }

        XElement Operacao(string op, XElement p)
        {
            switch (op)
            {
                case "ListarCodigosAlunos":
                    string escola = Valor(p, "CodigoEscola");
                    return new XElement(codigos + "ListarCodigosAlunosResponse",
                        new XElement(codigos + "ResultadoOperacao", new XElement(codigos + "EstadoOperacao", "Sucesso")),
                        new XElement(codigos + "NumerosUnicosAlunos", Alunos.Where(a => a.CodigoEscola == escola)
                            .Select(a => new XElement(codigos + "NumeroUnicoAluno", a.NumeroUnicoAluno))));
                case "DetalheDadosAluno":
                    string numero = Valor(p, "NumeroUnicoAluno");
                    AlunoE360 al = Alunos.FirstOrDefault(a => a.NumeroUnicoAluno == numero);
                    if (al == null)
                        return new XElement(detalhe + "DetalheDadosAlunoResponse", new XElement(detalhe + "ResultadoOperacao",
                            new XElement(detalhe + "EstadoOperacao", "Erro"), new XElement(detalhe + "MensagemErro", "Aluno desconhecido: " + numero)));
                    return new XElement(detalhe + "DetalheDadosAlunoResponse",
                        new XElement(detalhe + "ResultadoOperacao", new XElement(detalhe + "EstadoOperacao", "Sucesso")),
                        new XElement(detalhe + "DadosAluno",
                            new XElement(detalhe + "DadosPessoais",
                                new XElement(detalhe + "NumeroUnicoAluno", al.NumeroUnicoAluno),
                                new XElement(detalhe + "NumeroProcessoInterno", al.NumeroProcessoInterno),
                                new XElement(detalhe + "Nome", al.Nome),
                                al.DataNascimento == null ? null : new XElement(detalhe + "DataNascimento", al.DataNascimento.Value.ToString("yyyy-MM-ddTHH:mm:ss")),
                                new XElement(detalhe + "Genero", al.Genero),
                                al.EscalaoASE == null ? null : new XElement(detalhe + "DadosASE", new XElement(detalhe + "EscalaoASE", al.EscalaoASE))),
                            new XElement(detalhe + "PercursosEscolares",
                                new XElement(detalhe + "Escola", new XElement(detalhe + "CodigoEscola", al.CodigoEscola)),
                                new XElement(detalhe + "NivelEnsino", al.NivelEnsino),
                                new XElement(detalhe + "ModalidadeEnsino", al.ModalidadeEnsino),
                                new XElement(detalhe + "CicloTipoCurso", al.CicloTipoCurso),
                                new XElement(detalhe + "AnoTipoGrau", al.AnoTipoGrau),
                                al.IdTurma == null ? null : new XElement(detalhe + "Turmas", new XElement(detalhe + "IdTurma", al.IdTurma), new XElement(detalhe + "Nome", al.Turma)))));
                default:
                    throw new InvalidOperationException("Operação não suportada: " + op);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
