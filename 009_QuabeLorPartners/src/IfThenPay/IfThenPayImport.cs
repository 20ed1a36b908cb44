using QuabeLor.Business;
using QuabeLor.Business;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Multibanco;
using QuabeLor.Forms;
using QuabeLor.Sige3;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Applications;
using NLog;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;
using QuabeLor.Business.Documentos;

namespace QuabeLor.Partners.IfThenPay
{
    public class IfThenPayImport
    {
        public static event Action<int> Progress;
        public static event Sub<Business.Documentos.Documento, string, decimal, Business.Documentos.Documento> OnCarregamento;

        private static readonly NLog.Logger Logger = LogManager.GetCurrentClassLogger();

        public static void Start()
        {

            APIPagamentos.OnCarregamento -= OnCarregamento;
            APIPagamentos.OnCarregamento += OnCarregamento;

            var wsIFMB = new WsIfmb();

            wsIFMB.Url = Properties.Settings.Default.QuabeLor_Partners_IfThenPay_WsIfmb;

            DateTime ultimaSincrinizacao = new DateTime(1900, 1, 1);

            //verificar a ultima syncronização
            var configuracao = ConfigParamList.GetByChave("IfThenUltimaSyncronizacao");

            if (configuracao != null)
            {
                ultimaSincrinizacao = configuracao.AsDateTime;
            }
            else
            {
                configuracao = new ConfigParam(Sige3AppBase.Database)
                {
                    Chave = "IfThenUltimaSyncronizacao",
                    Valor = MioConv.DateTimeToStr(new DateTime(1900, 1, 1))
                };

                configuracao.Insert();
            }


            DateTime fim = new DateTime();

            fim = ultimaSincrinizacao;

            DateTime now = MioApplication.Now;

            if (Licenca.SYSID == "FENVELIO")
            {
                if (now.Hour > 20)
                {
                    return;
                }
                else if (now.Hour == 20)
                {
                    now = new DateTime(now.Year, now.Month, now.Day, 20, 00, 00);
                }
            }
                

            var novosDocumentos = wsIFMB.GetPayments(MioApplication.Params.IFThenChavebackoffice, MioApplication.Params.IFThenEntidade, MioApplication.Params.IFThenSubEntidade, ultimaSincrinizacao.ToString("dd-MM-yyyy HH:mm:ss"), now.ToString("dd-MM-yyyy HH:mm:ss"), null, null, 0);

            var progress = 0.0;

            bool erro = false;

            MioApplicationBase.Log("Documento a pagos " + novosDocumentos.Length + " a partir de " + ultimaSincrinizacao.ToString("dd-MM-yyyy HH:mm:ss"));

            foreach (var doc in novosDocumentos)
            {
                if (doc.CodigoErro == "0")
                {
                    var t1 = doc.Entidade.Trim();
                    var t2 = doc.Referencia.Trim().Replace(" ", "");

                    DateTime dataPagamento = MioConv.ToDate(doc.DtHrPagamento, "/", "dmy");

                    //  verificar se o documento não esta carregado, caso esteja não incluimos.
                    if (DocumentoCarregamentoMB.DocumentoMovimento(t2 + "-" + dataPagamento.ToString()) != null)
                    {
                        continue;
                    }

                    DocumentoMultibanco com = DocumentoMultibanco.GetByEntidadeReferencia(t1, t2, MioConv.StrToMoney(doc.Valor));

                    if (com == null)
                    {
                        MioApplicationBase.Log("Referencia não encontrada: " + t1 + " - " + t2 + " - " + doc.Valor + " > " + dataPagamento.ToString(), EventLogEntryType.Error);
                        continue;
                    }

                    var docMultibanco = Business.Documentos.Documento.GetByID(Sige3AppBase.Database, com.refDocumento);

                    if (APIPagamentos.PagarDocumento(docMultibanco, t2, dataPagamento, MioConv.StrToMoney(doc.Valor), com) == null)
                    {
                        MioApplicationBase.Log("Erro ao processar o pagamento: " + t1 + " - " + t2 + " - " + doc.Valor, EventLogEntryType.Error);
                        break;
                    }

                    fim = dataPagamento;
                }
                else
                {
                    if (!erro)
                        MsgBox.ShowError("Erro ao importar:" + doc.MensagemErro);

                    erro = true;

                    MioApplicationBase.Log(JsonConvert.SerializeObject(doc), EventLogEntryType.Error);
                    MioApplicationBase.Log("Erro", EventLogEntryType.Error);
                }

                if (Progress != null)
                {
                    progress++;
                    Progress((int)(progress / (double)novosDocumentos.Length * 100.0));
                }
            }

            if (!erro)
            {
                configuracao.Valor = MioConv.DateTimeToStr(fim);
                configuracao.Update();
            }
        }

    }

    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "https://www.ifthenpay.com/")]
    public class Ifmb
    {

        private string entidadeField;

        private string[] subEntidadeField;

        private string referenciaField;

        private string valorField;

        private string idField;

        private string dtHrPagamentoField;

        private string processamentoField;

        private string terminalField;

        private string tarifaField;

        private string valorLiquidoField;

        private string codigoErroField;

        private string mensagemErroField;

        public string Entidade
        {
            get
            {
                return this.entidadeField;
            }
            set
            {
                this.entidadeField = value;
            }
        }

        public string[] SubEntidade
        {
            get
            {
                return this.subEntidadeField;
            }
            set
            {
                this.subEntidadeField = value;
            }
        }

        public string Referencia
        {
            get
            {
                return this.referenciaField;
            }
            set
            {
                this.referenciaField = value;
            }
        }

        public string Valor
        {
            get
            {
                return this.valorField;
            }
            set
            {
                this.valorField = value;
            }
        }

        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string DtHrPagamento
        {
            get
            {
                return this.dtHrPagamentoField;
            }
            set
            {
                this.dtHrPagamentoField = value;
            }
        }

        public string Processamento
        {
            get
            {
                return this.processamentoField;
            }
            set
            {
                this.processamentoField = value;
            }
        }

        public string Terminal
        {
            get
            {
                return this.terminalField;
            }
            set
            {
                this.terminalField = value;
            }
        }

        public string Tarifa
        {
            get
            {
                return this.tarifaField;
            }
            set
            {
                this.tarifaField = value;
            }
        }

        public string ValorLiquido
        {
            get
            {
                return this.valorLiquidoField;
            }
            set
            {
                this.valorLiquidoField = value;
            }
        }

        public string CodigoErro
        {
            get
            {
                return this.codigoErroField;
            }
            set
            {
                this.codigoErroField = value;
            }
        }

        public string MensagemErro
        {
            get
            {
                return this.mensagemErroField;
            }
            set
            {
                this.mensagemErroField = value;
            }
        }
    }

}
