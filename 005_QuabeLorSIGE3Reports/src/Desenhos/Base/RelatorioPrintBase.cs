/*
 * Print front end for one Relatorio and its ReportSettings. Print, PrintPDF and
 * PrintPDFToByteArray each build a fresh ReportPageDesign from the parameters they receive, store
 * it in _rpd, and delegate the work to it. Exportar sends PDF through PrintPDF to a path chosen by
 * the user. Every other type goes to the static ReportPageDesign.Exportar with a new
 * ReportsInicializer. SaveDialog asks the user for a file path and returns "" when the dialog is
 * not confirmed.
 */
using System.Collections.Generic;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Relatorios.FilterForm;
using PdfSharp;
using System.Windows.Forms;
using QuabeLor.Print.Reports;
using QuabeLor.Relatorios.Classes;
using QuabeLor.Relatorios;
using QuabeLor.Strings;
using QuabeLor.Print;

namespace QuabeLor.SIGE3.Reports.Desenhos.Base
{
    public class RelatorioPrintBase
    {
        /// <summary>
        /// Replaced on every print call, so it holds only the design of the latest call.
        /// </summary>
        private ReportPageDesign<QuabeLor.Business.Relatorios.ReportsInicializer> _rpd;
        private ReportSettings _rs;
        private Relatorio _r;

        public RelatorioPrintBase(ReportSettings rs, Relatorio r)
        {
            _rs = rs;
            _r = r;
        }

        #region Print
        public void Print(FiltrosParametrosList parametros, List<int> lista)
        {
            _rpd = new ReportPageDesign<ReportsInicializer>(_r, _rs, parametros);
            _rpd.Print(false, lista);
        }
        #endregion

        #region Exportar
        public void Exportar(FiltrosParametrosList parametros, ExportDocumentoTipos tipo)
        {
            if (tipo == ExportDocumentoTipos.PDF)
            {
                // Passes a null page list. If the user cancels the dialog, the path is "", and
                // PrintPDF returns without printing anything.
                PrintPDF(parametros, null, SaveDialog(_r, tipo));
                return;
            }

            // Every non-PDF type reaches this line, and the dialog result is passed on without an
            // emptiness check.
            ReportPageDesign<ReportsInicializer>.Exportar(_r, parametros, tipo, new ReportsInicializer(), SaveDialog(_r, tipo));
        }

        public void PrintPDF(FiltrosParametrosList parametros, List<int> lista, string caminhonome)
        {
            // A null or empty path returns before any ReportPageDesign is built.
            if (string.IsNullOrEmpty(caminhonome)) return;
            _rpd = new ReportPageDesign<ReportsInicializer>(_r, _rs, parametros);
            // The page size is always A4.
            _rpd.PrintPDF(lista, caminhonome, PageSize.A4);
        }

        public byte[] PrintPDFToByteArray(FiltrosParametrosList parametros, List<int> lista)
        {
            _rpd = new ReportPageDesign<ReportsInicializer>(_r, _rs, parametros);
            return _rpd.PrintPDFToByteArray(lista, PageSize.A4);
        }


        #endregion

        #region Save dialog
        /// <summary>
        /// The filter, proposed file name and default extension depend on tipo, and every type
        /// other than CSV and PDF gets .txt. For example, a report whose Nome is X, exported as
        /// CSV, proposes X.csv.
        /// </summary>
        public static string SaveDialog(Relatorio r, ExportDocumentoTipos tipo)
        {
            string todosFicheiros = MioResources.Ficheiros;
            SaveFileDialog dg = new SaveFileDialog();
            dg.Title = MioResources.Exportar_relatorio;

            if (tipo == ExportDocumentoTipos.CSV)
            {
                dg.Filter = todosFicheiros + " CSV|*.csv";
                dg.FileName = r.Nome + ".csv";
                dg.DefaultExt = "csv";
            }
            else if (tipo == ExportDocumentoTipos.PDF)
            {
                dg.Filter = todosFicheiros + " PDF|*.pdf";
                dg.FileName = r.Nome + ".pdf";
                dg.DefaultExt = "pdf";
            }
            else
            {
                dg.Filter = todosFicheiros + " TXT|*.txt";
                dg.FileName = r.Nome + ".txt";
                dg.DefaultExt = "txt";
            }

            if (dg.ShowDialog() == DialogResult.OK)
                return dg.FileName;

            return "";
        }
        #endregion
    }
}
