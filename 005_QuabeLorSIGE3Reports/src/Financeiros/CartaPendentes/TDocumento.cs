/*
 * Wraps one Documento and exposes its fields as display values for one row of the
 * pending-documents table. Dates and the document total become strings through MioConv, and the
 * outstanding amount is offered both as a decimal and as text.
 */
using QuabeLor;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Exceptions;
using QuabeLor.Strings;
using QuabeLor.Regional;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Business.Config;
using QuabeLor.Print;
using QuabeLor.SIGE3.Reports.FormFilter;

using QuabeLor.Business.Documentos;

namespace QuabeLor.SIGE3.Reports.Financeiros.CartaPendentes
{
    public class TDocumento
    {
        Documento _d;

        public TDocumento(Documento d)
        {
            this._d = d;
        }
        public Documento Documento
        {
            get { return _d; }
            set { _d = value; }
        }
        

        public string NomeDocumento
        {
            get { return _d.Descricao; }
        }
        public string Data
        {
            get
            {
                return MioConv.DateToStr(_d.Data, "");
            }
        }

        public string DataVencimento
        {
            get
            {
                return MioConv.DateToStr(_d.DataVencimento, "");
            }
        }
        
        public string TotalDocumento
        {
            get
            {
                return MioConv.MoneyToStr(_d.TotalComIva);
            }
        }

        /// <summary>
        /// Total reads Totais.TotalComIva, while TotalDocumento formats the document's own
        /// TotalComIva property, so the two come from different properties.
        /// </summary>
        public decimal Total
        {
            get
            {
                return _d.Totais.TotalComIva;
            }
        }
        /// <summary>
        /// The outstanding amount is recomputed through GetPorPagarEcludingExtornos on every
        /// access. ValorEmFaltastr formats this same value with MioConv.ToStr rather than
        /// MoneyToStr.
        /// </summary>
        public decimal ValorEmFalta
        {
            get
            {
                return _d.GetPorPagarEcludingExtornos();
            }
        }
        public string ValorEmFaltastr
        {
            get
            {                
                return MioConv.ToStr(ValorEmFalta);
            }
        }
        public void AddRow(Documento d)
        {
            
        }
    }
}
