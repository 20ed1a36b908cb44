using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Ticket de um documento: o seu valor fica por receber até o ticket ser liquidado com os seus pagamentos.
    /// </summary>
    [Serializable]
    public class DocumentoTicket : tblDocumentoTicket
    {
        private Documento _Documento;
        private DocumentoPagamentoTicketList _Pagamentos;

        public DocumentoTicket() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoTicket(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoTicketList(Database);
        }

        public Documento Documento
        {
            get
            {
                if (refDocumento == 0) return null;
                if (_Documento == null || _Documento.ID != refDocumento) _Documento = Documento.GetByID(Database, refDocumento);
                return _Documento;
            }
        }

        /// <summary>
        /// O valor do ticket: o total do seu documento.
        /// </summary>
        public decimal Total
        {
            get { return Documento == null ? 0 : Documento.Total; }
        }

        public string Estado
        {
            get { return EnumT.ToString(Liquidado ? DocumentoTicketFiltro.Liquidado : DocumentoTicketFiltro.Pendente); }
        }

        /// <summary>
        /// Os pagamentos do ticket: os gravados, e os juntados antes de o liquidar.
        /// </summary>
        public DocumentoPagamentoTicketList Pagamentos
        {
            get
            {
                if (_Pagamentos == null) _Pagamentos = DocumentoPagamentoTicketList.GetByDocumento(this);
                return _Pagamentos;
            }
            set { _Pagamentos = value; }
        }

        /// <summary>
        /// Grava os pagamentos do ticket e dá-o por liquidado pelo operador, na data de agora.
        /// </summary>
        public bool Liquidar(long refOperador)
        {
            if (Liquidado) return false;
            foreach (DocumentoPagamentoTicket p in Pagamentos)
            {
                p.refDocumentoTicket = ID;
                if (p.ID == 0) { if (p.Insert() <= 0) return false; }
                else if (!p.Update()) return false;
            }
            Liquidado = true;
            DataLiquidacao = Sige3AppBase.Now;
            refOperadorLiquidacao = refOperador;
            return Update();
        }
    }
}
