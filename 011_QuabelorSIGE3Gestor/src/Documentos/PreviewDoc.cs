/*
 * Previews a numbered document with printer settings for two collated copies, choosing the A5
 * layout when that parameter is on, otherwise a layout picked by document type.
 */
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Print;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Documentos
{
    public static class PreviewDoc
    {
        public static void Run(Documento Doc)
        {
            // Null documents and number 0 are skipped without any message.
            if (Doc != null && Doc.Num != 0)
            {
                // The dialog is never shown; it only supplies the PrinterSettings.
                PrintDialog pd = new PrintDialog();
                pd.PrinterSettings.Copies = 2;
                pd.PrinterSettings.Collate = true;
                Doc.Correcao = true;
                // A5 overrides the type check, so suspended-sale documents also get the A5 layout.
                if (MioApplication.SIGE.Params.Documento.DocumentPrintA5)
                {
                    NewDocumento_PrintA5.Print2(Doc, new ReportSettings(pd.PrinterSettings, true, SettingsTipos.PreviewReport));

                }
                else
                {
                    if (Doc.TipoDocumentoTipo == QuabeLor.Types.Enums2.TiposDocumento.TalaoVendaSuspensa)
                        PrintTalaoVendaSuspensa.Print(Doc, new ReportSettings(pd.PrinterSettings, true, SettingsTipos.PreviewReport));
                    else
                        NewDocumento_Print.Print2(Doc, new ReportSettings(pd.PrinterSettings, true, SettingsTipos.PreviewReport));
                }
            }
        }
    }
}
