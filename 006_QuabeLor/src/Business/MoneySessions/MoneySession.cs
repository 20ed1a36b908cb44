using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// Sessão de dinheiro de uma máquina de carregamento: os eventos (notas e moedas entradas, troco devolvido) de um
    /// utilizador e o documento que a sessão emitiu (refDocumento; 0 enquanto nenhum foi emitido).
    /// </summary>
    [Serializable]
    public class MoneySession : tblMoneySession
    {
        public MoneySession() : base(Sige3AppBase.Database)
        {
        }

        public MoneySession(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MoneySessionList(Database);
        }

        public MoneySessionEventList Eventos
        {
            get
            {
                MoneySessionEventList l = new MoneySessionEventList(Database);
                if (ID != 0) l.SelectRowByMoneySession(ID);
                return l;
            }
        }

        /// <summary>
        /// O valor que a sessão recebeu: a soma dos valores dos seus eventos (entradas positivas, troco negativo).
        /// </summary>
        public decimal Diferenca
        {
            get
            {
                decimal d = 0;
                foreach (MoneySessionEvent e in Eventos) d += e.Valor;
                return d;
            }
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        public Documento Documento
        {
            get { return refDocumento == 0 ? null : Documento.GetByID(Database, refDocumento); }
        }

        public string DocumentoNome
        {
            get { Documento d = Documento; return d == null ? "" : d.InvoiceNo; }
        }

        /// <summary>
        /// O posto onde a sessão foi gravada (PC).
        /// </summary>
        public string PostoNome
        {
            get { Posto p = PC == 0 ? null : Posto.GetByID(Database, PC); return p == null ? "" : p.Nome; }
        }

        /// <summary>
        /// Emite o documento de carregamento da diferença da sessão na conta dada (no posto, com a caixa e a data
        /// dadas) e liga-o à sessão. Sem diferença, com documento já emitido ou sem conta não emite nada.
        /// </summary>
        public ActionResult<Documento> EmitirDoc(UtilizadorConta conta, DocumentoPagamentoList pagamentos, Posto posto, Plano caixa, DateTime data)
        {
            if (refDocumento != 0 || Diferenca == 0)
                return ActionResult<Documento>.Error(QuabeLor.Strings.MioResources.ErroGravarDocumento);
            if (conta == null)
                return ActionResult<Documento>.Error(QuabeLor.Strings.CalteviaResources.TemIndicarConta);
            bool TransStart = !Database.IsInTransaction;
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                ActionResult<Documento> res = conta.Carregamento(false, Diferenca, data, pagamentos, "", posto, caixa, "", null);
                if (res.IsOk)
                {
                    refDocumento = res.Value.ID;
                    if (!Update())
                    {
                        Database.RollbackIfStartedByMe(TransStart);
                        return ActionResult<Documento>.Error(ErrorMsg());
                    }
                    Database.CommitIfStartedByMe(TransStart);
                }
                else
                    Database.RollbackIfStartedByMe(TransStart);
                return res;
            }
            catch (Exception ex)
            {
                Database.RollbackIfStartedByMe(TransStart);
                return ActionResult<Documento>.Error(ex.Message);
            }
        }
    }
}
