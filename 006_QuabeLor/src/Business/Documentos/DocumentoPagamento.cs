using System;
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Pagamento de um documento num modo de pagamento: o valor entregue, o troco e o que fica pago (Valor).
    /// </summary>
    [Serializable]
    public class DocumentoPagamento : tblDocumentoPagamento
    {
        private ModoPagamento _Modo;

        public DocumentoPagamento() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoPagamento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoPagamentoList(Database);
        }

        /// <summary>
        /// O pagamento ainda não foi juntado aos pagamentos do documento (o seu registo passa-o a false ao juntá-lo).
        /// </summary>
        public bool New { get; set; } = true;

        /// <summary>
        /// O pagamento não pode ficar sem modo definido (a lista dos pagamentos que o cria assim o diz).
        /// </summary>
        public bool BloquearAlteracao { get; set; }

        public ModoPagamento Modo
        {
            get
            {
                if (refModoPagamento == 0) return null;
                if (_Modo == null || _Modo.ID != refModoPagamento) _Modo = ModoPagamento.GetByID(refModoPagamento);
                return _Modo;
            }
        }

        /// <summary>
        /// A conta bancária onde o pagamento entra: a do plano do pagamento (o seu, senão o do seu modo); null se o
        /// plano não é de uma conta bancária.
        /// </summary>
        public QuabeLor.Business.ContasBancarias.ContaBancaria ContaBancaria
        {
            get
            {
                long plano = refPlano != 0 ? refPlano : (Modo == null ? 0 : Modo.refPlano);
                if (plano == 0) return null;
                foreach (QuabeLor.Business.ContasBancarias.ContaBancaria c in QuabeLor.Business.ContasBancarias.ContaBancariaList.GetAll())
                    if (c.refPlano == plano) return c;
                return null;
            }
        }

        /// <summary>
        /// A conta onde o pagamento entra: a sua, ou a do modo de pagamento (null se nenhuma).
        /// </summary>
        public Plano Plano
        {
            get
            {
                long id = refPlano != 0 ? refPlano : (Modo == null ? 0 : Modo.refPlano);
                return id == 0 ? null : Plano.GetByID(Database, id);
            }
        }

        public decimal Total
        {
            get { return Valor; }
        }

        public string PlanoNome
        {
            get
            {
                Plano p = refPlano == 0 ? null : Plano.GetByID(refPlano);
                return p == null ? "" : p.Nome;
            }
        }

        /// <summary>
        /// O máximo que o pagamento cobre do documento (não se grava): com ele, o valor pago fica limitado mesmo que
        /// se entregue mais. 0 sem limite.
        /// </summary>
        public decimal Maximo { get; set; }

        /// <summary>
        /// O banco do cheque: o da tabela de bancos com o nome guardado em Banco.
        /// </summary>
        public Banco banco
        {
            get { return string.IsNullOrEmpty(Banco) ? null : BancoList.GetBancoByNome(Banco); }
            set { Banco = value == null ? "" : value.Nome; }
        }

        /// <summary>
        /// O modo de pagamento como se imprime (o nome do modo).
        /// </summary>
        public string ModoAsString
        {
            get { return Modo == null ? "" : Modo.Nome; }
        }

        /// <summary>
        /// O nome do banco: o do banco escolhido na ficha do pagamento (refBanco), senão o guardado em Banco.
        /// </summary>
        public string BancoNome
        {
            get { Banco b = new Banco(Database); return refBanco != 0 && b.Select(refBanco) ? b.Nome : (Banco ?? ""); }
        }

        public string ValorAsString
        {
            get { return MioConv.MoneyToStr(Valor); }
        }

        /// <summary>
        /// O valor acumulado neste modo de pagamento num resumo por modo (DocumentoPagamentoList.Adiciona); não se
        /// grava.
        /// </summary>
        public decimal ValorPago { get; set; }
    }
}
