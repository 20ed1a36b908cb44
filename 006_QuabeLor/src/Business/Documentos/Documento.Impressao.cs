using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using QuabeLor.Business.Entidades;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// O que as impressões do documento (A4, A5 e talão) lêem dele.
    /// </summary>
    public partial class Documento
    {
        private QuabeLor.EntradaProdutoDocumento _EntradaProdutoDetalhe;

        /// <summary>
        /// O nome do tipo de documento (ex.: Factura).
        /// </summary>
        public string NomeDocumento
        {
            get { return TipoDocumento == null ? "" : TipoDocumento.Nome; }
        }

        public string InvoiceNoToPrint
        {
            get { return InvoiceNo; }
        }

        /// <summary>
        /// As observações do documento (a sua descrição).
        /// </summary>
        public string Obs
        {
            get { return Descricao; }
            set { Descricao = value; }
        }

        /// <summary>
        /// A entidade cujos dados (escola) encabeçam o documento: a entidade actual.
        /// </summary>
        public Entidade Entidade
        {
            get { return Database.EntidadeActual; }
        }

        /// <summary>
        /// O hash de certificação mostra-se quando o documento o tem (não manual: "0").
        /// </summary>
        public bool ShowHash()
        {
            return !string.IsNullOrEmpty(Hash) && Hash != "0";
        }

        /// <summary>
        /// Documento de uma série manual (transcrição de um documento emitido à mão).
        /// </summary>
        public bool IsManual()
        {
            return Serie != null && Serie.Manual;
        }

        public string GetDescricaoManual()
        {
            return "Cópia do documento original " + InvoiceNo;
        }

        /// <summary>
        /// O saldo da conta do terceiro antes do documento (positivo quando deve).
        /// </summary>
        public decimal Saldo
        {
            get
            {
                QuabeLor.Business.Terceiros.Terceiro t = Terceiro;
                return t == null || t.Conta == null ? 0 : t.Conta.GetSaldoAnterior(Data);
            }
        }

        public DocumentoTotais Totais
        {
            get { return new DocumentoTotais(this); }
        }

        /// <summary>
        /// O documento do fornecedor de uma entrada de produtos (null sem registo).
        /// </summary>
        public QuabeLor.EntradaProdutoDocumento EntradaProdutoDetalhe
        {
            get
            {
                if (_EntradaProdutoDetalhe == null && DocumentoID != 0)
                {
                    var l = new QuabeLor.EntradaProdutoDocumentoList(Database);
                    l.SelectRowByDocumento(DocumentoID);
                    _EntradaProdutoDetalhe = l.FirstOrDefault();
                }
                return _EntradaProdutoDetalhe;
            }
            set { _EntradaProdutoDetalhe = value; }
        }

        public bool ContainsProdutos()
        {
            return Linhas.Any(l => l.refProduto != 0);
        }

        /// <summary>
        /// O valor retido (a soma das linhas de retenção).
        /// </summary>
        public decimal ValorRetido()
        {
            return Linhas.Where(l => l.Tipo == DocumentoLinhaTipos.Retencao).Sum(l => l.TotalComIva);
        }

        public string DescricaoRetido()
        {
            return string.Join(", ", Linhas.Where(l => l.Tipo == DocumentoLinhaTipos.Retencao).Select(l => l.Descricao));
        }

        /// <summary>
        /// Documento de talão (ticket, vale, talões de venda suspensa e de despesa e os seus estornos).
        /// </summary>
        public bool IsTicket()
        {
            switch (TipoDocumentoTipo)
            {
                case TiposDocumento.Ticket:
                case TiposDocumento.Ticket_Estorno:
                case TiposDocumento.Vale:
                case TiposDocumento.Vale_Estorno:
                case TiposDocumento.TalaoVendaSuspensa:
                case TiposDocumento.TalaoDespesa:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// O talão mostra a coluna das taxas de IVA quando os documentos têm IVA.
        /// </summary>
        public bool ImprimeColunaIvas()
        {
            return ConfigDocs.TemIva;
        }

        private bool _IsFacturaRecibo;

        /// <summary>
        /// Documento de tipo factura-recibo, ou marcado como tal (uma venda liquidada na data, com o seu recibo).
        /// </summary>
        public bool IsFacturaRecibo
        {
            get
            {
                TiposDocumento t = TipoDocumentoTipo;
                return _IsFacturaRecibo || t == TiposDocumento.FACTURARECIBO || t == TiposDocumento.FactRecibo || t == TiposDocumento.FactRecibosSimp;
            }
            set { _IsFacturaRecibo = value; }
        }

        /// <summary>
        /// O adiantamento descontado no documento (as linhas de adiantamento).
        /// </summary>
        public decimal Adiantamento
        {
            get { return Math.Abs(Linhas.Where(l => l.Tipo == DocumentoLinhaTipos.Adiantamento).Sum(l => l.TotalComIva)); }
        }

        /// <summary>
        /// A classe do utilizador gravada no documento; null sem classe.
        /// </summary>
        public QuabeLor.Business.Utilizadores.UtilizadorClasse UtilizadorClasse
        {
            get { return refUtilizadorClasse == 0 ? null : QuabeLor.Business.Utilizadores.UtilizadorClasse.Select(Database, refUtilizadorClasse); }
        }

        public string UtilizadorClasseNome
        {
            get
            {
                if (refUtilizadorClasse == 0) return "";
                var c = QuabeLor.Business.Utilizadores.UtilizadorClasse.Select(Database, refUtilizadorClasse);
                return c == null ? "" : c.Nome;
            }
        }

        public string CentroCustoNome
        {
            get
            {
                if (refCentroCusto == 0) return "";
                var c = QuabeLor.Business.CentroCustos.CentroCusto.GetByID(Database, refCentroCusto);
                return c == null ? "" : c.Descricao;
            }
        }

        /// <summary>
        /// O que falta pagar do documento: o que os pagamentos não cobriram menos o que os recibos já pagaram.
        /// </summary>
        public decimal GetPorPagar()
        {
            decimal recibos = 0;
            foreach (QuabeLor.Business.Documentos.Recibos.DocumentoRecibo r in Recibos) recibos += r.Valor;
            return ValorFalta - recibos;
        }

        private static string v(decimal d)
        {
            return decimal.Round(d, 2).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// O texto do código QR do documento (campos A a R separados por '*': NIF do emitente e do adquirente, país,
        /// tipo, estado, data, número, ATCUD, o resumo do IVA por taxa, o total dos impostos, o total, os quatro
        /// caracteres do hash e o número do certificado).
        /// </summary>
        public string QRCodeString()
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            QuabeLor.Business.Config.Escola escola = QuabeLor.Business.Config.Escola.Get(Entidade);
            DocumentoTotais totais = Totais;
            List<string> campos = new List<string>();
            campos.Add("A:" + (escola == null ? "" : escola.NIF));
            campos.Add("B:" + (string.IsNullOrEmpty(NIF) ? "999999990" : NIF));
            campos.Add("C:PT");
            campos.Add("D:" + (TipoDocumento == null ? "" : TipoDocumento.Codigo));
            campos.Add("E:" + (Anulado ? "A" : "N"));
            campos.Add("F:" + Data.ToString("yyyyMMdd", ci));
            campos.Add("G:" + InvoiceNo);
            campos.Add("H:" + (Serie == null || string.IsNullOrEmpty(Serie.CodigoValidacao) ? "0" : Serie.CodigoValidacao) + "-" + Num);
            campos.Add("I1:PT");
            decimal isenta = 0, baseRed = 0, ivaRed = 0, baseInt = 0, ivaInt = 0, baseNor = 0, ivaNor = 0;
            foreach (TotalIva t in totais.Iva)
            {
                // As taxas classificam-se pelo código SAF-T da taxa (ISE, RED, INT, NOR) e, sem ele, pelo seu valor.
                string codigo = (t.Sigla ?? "").ToUpperInvariant();
                if (t.Taxa == 0 || codigo == "ISE") isenta += t.Incidencia;
                else if (codigo == "RED" || (codigo != "INT" && codigo != "NOR" && t.Taxa < 0.10)) { baseRed += t.Incidencia; ivaRed += t.Imposto; }
                else if (codigo == "INT" || (codigo != "NOR" && t.Taxa < 0.20)) { baseInt += t.Incidencia; ivaInt += t.Imposto; }
                else { baseNor += t.Incidencia; ivaNor += t.Imposto; }
            }
            if (isenta != 0) campos.Add("I2:" + v(isenta));
            if (baseRed != 0) { campos.Add("I3:" + v(baseRed)); campos.Add("I4:" + v(ivaRed)); }
            if (baseInt != 0) { campos.Add("I5:" + v(baseInt)); campos.Add("I6:" + v(ivaInt)); }
            if (baseNor != 0) { campos.Add("I7:" + v(baseNor)); campos.Add("I8:" + v(ivaNor)); }
            campos.Add("N:" + v(totais.GetTotalIvaGuardado()));
            campos.Add("O:" + v(totais.TotalComIva));
            campos.Add("Q:" + (ShowHash() ? MioConv.GetFromHash(Hash) : "0"));
            campos.Add("R:" + MioApplication.SIGE.Facturacao.Params.NumeroCertificado);
            return string.Join("*", campos);
        }

        /// <summary>
        /// Os pagamentos que o documento registou (os que as listagens resumem por modo).
        /// </summary>
        public DocumentoPagamentoList PagamentosByFatura
        {
            get { return Pagamentos; }
        }

        /// <summary>
        /// O que falta pagar sem contar os estornos: um documento estornado (ou estorno) não tem nada por pagar, e os
        /// recibos que foram estornados não contam como pagamento.
        /// </summary>
        public decimal GetPorPagarEcludingExtornos()
        {
            if (IsExtorno || Estornos.Count > 0) return 0;
            decimal recibos = 0;
            foreach (QuabeLor.Business.Documentos.Recibos.DocumentoRecibo r in Recibos)
            {
                Documento recibo = r.refRecibo == 0 ? null : GetByID(Database, r.refRecibo);
                if (recibo != null && recibo.Estornos.Count > 0) continue;
                recibos += r.Valor;
            }
            return ValorFalta - recibos;
        }
    }
}
