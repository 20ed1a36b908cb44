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
    public class UtilizadorConta : tblUtilizadorConta, ItblUtilizadorConta
    {
        Utilizador _utilizador;
        UtilizadorContaBusiness _business;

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
            return GetConsumoDoDia(Sige3AppBase.Now);
        }

        /// <summary>
        /// O consumo do dia dado nesta conta (como GetConsumoDoDia()).
        /// </summary>
        public decimal GetConsumoDoDia(DateTime dia)
        {
            object ret = db.ExecuteScalar("tblUtilizadorConta_GetConsumoDoDia", new object[] { ID, dia });
            return ret == null || ret is DBNull ? 0 : Convert.ToDecimal(ret);
        }

        /// <summary>
        /// As regras de saldo da conta (AnaliseSaldo...).
        /// </summary>
        public UtilizadorContaBusinessBase GetBusiness()
        {
            if (_business == null)
                _business = new UtilizadorContaBusiness(this);
            return _business;
        }

        /// <summary>
        /// Uma venda pode deixar a conta negativa quando o utilizador tem limite de crédito.
        /// </summary>
        public bool PodeVenderSaldoNegativo()
        {
            Utilizador ut = Utilizador;
            return ut != null && ut.LimiteCredito > 0;
        }

        public ItblPlano GetPlano()
        {
            return Plano;
        }

        public QuabeLor.Business.Utilizadores.ProdutosPreco.UtilizadorProdutoPrecoBusinessBase GetUtilizadorProdutoPrecoBusiness()
        {
            return Utilizador == null ? null : Utilizador.GetBusiness().GetProdutosPreco();
        }
    }
}
