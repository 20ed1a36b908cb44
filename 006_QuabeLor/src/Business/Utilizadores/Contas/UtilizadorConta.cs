using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores.Contas
{
    /// <summary>
    /// Conta de um utilizador (normal, subsidiada, SMS...) sobre um plano.
    /// </summary>
    [Serializable]
    public partial class UtilizadorConta : tblUtilizadorConta
    {
        Utilizador _utilizador;

        public UtilizadorConta() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorConta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorContaList(Database);
        }

        public Utilizador Utilizador
        {
            get
            {
                if (_utilizador == null || _utilizador.ID != refUtilizador)
                    _utilizador = refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador);
                return _utilizador;
            }
            set
            {
                _utilizador = value;
                refUtilizador = value == null ? 0 : value.ID;
            }
        }

        /// <summary>
        /// O plano (conta corrente) desta conta.
        /// </summary>
        public Plano Plano
        {
            get { return refPlano == 0 ? null : Plano.GetByID(Database, refPlano); }
            set { refPlano = value == null ? 0 : value.ID; }
        }

        public string PlanoNome
        {
            get { Plano p = Plano; return p == null ? "" : p.Nome; }
        }

        public string PlanoCodigo
        {
            get { Plano p = Plano; return p == null ? "" : p.Codigo; }
        }

        /// <summary>
        /// O plano da conta foi substituído por outro (Sim/Não).
        /// </summary>
        public string SubstituidaAsStr
        {
            get { Plano p = Plano; return p != null && p.Substituida ? QuabeLor.Strings.MioResources.Sim : QuabeLor.Strings.MioResources.Nao; }
        }

        /// <summary>
        /// O saldo da conta como os chamadores o lêem: negativo quando a conta tem crédito (o talão e as máquinas de
        /// vending mostram -Saldo), o simétrico do saldo do plano (onde um carregamento credita); 0 sem plano.
        /// </summary>
        public decimal Saldo
        {
            get { Plano p = Plano; return p == null ? 0 : -p.Saldo; }
        }

        /// <summary>
        /// O saldo com o sinal do plano (positivo quando a conta tem crédito): -Saldo.
        /// </summary>
        public decimal SaldoInv
        {
            get { return -Saldo; }
        }

        /// <summary>O saldo mostrado (a conta, o ecrã do carregamento): com crédito positivo, como o talão o imprime (-Saldo).</summary>
        public string SaldoAsStr
        {
            get { return MioConv.MoneyToStr(SaldoInv); }
        }

        public string TipoAsStr
        {
            get { return Tipo.ToString(); }
        }

        /// <summary>
        /// O consumo de hoje nesta conta: o total com IVA das linhas de venda dos seus documentos integrados do dia.
        /// </summary>
        public decimal GetConsumoDoDia()
        {
            object ret = db.ExecuteScalar("tblUtilizadorConta_GetConsumoDoDia", new object[] { ID, Sige3AppBase.Now });
            return ret == null || ret is DBNull ? 0 : Convert.ToDecimal(ret);
        }

        /// <summary>
        /// Carrega a conta com o valor: um documento da série dada (sem série, a configurada) com uma
        /// linha de carregamento na conta e os pagamentos dados (sem pagamentos, o valor entra na caixa dada ou na
        /// caixa configurada), gravado e integrado. O valor de cada pagamento que o não traga é o entregue menos o
        /// troco, até ao máximo do pagamento.
        /// </summary>
        public ActionResult<Documento> Carregamento(bool TransStart, decimal valor, DateTime data, DocumentoPagamentoList pagamentos,
            string descricao, Posto posto, Plano caixa, string obs, TipoDocumentoSerie serie)
        {
            if (refPlano == 0)
                return ActionResult<Documento>.Error(QuabeLor.Strings.CalteviaResources.TemIndicarConta);
            if (serie == null) serie = SerieConfigurada(false);
            if (serie == null)
                return ActionResult<Documento>.Error(QuabeLor.Strings.MioResources.FaltaConfigurarSerieDocumento);

            Documento doc = NovoDocumento(serie, data, posto, obs);
            DocumentoLinha linha = doc.AddLinha(0, string.IsNullOrEmpty(descricao) ? QuabeLor.Strings.MioResources.Carregamento : descricao, 1, valor, 0, true);
            linha.Tipo = DocumentoLinhaTipos.Carregamento;
            linha.refPlano = refPlano;
            AddPagamentos(doc, pagamentos, valor, caixa, data);

            InsertAndIntegrateResult res = doc.InsertAndIntegrate(TransStart);
            if (!res.IsOk())
                return ActionResult<Documento>.Error(res.GetErrorMessage());
            return ActionResult<Documento>.Ok(doc);
        }

        /// <summary>
        /// Devolve ao utilizador o crédito da conta: um documento de carregamento de sinal contrário que deixa a conta a
        /// zero, pago pelos pagamentos dados (sem pagamentos, sai da caixa configurada).
        /// </summary>
        public RetornarSaldoResult RetornarSaldo(bool TransStart, DocumentoPagamentoList pagamentos)
        {
            Plano plano = Plano;
            if (plano == null) return RetornarSaldoResult.ContaNull();
            decimal credito = plano.Saldo;
            if (credito == 0) return RetornarSaldoResult.SaldoZero();
            if (credito < 0) return RetornarSaldoResult.SaldoInsuficiente();
            TipoDocumentoSerie serie = SerieConfigurada(true);
            if (serie == null) return RetornarSaldoResult.SerieNull();

            Documento doc = NovoDocumento(serie, Sige3AppBase.Now, null, "");
            DocumentoLinha linha = doc.AddLinha(0, QuabeLor.Strings.MioResources.Carregamento, 1, -credito, 0, true);
            linha.Tipo = DocumentoLinhaTipos.Carregamento;
            linha.refPlano = refPlano;
            if (pagamentos != null)
                foreach (DocumentoPagamento p in pagamentos)
                {
                    // Todo o crédito sai pelo pagamento: o valor é o simétrico do crédito, qualquer que seja o sinal pedido.
                    p.Valor = -credito;
                    p.ValorEntregue = -credito;
                    p.Troco = 0;
                }
            AddPagamentos(doc, pagamentos, -credito, null, Sige3AppBase.Now);
            try
            {
                InsertAndIntegrateResult res = doc.InsertAndIntegrate(TransStart);
                if (!res.InsertResult) return RetornarSaldoResult.InsertError();
                if (!res.IsOk()) return RetornarSaldoResult.IntegracaoError(res.IntegracaoResult);
                return RetornarSaldoResult.Ok(doc);
            }
            catch (Exception ex)
            {
                return RetornarSaldoResult.Error(ex);
            }
        }

        /// <summary>
        /// A série dos carregamentos (retorno: a do retorno de saldo) configurada nas séries da contabilidade; sem
        /// ela, a configurada para a operação neste posto e aplicação (Financeiro > Séries); sem esta, a primeira
        /// série de carregamentos.
        /// </summary>
        private static TipoDocumentoSerie SerieConfigurada(bool retorno)
        {
            var series = MioApplication.SIGE.Params.Contabilidade.Series;
            TipoDocumentoSerie serie = series == null ? null : (retorno ? series.RetornoSaldo : series.Carregamento) as TipoDocumentoSerie;
            if (serie == null && retorno && series != null) serie = series.Carregamento as TipoDocumentoSerie;
            if (serie == null && retorno) serie = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, QuabeLor.Types.Enums.TipoConfiguracaoSerie.RetornoSaldo);
            if (serie == null) serie = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, QuabeLor.Types.Enums.TipoConfiguracaoSerie.Carregamento);
            if (serie != null) return serie;
            TipoDocumentoSerieList l = TipoDocumentoSerieList.GetByTipo(TiposDocumento.NotaDeCarregamento);
            return l.Count == 0 ? null : l[0];
        }

        private Documento NovoDocumento(TipoDocumentoSerie serie, DateTime data, Posto posto, string obs)
        {
            Utilizador ut = Utilizador;
            Documento doc = new Documento(Database);
            doc.refTipoDocumentoSerie = serie.ID;
            doc.Data = data;
            doc.DataVencimento = data;
            doc.refUtilizador = refUtilizador;
            doc.refUtilizadorConta = ID;
            doc.Nome = ut == null ? "" : ut.Nome;
            doc.refUtilizadorClasse = ut == null ? 0 : ut.refUtilizadorClasse;
            doc.refPosto = posto == null ? MioApplication.PostoID : posto.ID;
            doc.Descricao = obs;
            return doc;
        }

        private static void AddPagamentos(Documento doc, DocumentoPagamentoList pagamentos, decimal valor, Plano caixa, DateTime data)
        {
            if (pagamentos != null && pagamentos.Count > 0)
            {
                foreach (DocumentoPagamento p in pagamentos)
                {
                    if (p.Valor == 0)
                    {
                        p.Valor = p.ValorEntregue - p.Troco;
                        if (p.Maximo != 0 && Math.Abs(p.Valor) > Math.Abs(p.Maximo)) p.Valor = p.Maximo;
                    }
                    doc.Pagamentos.Add(p);
                }
                return;
            }
            Plano c = caixa ?? MioApplication.SIGE.Params.Caixa;
            doc.Pagamentos.Add(new DocumentoPagamento(doc.Database) { refPlano = c == null ? 0 : c.ID, Valor = valor, ValorEntregue = valor, DataPagamento = data });
        }
    }
}
