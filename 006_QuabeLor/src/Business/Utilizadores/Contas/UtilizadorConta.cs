using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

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

        /// <summary>
        /// O saldo da conta como os chamadores o lêem: negativo quando a conta tem crédito (o talão e as máquinas de
        /// vending mostram -Saldo), o simétrico do saldo do plano (onde um carregamento credita); 0 sem plano.
        /// </summary>
        public decimal Saldo
        {
            get { Plano p = Plano; return p == null ? 0 : -p.Saldo; }
        }

        public string SaldoAsStr
        {
            get { return MioConv.MoneyToStr(Saldo); }
        }

        public string TipoAsStr
        {
            get { return Tipo.ToString(); }
        }

        /// <summary>
        /// Carrega a conta com o valor: um documento de carregamento do utilizador na série dada (sem série, na primeira
        /// série de carregamentos), com uma linha de carregamento desta conta (a descrição dada, senão o nome do plano) e
        /// os pagamentos dados, que entram no plano de caixa dado quando não têm plano próprio (sem valor, pagam o
        /// valor entregue); as observações são a descrição do documento. O documento é gravado e integrado (numa
        /// transacção própria quando TransStart).
        /// </summary>
        public ActionResult<Documento> Carregamento(bool TransStart, decimal valor, DateTime data, DocumentoPagamentoList pagamentos,
            string observacoes, Posto posto, Plano planoCaixa, string descricao, TipoDocumentoSerie serie)
        {
            if (serie == null)
            {
                TipoDocumentoSerieList series = TipoDocumentoSerieList.GetByTipo(QuabeLor.Types.Enums2.TiposDocumento.Carregamento);
                serie = series.Count == 0 ? null : series[0];
            }
            if (serie == null) return ActionResult<Documento>.Error("Não há série de carregamentos.");
            if (refPlano == 0) return ActionResult<Documento>.Error("A conta não tem plano.");

            Documento doc = new Documento(Database);
            doc.FillUtilizador(serie, data, Utilizador, this, null);
            doc.DataVencimento = data;
            doc.refPosto = posto == null ? 0 : posto.ID;
            if (!string.IsNullOrEmpty(observacoes)) doc.Descricao = observacoes;
            DocumentoLinha linha = doc.AddLinha(0, string.IsNullOrEmpty(descricao) ? PlanoNome : descricao, 1, valor, 0, true);
            linha.Tipo = DocumentoLinhaTipos.Carregamento;
            linha.refPlano = refPlano;
            if (pagamentos != null)
                foreach (DocumentoPagamento p in pagamentos)
                {
                    if (p.Valor == 0) p.Valor = p.ValorEntregue;
                    if (p.refPlano == 0 && planoCaixa != null) p.refPlano = planoCaixa.ID;
                    doc.Pagamentos.Add(p);
                }
            InsertAndIntegrateResult res = doc.InsertAndIntegrate(TransStart);
            if (!res.IsOk())
                return ActionResult<Documento>.Error(res.IntegracaoResult == null ? "O carregamento não foi gravado." : res.IntegracaoResult.GetErrorMsg());
            return ActionResult<Documento>.Ok(doc);
        }

        /// <summary>
        /// O consumo de hoje nesta conta: o total com IVA das linhas de venda dos seus documentos integrados do dia.
        /// </summary>
        public decimal GetConsumoDoDia()
        {
            object ret = db.ExecuteScalar("tblUtilizadorConta_GetConsumoDoDia", new object[] { ID, Sige3AppBase.Now });
            return ret == null || ret is DBNull ? 0 : Convert.ToDecimal(ret);
        }
    }
}
