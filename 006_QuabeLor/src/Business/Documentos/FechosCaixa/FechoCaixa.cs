using System;
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.FechosCaixa
{
    /// <summary>
    /// Fecho (ou abertura) de caixa. O fecho fica com os documentos integrados ainda sem fecho do posto até à data
    /// (o seu valor é a soma dos totais deles) e com os movimentos da conta de caixa ainda sem fecho (ContaCorrente).
    /// </summary>
    [Serializable]
    public class FechoCaixa : tblFechoCaixa
    {
        public delegate void ProgressoFechoCaixa(string Fase, string Message, int Percentagem);

        /// <summary>
        /// Avisa de cada passo do fecho (percentagem de 0 a 100).
        /// </summary>
        public static event ProgressoFechoCaixa OnProgressoFechoCaixa;

        private FechoCaixaNumerarioList _Numerario;

        public FechoCaixa() : base(Sige3AppBase.Database)
        {
        }

        public FechoCaixa(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FechoCaixaList(Database);
        }

        public static FechoCaixa GetByID(long id)
        {
            FechoCaixa fc = new FechoCaixa(Sige3AppBase.Database);
            return fc.Select(id) ? fc : null;
        }

        public new FechoCaixaTipos Tipo
        {
            get { return (FechoCaixaTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public Plano Plano
        {
            get { return refPlano == 0 ? null : Plano.GetByID(refPlano); }
        }

        public Posto Posto
        {
            get { return refPosto == 0 ? null : Posto.GetByID(Database, refPosto); }
        }

        public string PostoNome
        {
            get { return Posto == null ? "" : Posto.Nome; }
        }

        public string PlanoNome
        {
            get { return Plano == null ? "" : Plano.Nome; }
        }

        public string TipoAsStr
        {
            get { return QuabeLor.EnumT.ToString(Tipo); }
        }

        /// <summary>
        /// O valor do registo, seja qual for o tipo (fecho, abertura ou saída).
        /// </summary>
        public string ValorGeralAsStr
        {
            get { return MioConv.MoneyToStr(Valor); }
        }

        /// <summary>
        /// Os movimentos da conta de caixa que o fecho fechou.
        /// </summary>
        public PlanoCCList ContaCorrente
        {
            get
            {
                PlanoCCList l = new PlanoCCList(Database);
                if (FechoCaixaID != 0) l.SelectRowByFechoCaixa(FechoCaixaID);
                return l;
            }
        }

        /// <summary>
        /// Os documentos que o fecho fechou.
        /// </summary>
        public DocumentoList Documentos
        {
            get
            {
                DocumentoList l = new DocumentoList(Database);
                if (FechoCaixaID != 0) l.SelectRowByFechoCaixa(FechoCaixaID);
                return l;
            }
        }

        /// <summary>
        /// O dinheiro contado no fecho.
        /// </summary>
        public FechoCaixaNumerarioList Numerario
        {
            get
            {
                if (_Numerario == null) _Numerario = FechoCaixaNumerarioList.GetByFechoCaixa(this);
                return _Numerario;
            }
        }

        public decimal GetFundo()
        {
            return Fundo;
        }

        /// <summary>
        /// O que fica em caixa: o saldo da conta no fecho.
        /// </summary>
        public decimal ValorEmCaixa
        {
            get { return Saldo; }
        }

        public string ValorAsStr
        {
            get { return MioConv.MoneyToStr(Valor); }
        }

        private static void Progresso(string fase, string mensagem, int percentagem)
        {
            ProgressoFechoCaixa h = OnProgressoFechoCaixa;
            if (h != null) h(fase, mensagem, percentagem);
        }

        private static int GetNextNumero(Sige3Database database)
        {
            object ret = database.IsInTransaction
                ? db.ExecuteScalar(database.LocalTransaction, "tblFechoCaixa_GetNextNumero", new object[0])
                : db.ExecuteScalar("tblFechoCaixa_GetNextNumero", new object[0]);
            return ret == null || ret is DBNull ? 1 : Convert.ToInt32(ret);
        }

        private static void Executar(Sige3Database database, string sp, long id, long fechoID)
        {
            object[] pars = new object[] { id, fechoID };
            if (database.IsInTransaction) db.ExecuteNonQuery(database.LocalTransaction, sp, pars);
            else db.ExecuteNonQuery(sp, pars);
        }

        /// <summary>
        /// Fecha a caixa: grava o fecho com os documentos integrados do posto (todos os postos sem posto) ainda sem
        /// fecho até à data e, havendo conta de caixa, os movimentos dela ainda sem fecho; grava o dinheiro contado.
        /// Levantamento marca o fecho como saída de dinheiro; sem conta de caixa é o fecho dos carregamentos sociais
        /// (CarregamentosSocial.ivFechoCaixa): fecha só esses documentos, também como saída.
        /// </summary>
        public static FechoCaixaResult Executa(bool TransStart, Plano plano, decimal fundo, decimal saldo, DateTime data,
            corOperador operador, FechoCaixaNumerarioList numerario, bool Levantamento, string NumeroSafeBag, corPosto posto)
        {
            Sige3Database database = Sige3AppBase.Database;
            database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                Progresso("Documentos", QuabeLor.Strings.MioResources.Fecho_de_caixa, 10);
                DocumentoList docs = new DocumentoList(database);
                docs.LoadFromSP("tblDocumento_SelectRowBySemFechoCaixaPosto", posto == null ? 0 : posto.ID, data);
                if (plano == null) docs.RemoveAll(d => d.TipoDocumentoTipo != QuabeLor.Types.Enums2.TiposDocumento.CarregamentoSocial);
                PlanoCCList movimentos = new PlanoCCList(database);
                if (plano != null) movimentos.SelectRowBySemFechoCaixaData(plano.ID, data);

                FechoCaixa fc = new FechoCaixa(database);
                fc.Data = data;
                fc.Tipo = Levantamento || plano == null ? FechoCaixaTipos.Saida : FechoCaixaTipos.FechoCaixa;
                fc.Numero = GetNextNumero(database);
                fc.refPlano = plano == null ? 0 : plano.ID;
                fc.refPosto = posto == null ? 0 : posto.ID;
                fc.refOperador = operador == null ? 0 : operador.ID;
                fc.OperadorNome = operador == null ? null : operador.DisplayName;
                fc.Valor = docs.Total;
                fc.Fundo = fundo;
                fc.Saldo = saldo;
                fc.NumeroSafeBag = NumeroSafeBag;
                if (fc.Insert() == 0)
                {
                    database.RollbackIfStartedByMe(TransStart);
                    return FechoCaixaResult.Error(QuabeLor.Strings.MioResources.ErroGravarDocumento);
                }

                Progresso("Documentos", QuabeLor.Strings.MioResources.Fecho_de_caixa, 40);
                foreach (Documento d in docs)
                {
                    Executar(database, "tblDocumento_SetFechoCaixa", d.ID, fc.ID);
                    d.refFechoCaixa = fc.ID;
                }
                Progresso("Conta", QuabeLor.Strings.MioResources.Fecho_de_caixa, 70);
                foreach (PlanoCC cc in movimentos)
                {
                    Executar(database, "tblPlanoCC_SetFechoCaixa", cc.ID, fc.ID);
                    cc.refFechoCaixa = fc.ID;
                }
                if (numerario != null)
                {
                    foreach (FechoCaixaNumerario n in numerario)
                    {
                        n.refFechoCaixa = fc.ID;
                        n.Insert();
                    }
                }
                database.CommitIfStartedByMe(TransStart);
                Progresso("Fim", QuabeLor.Strings.MioResources.Fecho_de_caixa, 100);
                return FechoCaixaResult.NewOk(fc);
            }
            catch (Exception ex)
            {
                database.RollbackIfStartedByMe(TransStart);
                return FechoCaixaResult.Error(ex.Message);
            }
        }

        /// <summary>
        /// Abre a caixa da conta dada: regista a abertura com o valor com que a caixa abre.
        /// </summary>
        public static FechoCaixaResult ExecutaAbertura(bool TransStart, Plano plano, DateTime data, IOperatorBase operador, decimal valor)
        {
            Sige3Database database = Sige3AppBase.Database;
            FechoCaixa fc = new FechoCaixa(database);
            fc.Data = data;
            fc.Tipo = FechoCaixaTipos.Abertura;
            fc.refPlano = plano == null ? 0 : plano.ID;
            fc.refOperador = operador == null ? 0 : operador.ID;
            fc.OperadorNome = operador == null ? null : operador.Nome;
            fc.Valor = valor;
            fc.Saldo = plano == null ? 0 : plano.Saldo;
            database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                fc.Numero = GetNextNumero(database);
                if (fc.Insert() == 0)
                {
                    database.RollbackIfStartedByMe(TransStart);
                    return FechoCaixaResult.Error(QuabeLor.Strings.MioResources.ErroGravarDocumento);
                }
                database.CommitIfStartedByMe(TransStart);
                return FechoCaixaResult.NewOk(fc);
            }
            catch (Exception ex)
            {
                database.RollbackIfStartedByMe(TransStart);
                return FechoCaixaResult.Error(ex.Message);
            }
        }
    }
}
