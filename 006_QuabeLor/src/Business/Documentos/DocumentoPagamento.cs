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
    }
}
