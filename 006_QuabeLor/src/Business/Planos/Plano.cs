using System;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Planos
{
    /// <summary>
    /// Conta do plano (caixa, banco, cliente, conta de utilizador...). O saldo é a soma dos movimentos (tblPlanoCC).
    /// </summary>
    [Serializable]
    public class Plano : tblPlano
    {
        public Plano() : base(Sige3AppBase.Database)
        {
        }

        public Plano(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PlanoList(Database);
        }

        public static Plano GetByID(long id)
        {
            Plano p = new Plano(Sige3AppBase.Database);
            return p.Select(id) ? p : null;
        }

        public static Plano GetByID(Sige3Database database, long id)
        {
            Plano p = new Plano(database);
            return p.Select(id) ? p : null;
        }

        public new PlanoTipos Tipo
        {
            get { return (PlanoTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public int TipoContaAsInt
        {
            get { return TipoConta; }
            set { TipoConta = value; }
        }

        /// <summary>O saldo calculado dos movimentos (coluna da lista de contas).</summary>
        public decimal GetSaldoCalculado
        {
            get { return Saldo; }
        }

        public enum Errors
        {
            None,
            /// <summary>A conta é usada por uma conta de utilizador.</summary>
            PlanoTemInstalacao
        }

        public Errors Error { get; set; }

        /// <summary>A conta foi substituída por outra (é a origem de uma substituição de contas).</summary>
        public bool Substituida
        {
            get
            {
                if (PlanoID == 0) return false;
                var l = new QuabeLor.BusinessLayer.Database.Lists.SubstituicaoPlanoList(Database);
                l.SelectRowByOrigem(PlanoID);
                return l.Count > 0;
            }
        }

        public string CodigoNome
        {
            get { return Codigo + " - " + Nome; }
        }

        /// <summary>
        /// Os movimentos da conta.
        /// </summary>
        public PlanoCCList Movimentos
        {
            get
            {
                PlanoCCList l = new PlanoCCList(Database);
                if (PlanoID != 0) l.SelectRowByPlano(PlanoID);
                return l;
            }
        }

        /// <summary>
        /// O extracto da conta: os seus movimentos.
        /// </summary>
        public PlanoCCList Extrato
        {
            get { return Movimentos; }
        }

        public decimal Saldo
        {
            get
            {
                decimal s = 0;
                foreach (PlanoCC cc in Movimentos) s += cc.Valor;
                return s;
            }
        }

        public string SaldoAsStr
        {
            get { return MioConv.MoneyToStr(Saldo); }
        }

        /// <summary>
        /// Lança na conta um movimento de valor (positivo credita, negativo debita).
        /// </summary>
        public PlanoCC Movimentar(decimal valor, string descricao, long refDocumento)
        {
            PlanoCC cc = new PlanoCC(Database);
            cc.refPlano = PlanoID;
            cc.Valor = valor;
            cc.Descricao = descricao;
            cc.refDocumento = refDocumento;
            cc.Data = Sige3AppBase.Now;
            return cc.Insert() != 0 ? cc : null;
        }

        /// <summary>
        /// Acerta a conta para que o saldo na data dada seja o saldo dado: lança a diferença como um movimento
        /// nessa data (nada se já está certo). Devolve o movimento lançado, null se não houve diferença ou não gravou.
        /// </summary>
        public PlanoCC AjustaSaldo(DateTime data, decimal saldo)
        {
            decimal actual = 0;
            foreach (PlanoCC m in Movimentos)
                if (m.Data <= data) actual += m.Valor;
            if (actual == saldo) return null;
            PlanoCC cc = new PlanoCC(Database);
            cc.refPlano = PlanoID;
            cc.Valor = saldo - actual;
            cc.Descricao = QuabeLor.Strings.CalteviaResources.Acerto_caixa;
            cc.Data = data;
            return cc.Insert() != 0 ? cc : null;
        }

        /// <summary>
        /// A caixa desta conta está aberta: o último registo de fecho da conta é uma abertura.
        /// </summary>
        public bool IsInCaixaAberta()
        {
            FechoCaixaList l = new FechoCaixaList(Database);
            l.SelectRowByPlano(PlanoID);
            return l.Count > 0 && l[l.Count - 1].Tipo == FechoCaixaTipos.Abertura;
        }

        /// <summary>
        /// Cópia da conta (os campos, não as relações carregadas).
        /// </summary>
        public Plano Clone()
        {
            return (Plano)MemberwiseClone();
        }

        public override string ToString()
        {
            return CodigoNome;
        }

        /// <summary>
        /// Os terceiros que têm esta conta (refPlano).
        /// </summary>
        public QuabeLor.Business.Terceiros.TerceiroList Terceiros
        {
            get
            {
                QuabeLor.Business.Terceiros.TerceiroList l = new QuabeLor.Business.Terceiros.TerceiroList(Database);
                if (ID != 0) l.SelectRowByPlano(ID);
                return l;
            }
        }

        /// <summary>
        /// O saldo da conta antes da data, como a conta corrente de um cliente o lê: positivo quando deve (o
        /// simétrico da soma dos movimentos anteriores à data).
        /// </summary>
        public decimal GetSaldoAnterior(DateTime data)
        {
            decimal s = 0;
            foreach (PlanoCC cc in Movimentos)
                if (cc.Data < data) s += cc.Valor;
            return -s;
        }
    }
}
