using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Requisicoes
{
    /// <summary>
    /// Pedido de um documento (Requisicao) feito por um utilizador, e o seu estado: pronto e entregue.
    /// </summary>
    [Serializable]
    public class RequisicaoUtilizador : tblRequisicaoUtilizador
    {
        public RequisicaoUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public RequisicaoUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RequisicaoUtilizadorList(Database);
        }

        public Requisicao Requisicao
        {
            get
            {
                Requisicao r = new Requisicao(Database);
                return refRequisicao != 0 && r.Select(refRequisicao) ? r : null;
            }
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        public string Nome
        {
            get { Requisicao r = Requisicao; return r == null ? "" : r.Nome; }
        }

        public string NomeUtilizador
        {
            get { Utilizador u = Utilizador; return u == null ? "" : u.Nome; }
        }

        public string DataPedidoAsStr
        {
            get { return MioConv.DateToStr(DataPedido); }
        }

        /// <summary>A data do pedido mais os dias de preparação da requisição.</summary>
        public DateTime DataPrevistaEntrega
        {
            get { Requisicao r = Requisicao; return DataPedido.AddDays(r == null ? 0 : r.DiasDePreparacao); }
        }

        public string DataPrevistaEntregaAsStr
        {
            get { return MioConv.DateToStr(DataPrevistaEntrega); }
        }

        /// <summary>Marca o pedido como pronto e grava.</summary>
        public bool DarComoPronta()
        {
            Pronta = true;
            return Update();
        }

        /// <summary>Marca o pedido como entregue (e portanto pronto) e grava.</summary>
        public bool DarComoEntregue()
        {
            Pronta = true;
            Entregue = true;
            return Update();
        }
    }
}
