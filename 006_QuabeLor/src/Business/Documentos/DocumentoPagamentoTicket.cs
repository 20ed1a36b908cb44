using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Pagamento de um ticket num modo de pagamento: o valor entregue e o troco; o que fica pago é a diferença.
    /// </summary>
    [Serializable]
    public class DocumentoPagamentoTicket : tblDocumentoPagamentoTicket
    {
        private ModoPagamento _Modo;

        public DocumentoPagamentoTicket() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoPagamentoTicket(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoPagamentoTicketList(Database);
        }

        /// <summary>
        /// O pagamento ainda não foi juntado aos pagamentos do ticket (o seu registo passa-o a false ao juntá-lo).
        /// </summary>
        public bool New { get; set; } = true;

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
        /// O valor pago: o entregue menos o troco.
        /// </summary>
        public decimal Total
        {
            get { return ValorEntregue - Troco; }
        }

        public Banco banco
        {
            get
            {
                if (refBanco == 0) return null;
                Banco b = new Banco(Database);
                return b.Select(refBanco) ? b : null;
            }
        }

        public string ModoAsString
        {
            get { return Modo == null ? "" : Modo.Nome; }
        }

        public string BancoNome
        {
            get { return banco == null ? "" : banco.Nome; }
        }

        public string ValorAsString
        {
            get { return MioConv.MoneyToStr(Total); }
        }
    }
}
