using System;
using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Documento de venda/financeiro: série, número na série, linhas e estado. Ao ser inserido recebe o
    /// número seguinte da série e grava as linhas na mesma transacção; integrar passa-o de Aberto a Integrado
    /// e lança nas contas (tblPlanoCC) as linhas que indicam conta e os pagamentos.
    /// </summary>
    [Serializable]
    public partial class Documento : tblDocumento
    {
        private DocumentoLinhaList _Linhas;
        private TipoDocumentoSerie _Serie;
        private DocumentoPagamentoList _Pagamentos;

        public Documento() : base(Sige3AppBase.Database)
        {
        }

        public Documento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoList(Database);
        }

        public static Documento GetByID(long id)
        {
            Documento d = new Documento(Sige3AppBase.Database);
            return d.Select(id) ? d : null;
        }

        #region Relações
        public DocumentoLinhaList Linhas
        {
            get
            {
                if (_Linhas == null)
                {
                    _Linhas = new DocumentoLinhaList(Database);
                    if (DocumentoID != 0) _Linhas.SelectRowByDocumento(DocumentoID);
                    foreach (DocumentoLinha l in _Linhas) l.Documento = this;
                    _Linhas.Documento = this;
                }
                return _Linhas;
            }
        }

        /// <summary>
        /// Os pagamentos do documento (gravados com ele).
        /// </summary>
        public DocumentoPagamentoList Pagamentos
        {
            get
            {
                if (_Pagamentos == null)
                {
                    _Pagamentos = new DocumentoPagamentoList(Database);
                    if (DocumentoID != 0) _Pagamentos.SelectRowByDocumento(DocumentoID);
                }
                return _Pagamentos;
            }
        }

        /// <summary>
        /// Os recibos que pagam este documento.
        /// </summary>
        public QuabeLor.Business.Documentos.Recibos.DocumentoReciboList Recibos
        {
            get
            {
                var l = new QuabeLor.Business.Documentos.Recibos.DocumentoReciboList(Database);
                if (DocumentoID != 0) l.SelectRowByDocumento(DocumentoID);
                return l;
            }
        }

        /// <summary>
        /// Sendo este documento um recibo, os documentos que ele paga.
        /// </summary>
        public QuabeLor.Business.Documentos.Recibos.DocumentoReciboList ReciboDocumentos
        {
            get
            {
                var l = new QuabeLor.Business.Documentos.Recibos.DocumentoReciboList(Database);
                if (DocumentoID != 0) l.SelectRowByRecibo(DocumentoID);
                return l;
            }
        }

        /// <summary>
        /// Os estornos deste documento (os documentos que o indicam em refDocumentoExtorno).
        /// </summary>
        public DocumentoList Estornos
        {
            get
            {
                DocumentoList l = new DocumentoList(Database);
                if (DocumentoID != 0) l.SelectRowByDocumentoExtorno(DocumentoID);
                return l;
            }
        }

        public bool IsExtorno
        {
            get { return Extorno; }
        }

        public TipoDocumentoSerie Serie
        {
            get
            {
                if (_Serie == null || _Serie.ID != refTipoDocumentoSerie)
                {
                    _Serie = new TipoDocumentoSerie(Database);
                    if (!_Serie.Select(refTipoDocumentoSerie)) _Serie = null;
                }
                return _Serie;
            }
            set
            {
                _Serie = value;
                refTipoDocumentoSerie = value == null ? 0 : value.ID;
            }
        }

        public string SerieNome
        {
            get { return Serie == null ? "" : Serie.Nome; }
        }

        /// <summary>
        /// A condição de pagamento do documento (null sem condição).
        /// </summary>
        public QuabeLor.Business.Terceiros.CondicoesPagamentos.CondicaoPagamento CondicaoPagamento
        {
            get
            {
                if (refCondicaoPagamento == 0) return null;
                var c = new QuabeLor.Business.Terceiros.CondicoesPagamentos.CondicaoPagamento(Database);
                return c.Select(refCondicaoPagamento) ? c : null;
            }
        }

        public Terceiro Terceiro
        {
            get { return refTerceiro == 0 ? null : Terceiro.GetByID(refTerceiro); }
            set { refTerceiro = value == null ? 0 : value.ID; }
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        /// <summary>
        /// O número de processo do utilizador do documento (vazio sem utilizador).
        /// </summary>
        public string PropProcessoEntidade
        {
            get { Utilizador u = Utilizador; return u == null ? "" : u.Processo.ToString(); }
        }

        /// <summary>
        /// O nome do utilizador do documento; sem utilizador, o nome escrito no documento.
        /// </summary>
        public string PropNomeEntidade
        {
            get { Utilizador u = Utilizador; return u == null ? Nome : u.Nome; }
        }

        /// <summary>
        /// A conta do utilizador a que o documento se refere.
        /// </summary>
        public UtilizadorConta Conta
        {
            get
            {
                if (refUtilizadorConta == 0) return null;
                UtilizadorConta c = new UtilizadorConta(Database);
                return c.Select(refUtilizadorConta) ? c : null;
            }
        }

        public Posto Posto
        {
            get { return refPosto == 0 ? null : Posto.GetByID(Database, refPosto); }
        }

        public string PostoNome
        {
            get { return Posto == null ? "" : Posto.Nome; }
        }

        public Operador Operador
        {
            get { return refOperador == 0 ? null : Operador.GetByID(refOperador); }
        }

        public string OperadorNome
        {
            get { return Operador == null ? "" : Operador.DisplayName; }
        }

        public TipoDocumento TipoDocumento
        {
            get { return Serie == null ? null : Serie.TipoDocumento; }
        }

        public TiposDocumento TipoDocumentoTipo
        {
            get { return TipoDocumento == null ? TiposDocumento.Nenhum : TipoDocumento.Tipo; }
        }
        #endregion

        #region Totais
        private decimal? _Total;

        /// <summary>
        /// O total do documento: o das linhas, ou o que lhe foi dado (a requisição a fornecedor guarda-o).
        /// </summary>
        public decimal Total
        {
            get { return _Total ?? Linhas.TotalComIva; }
            set { _Total = value; }
        }

        public decimal TotalComIva
        {
            get { return Linhas.TotalComIva; }
        }

        public decimal TotalSemIva
        {
            get { return Linhas.TotalSemIva; }
        }
        #endregion

        #region Número
        /// <summary>
        /// O documento é impresso como correcção (não gravado): as impressões marcam-no.
        /// </summary>
        public bool Correcao { get; set; }

        public string NumAsStr
        {
            get { return Num.ToString(); }
        }

        /// <summary>
        /// Número do documento como se imprime: código do tipo, código da série / número (ex.: FT A/12).
        /// </summary>
        public string InvoiceNo
        {
            get
            {
                if (Serie == null) return NumAsStr;
                string tipo = TipoDocumento == null ? "" : TipoDocumento.Codigo + " ";
                return tipo + Serie.Codigo + "/" + Num;
            }
        }

        public string InvoiceNoWithID
        {
            get { return InvoiceNo + " (" + DocumentoID + ")"; }
        }

        public bool Anulado
        {
            get { return Status == DocumentoStatus.Anulado; }
        }
        #endregion

        #region Gravar
        /// <summary>
        /// Preenche o documento de uma venda ao utilizador, na conta dada, feita na máquina de vending dada.
        /// </summary>
        public void FillUtilizador(TipoDocumentoSerie serie, DateTime data, Utilizador ut, UtilizadorConta conta,
            QuabeLor.Business.Config.RedeSIGE.Vendings.Vending vending)
        {
            refTipoDocumentoSerie = serie == null ? 0 : serie.ID;
            Data = data;
            refUtilizador = ut == null ? 0 : ut.ID;
            Nome = ut == null ? "" : ut.Nome;
            refUtilizadorConta = conta == null ? 0 : conta.ID;
            refVending = vending == null ? 0 : vending.ID;
            Status = DocumentoStatus.Aberto;
        }

        /// <summary>
        /// Adiciona uma linha ao documento (gravada com ele).
        /// </summary>
        public DocumentoLinha AddLinha(long refProduto, string descricao, double quant, decimal precoUnitario, double ivaTaxa, bool ivaIncluido)
        {
            DocumentoLinha l = new DocumentoLinha(Database);
            l.refProduto = refProduto;
            l.Descricao = descricao;
            l.Quant = quant;
            l.PrecoUnitario = precoUnitario;
            l.IvaTaxa = ivaTaxa;
            l.IvaIncluido = ivaIncluido;
            l.refUtilizador = refUtilizador;
            l.Tipo = DocumentoLinhaTipos.Normal;
            l.Ordem = Linhas.Count + 1;
            l.Documento = this;
            Linhas.Add(l);
            return l;
        }

        /// <summary>
        /// Insere o documento com o número seguinte da sua série e as suas linhas, numa transacção.
        /// </summary>
        public override long Insert()
        {
            bool TransStart = !Database.IsInTransaction;
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                if (Num == 0 && Serie != null) Num = Serie.GetNextNum();
                if (Status == DocumentoStatus.Erro) Status = DocumentoStatus.Aberto;
                if (base.Insert() == 0)
                {
                    Database.RollbackIfStartedByMe(TransStart);
                    return 0;
                }
                // As linhas ficam na ordem em que foram juntadas (uma linha copiada de outro documento traz a sua Ordem).
                int ordem = 0;
                foreach (DocumentoLinha l in Linhas)
                {
                    l.refDocumento = DocumentoID;
                    l.Ordem = ++ordem;
                    if (l.Insert() == 0)
                    {
                        Database.RollbackIfStartedByMe(TransStart);
                        DocumentoID = 0;
                        return 0;
                    }
                }
                foreach (DocumentoPagamento p in Pagamentos)
                {
                    p.refDocumento = DocumentoID;
                    if (p.Insert() == 0)
                    {
                        Database.RollbackIfStartedByMe(TransStart);
                        DocumentoID = 0;
                        return 0;
                    }
                }
                if (!InsertDetalhes())
                {
                    Database.RollbackIfStartedByMe(TransStart);
                    DocumentoID = 0;
                    return 0;
                }
                Database.CommitIfStartedByMe(TransStart);
                return DocumentoID;
            }
            catch
            {
                Database.RollbackIfStartedByMe(TransStart);
                DocumentoID = 0;
                throw;
            }
        }

        /// <summary>
        /// Integra o documento gravado: só um documento aberto, com tipo e com linhas, passa a integrado.
        /// </summary>
        public IntegracaoResult Integrar(bool TransStart)
        {
            if (DocumentoID == 0) return IntegracaoResult.DocumentoNull();
            if (Status == DocumentoStatus.Integrado) return IntegracaoResult.Documento_Integrado();
            if (TipoDocumento == null) return IntegracaoResult.TipoDocumentoNull();
            bool soTexto = true;
            foreach (DocumentoLinha l in Linhas)
                if (l.Tipo != DocumentoLinhaTipos.Texto) soTexto = false;
            if (soTexto) return IntegracaoResult.SoLinhasTexto();
            Status = DocumentoStatus.Integrado;
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                Update();
                // As linhas com conta lançam-na: um carregamento credita a conta, o resto debita-a.
                foreach (DocumentoLinha l in Linhas)
                {
                    if (l.Tipo == DocumentoLinhaTipos.Texto) continue;
                    long refPlano = l.refPlano;
                    // Um carregamento sem conta indicada vai para a conta do utilizador do documento.
                    if (refPlano == 0 && l.Tipo == DocumentoLinhaTipos.Carregamento && Conta != null) refPlano = Conta.refPlano;
                    if (refPlano == 0) continue;
                    Plano plano = new Plano(Database);
                    if (!plano.Select(refPlano))
                    {
                        Database.RollbackIfStartedByMe(TransStart);
                        Status = DocumentoStatus.Aberto;
                        return IntegracaoResult.Linha_PlanoNull();
                    }
                    decimal valor = l.Tipo == DocumentoLinhaTipos.Carregamento ? l.TotalComIva : -l.TotalComIva;
                    plano.Movimentar(valor, l.Descricao ?? InvoiceNo, DocumentoID);
                }
                // Cada pagamento entra na conta do seu modo de pagamento (a caixa, para numerário).
                foreach (DocumentoPagamento p in Pagamentos)
                {
                    long refPlano = p.refPlano != 0 ? p.refPlano : (p.Modo == null ? 0 : p.Modo.refPlano);
                    if (refPlano == 0) continue;
                    Plano plano = new Plano(Database);
                    if (!plano.Select(refPlano))
                    {
                        Database.RollbackIfStartedByMe(TransStart);
                        Status = DocumentoStatus.Aberto;
                        return IntegracaoResult.Linha_PlanoNull();
                    }
                    plano.Movimentar(p.Valor, InvoiceNo, DocumentoID);
                }
                string erroStock = _ApenasContas ? null : MovimentarStock();
                if (erroStock != null)
                {
                    Database.RollbackIfStartedByMe(TransStart);
                    Status = DocumentoStatus.Aberto;
                    return IntegracaoResult.ErrorMessage(erroStock);
                }
                Database.CommitIfStartedByMe(TransStart);
            }
            catch (Exception ex)
            {
                Database.RollbackIfStartedByMe(TransStart);
                Status = DocumentoStatus.Aberto;
                return IntegracaoResult.Error(ex);
            }
            return IntegracaoResult.Ok();
        }

        /// <summary>
        /// Desfaz a integração: apaga os movimentos de conta lançados pelo documento e volta a pô-lo aberto.
        /// </summary>
        public IntegracaoResult Desintegrar(bool TransStart)
        {
            if (DocumentoID == 0) return IntegracaoResult.DocumentoNull();
            if (Status != DocumentoStatus.Integrado) return IntegracaoResult.Documento_NotIntegrado();
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                PlanoCCList movimentos = new PlanoCCList(Database);
                movimentos.SelectByDocumento(this);
                foreach (PlanoCC m in movimentos)
                    m.Delete();
                Status = DocumentoStatus.Aberto;
                Update();
                Database.CommitIfStartedByMe(TransStart);
            }
            catch (Exception ex)
            {
                Database.RollbackIfStartedByMe(TransStart);
                Status = DocumentoStatus.Integrado;
                return IntegracaoResult.Error(ex);
            }
            return IntegracaoResult.Ok();
        }

        private bool _ApenasContas;

        /// <summary>
        /// Integra só os movimentos de conta do documento: os de stock, que Desintegrar deixa, não se repetem.
        /// </summary>
        public IntegracaoResult IntegrarApenasContas(bool TransStart)
        {
            _ApenasContas = true;
            try
            {
                return Integrar(TransStart);
            }
            finally
            {
                _ApenasContas = false;
            }
        }

        /// <summary>
        /// Transfere valor da conta de origem para a de destino num documento da série de operações diversas
        /// (integrado: a linha debita a origem, o pagamento entra no destino). Null sem série configurada,
        /// sem contas ou se não gravou.
        /// </summary>
        public static Documento Transferencia(bool TransStart, Plano origem, Plano destino, decimal valor)
        {
            var series = MioApplication.SIGE.Params.Contabilidade.Series;
            TipoDocumentoSerie serie = series == null ? null : series.OperacoesDiversas as TipoDocumentoSerie;
            if (serie == null || origem == null || destino == null || valor <= 0) return null;
            Documento doc = new Documento(Sige3AppBase.Database) { refTipoDocumentoSerie = serie.ID, Data = Sige3AppBase.Now, DataVencimento = Sige3AppBase.Now };
            DocumentoLinha l = doc.AddLinha(0, origem.CodigoNome + " -> " + destino.CodigoNome, 1, valor, 0, true);
            l.refPlano = origem.ID;
            doc.Pagamentos.Add(new DocumentoPagamento(Sige3AppBase.Database) { refPlano = destino.ID, Valor = valor, ValorEntregue = valor, DataPagamento = Sige3AppBase.Now });
            return doc.InsertAndIntegrate(TransStart).IsOk() ? doc : null;
        }

        /// <summary>
        /// Regista o recibo da factura-recibo gravada: o documento é o recibo de si próprio e paga o seu total (o
        /// recebimento já vai nos pagamentos do documento).
        /// </summary>
        public static IntegracaoResult CreateRecibo(Documento doc, DocumentoPagamento recebimento)
        {
            if (doc == null || doc.DocumentoID == 0) return IntegracaoResult.DocumentoNull();
            var recibo = new QuabeLor.Business.Documentos.Recibos.DocumentoRecibo(doc.Database) { refDocumento = doc.DocumentoID, refRecibo = doc.DocumentoID, Valor = doc.TotalComIva };
            return recibo.Insert() > 0 ? IntegracaoResult.Ok() : IntegracaoResult.ErrorMessage(recibo.ErrorMsg());
        }

        public InsertAndIntegrateResult InsertAndIntegrate(bool TransStart)
        {
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                bool inserted = Insert() != 0;
                IntegracaoResult res = inserted ? Integrar(false) : IntegracaoResult.DocumentoNull();
                if (inserted && res.IsOk()) Database.CommitIfStartedByMe(TransStart);
                else Database.RollbackIfStartedByMe(TransStart);
                return new InsertAndIntegrateResult(inserted, res, this as ItblDocumento);
            }
            catch (Exception ex)
            {
                Database.RollbackIfStartedByMe(TransStart);
                return new InsertAndIntegrateResult(false, IntegracaoResult.Error(ex), this as ItblDocumento);
            }
        }

        public InsertAndIntegrateResult InsertAndIntegrate()
        {
            return InsertAndIntegrate(true);
        }
        #endregion

        /// <summary>
        /// O que falta pagar: o total com IVA menos os pagamentos do documento.
        /// </summary>
        public decimal ValorFalta
        {
            get
            {
                decimal pago = 0;
                foreach (DocumentoPagamento p in Pagamentos) pago += p.Valor;
                return TotalComIva - pago;
            }
        }

        public static Documento GetByID(Sige3Database database, long id)
        {
            Documento d = new Documento(database);
            return d.Select(id) ? d : null;
        }

        /// <summary>
        /// Estorna o documento integrado: um documento da mesma série, marcado como estorno dele, com as linhas
        /// e os pagamentos de sinal contrário, gravado e integrado (o que desfaz os movimentos das contas).
        /// Um documento por integrar, um estorno ou um documento já estornado não se estorna.
        /// </summary>
        public ExtornoResult Extornar(bool TransStart, out Documento estorno, bool imprimir)
        {
            estorno = null;
            if (Status != DocumentoStatus.Integrado || IsExtorno || Estornos.Count > 0)
                return new ExtornoResult(false, QuabeLor.Strings.MioResources.ErroGravarDocumento);
            Documento e = new Documento(Database)
            {
                refTipoDocumentoSerie = refTipoDocumentoSerie, Data = Sige3AppBase.Now, DataVencimento = Sige3AppBase.Now,
                refTerceiro = refTerceiro, refUtilizador = refUtilizador, refUtilizadorConta = refUtilizadorConta,
                refPosto = refPosto, refOperador = refOperador, refAnoLectivo = refAnoLectivo, Nome = Nome, NIF = NIF,
                Morada = Morada, Extorno = true, refDocumentoExtorno = DocumentoID
            };
            foreach (DocumentoLinha l in Linhas)
            {
                DocumentoLinha n = e.AddLinha(l.refProduto, l.Descricao, -l.Quant, l.PrecoUnitario, l.IvaTaxa, l.IvaIncluido);
                n.Tipo = l.Tipo;
                n.refPlano = l.refPlano;
            }
            foreach (DocumentoPagamento p in Pagamentos)
                e.Pagamentos.Add(new DocumentoPagamento(Database) { refModoPagamento = p.refModoPagamento, refPlano = p.refPlano, Valor = -p.Valor, ValorEntregue = -p.Valor, DataPagamento = Sige3AppBase.Now });
            InsertAndIntegrateResult r = e.InsertAndIntegrate(TransStart);
            if (!r.IsOk())
                return new ExtornoResult(false, r.GetErrorMessage());
            estorno = e;
            return new ExtornoResult(true, "");
        }
    }
}
