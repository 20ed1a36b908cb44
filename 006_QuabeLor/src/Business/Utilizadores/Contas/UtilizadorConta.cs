using System;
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
        /// O consumo de hoje nesta conta: o total com IVA das linhas de venda dos seus documentos integrados do dia.
        /// </summary>
        public decimal GetConsumoDoDia()
        {
            object ret = db.ExecuteScalar("tblUtilizadorConta_GetConsumoDoDia", new object[] { ID, Sige3AppBase.Now });
            return ret == null || ret is DBNull ? 0 : Convert.ToDecimal(ret);
        }
    }
}
