/*
 * Prints a one-page activation request: client and installer details, a title, the request key
 * passed in, the computer's details, a signature line and a footer. Run builds the report with an
 * empty report name and calls Print. PrintPage is the ReportPage override: it stores the Draw in
 * d, resets y to y0, then sets fonts and writes each line through the Txt and TxtL helpers, which
 * share d, y and the layout fields. Txt moves y down one line after drawing; TxtL leaves y
 * unchanged, so the next call draws on the same row.
 */
namespace Quabelor.Licence
{
    using QuabeLor.Print;
    using QuabeLor.Print.Reports;
    using QuabeLor.Strings;
    using System;

    internal class RptPedidoActivacao : ReportPage
    {
        /// <summary>
        /// Only PrintPage assigns d, and Txt and TxtL use it, so the helpers must not run before
        /// PrintPage.
        /// </summary>
        private Draw d;
        /// <summary>
        /// Current vertical position: PrintPage sets it to y0 and each Txt call adds yy.
        /// </summary>
        private int y;
        private string _NomeCliente = "";
        private string _Morada = "";
        private string _Telefone = "";
        private string _Fax = "";
        private string _NIF = "";
        private string _Instalador = "";
        private string _NomeComputador = "";
        private string _SistemaOP = "";
        private string _IP = "";
        private string _Processador = "";
        private string _TipoSistema = "";
        private string _pedidoactivacao = "";
        private string _NomeRegisto = "";
        /// <summary>
        /// Line height. Starting from y0 = 20, the first Txt line draws at 20, the second at 25 and
        /// the tenth at 65.
        /// </summary>
        private int yy = 5;
        /// <summary>
        /// x0 is added to every horizontal offset, and xx is the width at offset zero. A call with
        /// offset x gets width xx - x, so Txt(40, ...) draws at 75 with width 140.
        /// </summary>
        private int x0 = 0x23;
        private int y0 = 20;
        private int xx = 180;

        public RptPedidoActivacao(ReportSettings settings, string reportName, string pedidoactivacao, string NomeComputador, string SistemaOp, string IP, string Processador, string NomeCliente, string Morada, string Telefone, string Fax, string NIF, string Instalador, string TipoSistema, string NomeRegisto) : base(settings, reportName)
        {
            this._NomeCliente = NomeCliente;
            this._Morada = Morada;
            this._Telefone = Telefone;
            this._Fax = Fax;
            this._NIF = NIF;
            this._Instalador = Instalador;
            this._NomeComputador = NomeComputador;
            this._SistemaOP = SistemaOp;
            this._IP = IP;
            this._Processador = Processador;
            this._TipoSistema = TipoSistema;
            this._pedidoactivacao = pedidoactivacao;
            this._NomeRegisto = NomeRegisto;
        }

        public static void Run(ReportSettings settings, string pedidoactivacao, string NomeComputador, string SistemaOp, string IP, string Processador, string NomeCliente, string Morada, string Telefone, string Fax, string NIF, string Instalador, string TipoSistema, string NomeRegisto)
        {
            new RptPedidoActivacao(settings, "", pedidoactivacao, NomeComputador, SistemaOp, IP, Processador, NomeCliente, Morada, Telefone, Fax, NIF, Instalador, TipoSistema, NomeRegisto).Print();
        }

        /// <summary>
        /// pagina is not read, and the footer's page label is the fixed text "1/1".
        /// </summary>
        protected override void PrintPage(Draw draw, int pagina)
        {
            this.d = draw;
            // Resetting y here starts every printed page at the top, not where the previous print
            // ended.
            this.y = this.y0;
            this.d.FontSet(10f);
            this.d.FontBold();
            this.Txt(this._NomeCliente);
            this.d.FontNormal();
            this.d.FontSet(9f);
            this.Txt(this._Morada);
            // TxtL does not advance y, so the fax on the next line shares this row with the phone
            // number, 40 units to the right.
            this.TxtL(MioResources.Tel_ + " " + this._Telefone);
            this.Txt(40, " " + MioResources.Fax_ + " " + this._Fax);
            this.Txt(MioResources.NCont_ + " " + this._NIF);
            this.Txt(MioResources.DadosInstalador_ + " " + this._Instalador);
            // Txt with an empty string draws nothing visible and only moves y down one line, so
            // these calls make vertical spacing.
            this.Txt("");
            this.Txt("");
            this.d.FontSet(14f);
            this.d.FontBold();
            this.Txt(50, MioResources.PedidoActivacao);
            this.d.FontNormal();
            this.d.FontSet(9f);
            this.Txt("");
            this.Txt("");
            this.d.FontBold();
            this.Txt(this._NomeCliente + ",");
            this.d.FontNormal();
            this.Txt(MioResources.VemFornecerDadosParaGeracaoChaveActivacaoSoftware + " " + this._TipoSistema + ".");
            this.Txt("");
            this.Txt("");
            this.d.FontBold();
            this.Txt(MioResources.ChavePedido);
            this.d.FontNormal();
            this.Txt("");
            this.Txt(this._pedidoactivacao);
            this.Txt("");
            this.d.FontBold();
            this.Txt(MioResources.DetalhesComputador);
            this.d.FontNormal();
            this.Txt("");
            // Each label is drawn with TxtL, and its value is drawn with Txt at offset 30 on the
            // same row. Only the Txt call then moves to the next line.
            this.TxtL(MioResources.NomeComputador_ + " ");
            this.Txt(30, this._NomeComputador);
            this.TxtL(MioResources.SistemaOperativo_ + " ");
            this.Txt(30, this._SistemaOP);
            this.TxtL(MioResources.EnderecoIP + ": ");
            this.Txt(30, this._IP);
            this.TxtL(MioResources.Processador_ + " ");
            this.Txt(30, this._Processador.Trim());
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt(50, "________________________");
            this.Txt(50, "          " + MioResources.PeloCliente);
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            this.Txt("");
            // A long underscore line separates the body from the footer, which uses the smaller
            // 7-point font.
            this.Txt("________________________________________________________________________________");
            this.d.FontSet(7f);
            string[] strArray = new string[] { this._TipoSistema, " ", MioResources.LicenciadoA, " ", this._NomeRegisto };
            this.TxtL(string.Concat(strArray));
            this.Txt(130, MioResources.Pagina + ": 1/1");
            // The print time comes from DateTime.Now at the moment the page is drawn.
            this.Txt(MioResources.Impressao + ": " + DateTime.Now);
            strArray = new string[] { " Northwind Serviços de electrónica, Lda ", MioResources.Tel_, " +351 200 000 000", MioResources.Fax_, " +351 200 000 001" };
            this.TxtL(string.Concat(strArray));
            this.Txt(100, " www.vendor.example  info@vendor.example");
        }

        private void Txt(string s)
        {
            this.Txt(0, s);
        }

        private void Txt(int x, string s)
        {
            // Offset x moves the start right by x, and the third argument shrinks by the same x,
            // so x0 + x plus xx - x always equals x0 + xx.
            this.d.TextVC(this.x0 + x, this.y, this.xx - x, this.yy, s);
            this.y += this.yy;
        }

        private void TxtL(string s)
        {
            this.TxtL(0, s);
        }

        private void TxtL(int x, string s)
        {
            // This is the same draw call as in Txt, but y stays as it is.
            this.d.TextVC(this.x0 + x, this.y, this.xx - x, this.yy, s);
        }
    }
}
