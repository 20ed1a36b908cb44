/*
 * Exports the documents of a chosen date range into fixed-format accounting files, one file per
 * document kind. cExportar_Click checks the range. It then calls ExportDocumentos for invoices,
 * credit notes and debit notes, and three more times for receipts split by payment plan code,
 * writing each result to the configured export folder. Receipts go into subfolders.
 * ExportDocumentos loads and filters the period's documents, then adds a header line per document
 * followed by debit/credit movement lines, whose account codes come from GetCodigoConvertido,
 * GetCodigoPlanoConvertido and PlanoCC records. The work runs on the UI thread and reports
 * progress through ActualizarPB.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

#endregion

namespace QuabeLor.Partners.F3M
{
    /// <summary>
    /// Modal dialog with a start and end date picker, a progress bar with a caption, and
    /// Exportar/Cancelar buttons; Run is the entry point.
    /// </summary>
    public class frmExportacaoF3M : Form
    {
        private CGroupBox cGroupBox1;
        private CButton cCancelar;
        private CButton cExportar;
        private CalteviaLabel calteviaLabel4;
        /// <summary>
        /// Progress bar whose Maximum and Value are set only through ActualizarPB.
        /// </summary>
        private CalteviaProgressBar pb;
        /// <summary>
        /// Caption showing the description of the document currently being exported.
        /// </summary>
        private CalteviaLabel lInfo;
        private CalteviaLabel lbDe;
        private CalteviaLabel lbA;
        private CalteviaDateTimePicker calteviaDPfim;
        private CalteviaDateTimePicker calteviaDPInicio;
        /// <summary>
        /// Designer container for the CGroupBox and CButton controls; released in Dispose.
        /// </summary>
        private IContainer components = null;

        public frmExportacaoF3M()
        {
            InitializeComponent();
            // Replaces the fixed title set in InitializeComponent with the localized resource
            // text.
            Text = CalteviaResources.Exportacao + " F3M";

            // Must run after InitializeComponent, because it writes to the date pickers that
            // method creates.
            InitForm();
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, either after a successful export or through the
        /// Cancel button.
        /// </summary>
        public static void Run()
        {
            var frm = new frmExportacaoF3M();
            frm.ShowDialog();
        }

        /// <summary>
        /// Start defaults to two days ago and is replaced by the stored LastSyncF3M value if one
        /// exists. End defaults to yesterday, the latest date that passes the end-date check in
        /// cExportar_Click.
        /// </summary>
        private void InitForm()
        {
            calteviaDPInicio.Value = DateTime.Now.AddDays(-2);
            var d = ConfigParamList.GetByChave("LastSyncF3M");
            if (d != null) calteviaDPInicio.Value = MioConv.ToDate(d.Valor);
            calteviaDPfim.Value = DateTime.Now.AddDays(-1);
        }

        /// <summary>
        /// Saves today's date as text under LastSyncF3M, creating the parameter on first use, so
        /// that InitForm can offer it as the next start date.
        /// </summary>
        private void UpdateLastDate()
        {
            var d = ConfigParamList.GetByChave("LastSyncF3M");
            if (d == null)
            {
                d = new ConfigParam(Sige3AppBase.Database);
                d.Chave = "LastSyncF3M";
            }
            // DateTime.ToString uses the current culture's format, so reading it back through
            // MioConv.ToDate relies on the same culture.
            d.Valor = DateTime.Now.Date.ToString();
            d.UpdateOrInsert();
        }

        private void cExportar_Click(object sender, EventArgs e)
        {
            // The end date must be strictly before today's date from Sige3AppBase.Now. For
            // example, if today is the 10th, an end of the 10th is rejected and the 9th is
            // accepted.
            if (calteviaDPfim.Value.Date >= Sige3AppBase.Now.Date)
            {
                MessageBox.Show("Data de fim inválida");
                return;
            }
            if (calteviaDPInicio.Value.Date > calteviaDPfim.Value.Date)
            {
                MessageBox.Show("Datas de exportação inválidas");
                return;
            }
            // Both dates must share a year because ExportDocumentos writes a single year, taken
            // from the start date, into each file header.
            if (calteviaDPInicio.Value.Year != calteviaDPfim.Value.Year)
            {
                MessageBox.Show("Datas têm de ser do mesmo ano");
                return;
            }

            // Each export is written under the configured path, with a per-kind code ("0", "1",
            // "2", ...) passed to GetFileName together with the current time and destination
            // institution. Encoding.Default is the system ANSI code page on .NET Framework.
            var fact = ExportDocumentos(F3MDocumentoTipos.Facturas);
            if (fact != null) File.WriteAllLines(Path.Combine(Business.CalteviaApplication.SIGE.Params.Integracoes.F3MCaminhoExportacao, fact.GetFileName("0", DateTime.Now, Business.CalteviaApplication.SIGE.Params.Integracoes.F3MInstituicaoDestino)), fact.GetToFile(), Encoding.Default);
            var nc = ExportDocumentos(F3MDocumentoTipos.NotaCredito);
            if (nc != null) File.WriteAllLines(Path.Combine(Business.CalteviaApplication.SIGE.Params.Integracoes.F3MCaminhoExportacao, nc.GetFileName("1", DateTime.Now, Business.CalteviaApplication.SIGE.Params.Integracoes.F3MInstituicaoDestino)), nc.GetToFile(), Encoding.Default);
            var nd = ExportDocumentos(F3MDocumentoTipos.NotaDebito);
            if (nd != null) File.WriteAllLines(Path.Combine(Business.CalteviaApplication.SIGE.Params.Integracoes.F3MCaminhoExportacao, nd.GetFileName("2", DateTime.Now, Business.CalteviaApplication.SIGE.Params.Integracoes.F3MInstituicaoDestino)), nd.GetToFile(), Encoding.Default);
            // Receipts are exported once per plan code. Each run keeps only receipts whose
            // GetPlanoPagamento result equals the code passed in, and the output goes to a
            // subfolder of the export path.
            var rec = ExportDocumentos(F3MDocumentoTipos.Recibo, "111");
            if (rec != null)
            {
                var dir = Path.Combine(Business.CalteviaApplication.SIGE.Params.Integracoes.F3MCaminhoExportacao, "111");
                // The subfolder is created if missing; otherwise File.WriteAllLines would throw
                // DirectoryNotFoundException.
                if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                File.WriteAllLines(Path.Combine(dir, rec.GetFileName("4", DateTime.Now, Business.CalteviaApplication.SIGE.Params.Integracoes.F3MInstituicaoDestino)), rec.GetToFile(), Encoding.Default);
            }
            var rec114 = ExportDocumentos(F3MDocumentoTipos.Recibo, "124");
            if (rec114 != null)
            {
                var dir = Path.Combine(Business.CalteviaApplication.SIGE.Params.Integracoes.F3MCaminhoExportacao, "114");
                if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                File.WriteAllLines(Path.Combine(dir, rec114.GetFileName("3", DateTime.Now, Business.CalteviaApplication.SIGE.Params.Integracoes.F3MInstituicaoDestino)), rec114.GetToFile(), Encoding.Default);
            }
            var rec16 = ExportDocumentos(F3MDocumentoTipos.Recibo, "126");
            if (rec16 != null)
            {
                var dir = Path.Combine(Business.CalteviaApplication.SIGE.Params.Integracoes.F3MCaminhoExportacao, "116");
                if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                File.WriteAllLines(Path.Combine(dir, rec114.GetFileName("3", DateTime.Now, Business.CalteviaApplication.SIGE.Params.Integracoes.F3MInstituicaoDestino)), rec16.GetToFile(), Encoding.Default);
            }
            MessageBox.Show(CalteviaResources.OperacaoEfectuadaComSucesso);
            Close();
        }

        /// <summary>
        /// Builds one export file for a document kind. For receipts, planoPlagamento selects which
        /// payment plan's receipts are kept; the other kinds ignore it. The method marks documents
        /// it touches: it removes zero-price lines and zero-value payments from the loaded
        /// documents.
        /// </summary>
        private F3MFicheiro ExportDocumentos(F3MDocumentoTipos tipo, string planoPlagamento = "")
        {
            var f = new F3MFicheiro();
            var lc = new DocumentoList(Sige3AppBase.Database);
            // The end bound is moved to 23:59:59 so that documents issued at any time on the last
            // day fall inside the period.
            lc.SelectByPeriodo(new DatePeriod(calteviaDPInicio.Value.Date, new DateTime(calteviaDPfim.Value.Date.Year, calteviaDPfim.Value.Date.Month, calteviaDPfim.Value.Date.Day, 23, 59, 59)));
            // Documents with refUtilizador above zero, documents of the public client and
            // documents not in the Integrado status are never exported.
            lc.RemoveAll(p => p.refUtilizador > 0 || p.refTerceiro == Business.CalteviaApplication.SIGE.Params.ClientePublico.ID || p.Status != DocumentoStatus.Integrado);
            // Narrows the list to the document types of the requested kind. Receipts include
            // reversal receipts, and invoices include simplified invoices.
            switch (tipo)
            {
                case F3MDocumentoTipos.Facturas:
                    lc.RemoveAll(p => p.TipoDocumentoTipo != TiposDocumento.Factura && p.TipoDocumentoTipo != TiposDocumento.FaturaSimplificada);
                    break;
                case F3MDocumentoTipos.NotaCredito:
                    lc.RemoveAll(p => p.TipoDocumentoTipo != TiposDocumento.NotaCredito);
                    break;
                case F3MDocumentoTipos.NotaDebito:
                    lc.RemoveAll(p => p.TipoDocumentoTipo != TiposDocumento.NotaDebito);
                    break;
                case F3MDocumentoTipos.Recibo:
                    lc.RemoveAll(p => p.TipoDocumentoTipo != TiposDocumento.Recibo && p.TipoDocumentoTipo != TiposDocumento.RECIBOESTORNO);
                    break;
                default:
                    break;
            }
            // The progress maximum is the count after filtering. Each loop pass then sets the
            // value to ct + 1, so it reaches the maximum on the last document.
            ActualizarPB(lc.Count, 0, "A exportar documentos");
            // The header year comes from the start date, which cExportar_Click forces to equal the
            // end date's year.
            f.SetHeader(Business.CalteviaApplication.SIGE.Params.Integracoes.F3MInstituicaoDestino, calteviaDPInicio.Value.Year);

            // ct indexes the list, and non-receipt headers are numbered ct + 1. t numbers
            // plan-"111" receipts and tr numbers the other receipts. i holds the current receipt
            // header number used by its movement lines.
            var i = 0;
            var t = 0;
            var tr = 0;
            var ct = 0;
            // A while loop with a manual index. Every path, including the continue for other plan
            // codes, must increment ct or the loop never ends.
            while (ct < lc.Count)
            {
                var itm = lc[ct] as Documento;
                ActualizarPB(lc.Count, ct + 1, itm.Descricao);
                var id = "";
                // With dependents, id is "900" plus the group code from GetValenciaUtilizador. For
                // example, a single dependent whose class that school year has refCiclo 201 gives
                // "900201". Without dependents, the fixed "900301" is used.
                if (itm.Terceiro != null && itm.Terceiro.Dependentes.Count > 0)
                    id = "900" + GetValenciaUtilizador(itm.Terceiro.Dependentes, itm.Data);
                else
                    id = "900301";
                
                #region Pagamento
                if (itm.TipoDocumentoTipo == TiposDocumento.Recibo || itm.TipoDocumentoTipo == TiposDocumento.RECIBOESTORNO)
                {
                    // A receipt with a zero total produces no lines at all, yet still advances ct.
                    if (itm.Total != 0)
                    {
                        // GetPlanoPagamento also removes zero-value payments from itm.Pagamentos,
                        // so the later loop works on the reduced list.
                        var plano = GetPlanoPagamento(itm.Pagamentos);
                        if (plano != planoPlagamento)
                        {
                            ct++;
                            continue;
                        }
                        // Plan "111" receipts use journal "C" and counter t; the others use "B"
                        // and tr. Within one call only one of the two counters advances, because
                        // the filter above keeps a single plan code.
                        if (planoPlagamento == "111")
                        {
                            // The line count passed here is taken before the zero-price lines are
                            // removed a few steps below.
                            f.AddLineDocumento(++t, itm.Data.Year, itm.Data.Month, itm.Data.Day, itm.InvoiceNo, itm.Total, itm.Linhas.Count, GetTipoDocumento(itm.TipoDocumentoTipo), "C");
                            i = t;
                        }
                        else
                        {
                            f.AddLineDocumento(++tr, itm.Data.Year, itm.Data.Month, itm.Data.Day, itm.InvoiceNo, itm.Total, itm.Linhas.Count, GetTipoDocumento(itm.TipoDocumentoTipo), "B");
                            i = tr;
                        }
                        // For a reversal, every D/C flag below is swapped. Amounts are passed
                        // through Math.Abs, so the direction is carried only by the flags.
                        var extorno = itm.IsTipoExtorno();
                        itm.Linhas.RemoveAll(p => p.PrecoUnitario == 0);
                        var tc = 1;
                        // With no payments, the full total is booked as two lines: the third
                        // party's converted account, then account "111" labelled Numerario.
                        if (itm.Pagamentos.Count == 0)
                        {
                            f.AddLineM(i, tc, itm.InvoiceNo, GetCodigoConvertido(itm.Terceiro, itm.Data), id, extorno ? "D" : "C", extorno ? "C" : "D", Math.Abs(itm.Total), itm.InvoiceNo, "0111");
                            tc++;
                            f.AddLineM(i, tc, "Numerario", "111", id, extorno ? "C" : "D", extorno ? "D" : "C", Math.Abs(itm.Total), itm.InvoiceNo, "");
                        }
                        else
                        {
                            itm.Pagamentos.RemoveAll(p => p.ValorEntregue == 0);
                            foreach (var pg in itm.Pagamentos)
                            {
                                f.AddLineM(i, tc, itm.InvoiceNo, GetCodigoConvertido(itm.Terceiro, itm.Data), id, extorno ? "D" : "C", extorno ? "C" : "D", Math.Abs(pg.Total), itm.InvoiceNo, "0111");
                                tc++;
                                if (pg.Modo != null && pg.Modo.TipoEnum != ModoPagamentoTipos.Dinheiro)
                                {
                                    if (pg.Modo.Nome == "Multibanco")
                                        f.AddLineM(i, tc, pg.PlanoNome, "124", id, extorno ? "C" : "D", extorno ? "D" : "C", Math.Abs(pg.Total), itm.InvoiceNo, "");
                                    else
                                        f.AddLineM(i, tc, pg.PlanoNome, "126", id, extorno ? "C" : "D", extorno ? "D" : "C", Math.Abs(pg.Total), itm.InvoiceNo, "");
                                }
                                else
                                    f.AddLineM(i, tc, pg.PlanoNome, "111", id, extorno ? "C" : "D", extorno ? "D" : "C", Math.Abs(pg.Total), itm.InvoiceNo, "");
                                tc++;
                            }
                        }
                    }
                }
                #endregion
                else
                {
                    // Invoice and note headers are numbered by list position and use the
                    // configured journal code. The line count is taken before zero-price lines are
                    // removed on the next lines.
                    f.AddLineDocumento(ct + 1, itm.Data.Year, itm.Data.Month, itm.Data.Day, itm.InvoiceNo, itm.Total, itm.Linhas.Count, GetTipoDocumento(itm.TipoDocumentoTipo), CalteviaApplication.SIGE.Params.Integracoes.F3MCodigoDiario);
                    var extorno = itm.IsTipoExtorno();
                    itm.Linhas.RemoveAll(p => p.PrecoUnitario == 0);
                    var tc = 1;
                    for (int j = 0; j < itm.Linhas.Count; j++)
                    {
                        var l = itm.Linhas[j];

                        // Discount lines produce no movement line.
                        if (l.Tipo == DocumentoLinhaTipos.Desconto)
                            continue;

                        // Revenue and VAT account codes come from the product's PlanoProfile and
                        // stay empty when there is no product or profile.
                        var ccOr = "";
                        if (l.Produto != null && l.Produto.PlanoProfile != null)
                            ccOr = l.Produto.PlanoProfile.CodPlanoVenda;
                        var ccIva = "";
                        if (l.Produto != null && l.Produto.PlanoProfile != null)
                            ccIva = l.Produto.PlanoProfile.CodPlanoVendaIva;
                        // A taxed line is split into net and VAT amounts. For example, TotalSemIva
                        // 100 and TotalComIva 123 give 100 on ccOr and 23 on ccIva. An untaxed
                        // line books TotalComIva once. The flag is "C", or "D" for a reversal.
                        if (l.IvaTaxa > 0)
                        {
                            f.AddLineM(ct + 1, tc, l.Descricao, ccOr, id, extorno ? "D" : "C", "", Math.Abs(l.TotalSemIva), itm.InvoiceNo, "");
                            tc++;
                            f.AddLineM(ct + 1, tc, l.Descricao, ccIva, id, extorno ? "D" : "C", "", Math.Abs(l.TotalComIva - l.TotalSemIva), itm.InvoiceNo, "");
                        }
                        else
                            f.AddLineM(ct + 1, tc, l.Descricao, ccOr, id, extorno ? "D" : "C", "", Math.Abs(l.TotalComIva), itm.InvoiceNo, "");
                        tc++;
                    }
                    // The counter-entries come from the document's PlanoCC records. Normal
                    // documents keep the positive values and reversals keep the negative ones.
                    // Each is booked with the flag opposite to the sales lines, as an absolute
                    // value.
                    var lplc = new PlanoCCList(Sige3AppBase.Database);
                    lplc.SelectByDocumento(itm);
                    if (!extorno) lplc.RemoveAll(p => p.Valor <= 0);
                    else lplc.RemoveAll(p => p.Valor >= 0);
                    foreach (var plc in lplc)
                    {
                        f.AddLineM(ct + 1, tc, plc.PlanoNome, GetCodigoPlanoConvertido(plc, itm.Data), id, extorno ? "C" : "D", "", Math.Abs(plc.Valor), itm.InvoiceNo, "");
                        tc++;
                    }
                }
                ct++;
            }
            // f is returned even when no document passed the filters, in which case it holds only
            // the header.
            return f;
        }

        /// <summary>
        /// Orders by date with the CalteviaCompare.Dates result negated, so the direction is
        /// reversed; documents from the same day fall back to ComparaNumero.
        /// </summary>
        private int ComparaDia(Documento d1, Documento d2)
        {
            var dia = CalteviaCompare.Dates(d1.Data, d2.Data);
            if (dia == 0) return ComparaNumero(d1, d2);
            else return -dia;
        }

        /// <summary>
        /// Plain ascending comparison of Num, returning -1, 0 or 1.
        /// </summary>
        private int ComparaNumero(Documento d1, Documento d2)
        {
            if (d1.Num == d2.Num) return 0;
            else if (d1.Num < d2.Num) return -1;
            else return 1;
        }

        /// <summary>
        /// Account for a PlanoCC line. It returns an empty string without a plan, and the plan's
        /// own code unless the plan has exactly one third party. A single non-Encarregado dependent
        /// gives the fixed "2117709999". A third-party code longer than four characters keeps the
        /// plan code. Otherwise the code is built: "2117" + cycle digit + "0" + code padded to
        /// four, so code "37" with two dependents gives "2117000037".
        /// </summary>
        private string GetCodigoPlanoConvertido(PlanoCC cc, DateTime data)
        {
            if (cc == null || cc.Plano == null)
                return "";
            else if (cc.Plano.Terceiros.Count != 1)
                return cc.PlanoCodigo;
            else if (cc.Plano.Terceiros[0] != null)
            {
                if (cc.Plano.Terceiros[0].Dependentes.Count == 1 && cc.Plano.Terceiros[0].Dependentes[0].Tipo != UtilizadorTipos.Encarregado)
                    return "2117709999";
                else if (cc.Plano.Terceiros[0].Codigo.Length > 4)
                    return cc.PlanoCodigo;
                else
                    return "2117" + GetCodigoUtilizador(cc.Plano.Terceiros[0].Dependentes, data) + "0" + cc.Plano.Terceiros[0].Codigo.PadLeft(4, '0');
            }
            else
                return "0000000000";
        }

        /// <summary>
        /// Same rules as GetCodigoPlanoConvertido, applied to a third party directly. A code longer
        /// than four characters returns the third party's Conta code, and a null third party gives
        /// "0000000000".
        /// </summary>
        private string GetCodigoConvertido(Terceiro terceiro, DateTime data)
        {
            if (terceiro != null)
            {
                if (terceiro.Dependentes.Count == 1 && terceiro.Dependentes[0].Tipo != UtilizadorTipos.Encarregado)
                    return "2117709999";
                else if (terceiro.Codigo.Length > 4)
                    return terceiro.Conta.Codigo;
                else
                    return "2117" + GetCodigoUtilizador(terceiro.Dependentes, data) + "0" + terceiro.Codigo.PadLeft(4, '0');
            }
            else
                return "0000000000";
        }

        /// <summary>
        /// One-digit cycle code for the only user in the list, or "0" when there is not exactly one
        /// user, no matching school year, no class row, or an unmapped cycle. All school years are
        /// reloaded on every call.
        /// </summary>
        private string GetCodigoUtilizador(UtilizadorList ul, DateTime data)
        {
            if (ul.Count != 1)
                return "0";
            else 
            {
                var al = new AnoLectivoList(Sige3AppBase.Database);
                al.SelectAll();
                // Compares full timestamps. A date with a time of day later than Fim's time on the
                // last day is therefore outside, unlike the day-based test in
                // GetValenciaUtilizador.
                var ano = al.Find(p => p.Inicio <= data && p.Fim >= data);
                if (ano == null)
                    return "0";
                else
                {
                    var tl = new TurmaList(Sige3AppBase.Database);
                    // Only the first class row returned for that user and year decides the cycle.
                    tl.SelectRowByUtilizador(ul[0].UtilizadorID, ano.ID);
                    if (tl.Count == 0)
                        return "0";
                    else
                    {
                        switch(tl[0].refCiclo)
                        {
                            case 101:
                                return "1";
                            case 701:
                                return "2";
                            case 201:
                                return "4";
                            case 301:
                                return "5";
                            case 401:
                                return "6";
                            default:
                                return "0";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Three-digit group code with "103" as the fallback for every failure case; cycles 501 and
        /// 601 give "000". The year test is Inicio.Date &lt;= data &lt; Fim.Date + 1 day, so with
        /// Fim on 30 June, a document at 15:00 on 30 June still matches.
        /// </summary>
        private string GetValenciaUtilizador(UtilizadorList ul, DateTime data)
        {
            if (ul.Count != 1) return "103";
            else
            {
                var al = new AnoLectivoList(Sige3AppBase.Database);
                al.SelectAll();
                var ano = al.Find(p => p.Inicio.Date <= data && p.Fim.Date.AddDays(1) > data);
                if (ano == null)
                    return "103";
                else
                {
                    var tl = new TurmaList(Sige3AppBase.Database);
                    tl.SelectRowByUtilizador(ul[0].UtilizadorID, ano.ID);
                    if (tl.Count == 0)
                        return "103";
                    else
                    {
                        switch (tl[0].refCiclo)
                        {
                            case 101:
                                return "102";
                            case 701:
                                return "101";
                            case 201:
                                return "201";
                            case 301:
                                return "202";
                            case 401:
                                return "203";
                            case 501:
                                return "000";
                            case 601:
                                return "000";
                            default:
                                return "103";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True as soon as any payment has a mode other than cash; payments without a mode are
        /// skipped.
        /// </summary>
        private bool IsTransferencia(DocumentoPagamentoList l)
        {
            foreach (var p in l)
                if (p.Modo != null && p.Modo.TipoEnum != ModoPagamentoTipos.Dinheiro)
                    return true;
            return false;
        }

        /// <summary>
        /// Removes zero-value payments from the caller's list, then decides from the first
        /// remaining payment only: "124" for Multibanco, "126" for other non-cash modes, "111" for
        /// cash or no mode. An empty list also gives "111".
        /// </summary>
        private string GetPlanoPagamento(DocumentoPagamentoList l)
        {
            if (l.Count > 0)
            {
                l.RemoveAll(p => p.ValorEntregue == 0);
                foreach (var pag in l)
                {
                    if (pag.Modo != null && pag.Modo.TipoEnum != ModoPagamentoTipos.Dinheiro)
                    {
                        if (pag.Modo.Nome == "Multibanco")
                            return "124";
                        else
                            return "126";
                    }
                    return "111";
                }
            }
            return "111";
        }

        /// <summary>
        /// Three-letter code written in each header line; types outside the four export kinds map
        /// to an empty string.
        /// </summary>
        private string GetTipoDocumento(TiposDocumento tiposDocumento)
        {
            switch (tiposDocumento)
            {
                case TiposDocumento.Recibo:
                case TiposDocumento.RECIBOESTORNO:
                    return "REC";
                case TiposDocumento.NotaCredito:
                    return "NCR";
                case TiposDocumento.NotaDebito:
                    return "NDE";
                case TiposDocumento.Factura:
                case TiposDocumento.FaturaSimplificada:
                    return "FCT";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Delegate matching ActualizarPB, used to marshal the call onto the UI thread.
        /// </summary>
        private delegate void PBCenas(int total, int qtd, string msg);

        /// <summary>
        /// When called off the UI thread, Invoke re-runs this method synchronously on it. Otherwise
        /// DoEvents lets the form repaint during the long export loop, which runs inside the click
        /// handler. Maximum is set before Value so that the new value never exceeds an old, smaller
        /// maximum, which would throw.
        /// </summary>
        public void ActualizarPB(int total, int qtd, string msg)
        {
            if (pb.InvokeRequired)
            {                
                pb.Invoke(new PBCenas(ActualizarPB), new object[] { total, qtd, msg });
            }
            else
            {
                Application.DoEvents();
                pb.Maximum = total;
                pb.Value = qtd;
                lInfo.Text = msg;
            }
        }

        /// <summary>
        /// Standard designer pattern: managed components are disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Cancelar closes the modal dialog through its DialogResult, and only
        /// Exportar has a Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cGroupBox1 = new CGroupBox(this.components);
            this.cCancelar = new CButton(this.components);
            this.cExportar = new CButton(this.components);
            this.calteviaLabel4 = new CalteviaLabel();
            this.pb = new CalteviaProgressBar();
            this.lInfo = new CalteviaLabel();
            this.lbDe = new CalteviaLabel();
            this.lbA = new CalteviaLabel();
            this.calteviaDPfim = new CalteviaDateTimePicker();
            this.calteviaDPInicio = new CalteviaDateTimePicker();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cCancelar);
            this.cGroupBox1.Controls.Add(this.cExportar);
            this.cGroupBox1.Dock = DockStyle.Bottom;
            this.cGroupBox1.Location = new Point(0, 126);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new Size(419, 64);
            this.cGroupBox1.TabIndex = 17;
            this.cGroupBox1.TabStop = false;
            // 
            // cCancelar
            // 
            this.cCancelar.AutoDisable = true;
            this.cCancelar.DialogResult = DialogResult.Cancel;
            this.cCancelar.Hash = null;
            this.cCancelar.Icone = null;
            this.cCancelar.iconeSize = 16;
            this.cCancelar.Location = new Point(304, 19);
            this.cCancelar.Name = "cCancelar";
            this.cCancelar.Size = new Size(87, 30);
            this.cCancelar.TabIndex = 1;
            this.cCancelar.Text = "Cancelar";
            this.cCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cCancelar.UseVisualStyleBackColor = true;
            // 
            // cExportar
            // 
            this.cExportar.AutoDisable = true;
            this.cExportar.Hash = null;
            this.cExportar.Icone = null;
            this.cExportar.iconeSize = 16;
            this.cExportar.Location = new Point(192, 19);
            this.cExportar.Name = "cExportar";
            this.cExportar.Size = new Size(89, 30);
            this.cExportar.TabIndex = 0;
            this.cExportar.Text = "Exportar";
            this.cExportar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cExportar.UseVisualStyleBackColor = true;
            this.cExportar.Click += new EventHandler(this.cExportar_Click);
            // 
            // calteviaLabel4
            // 
            this.calteviaLabel4.AutoEllipsis = true;
            this.calteviaLabel4.AutoSize = true;
            this.calteviaLabel4.DoNotTranslate = false;
            this.calteviaLabel4.IsTranslated = false;
            this.calteviaLabel4.Location = new Point(12, 55);
            this.calteviaLabel4.Name = "calteviaLabel4";
            this.calteviaLabel4.Size = new Size(57, 13);
            this.calteviaLabel4.TabIndex = 19;
            this.calteviaLabel4.Text = "Progresso:";
            // 
            // pb
            // 
            this.pb.Location = new Point(12, 71);
            this.pb.Name = "pb";
            this.pb.Size = new Size(395, 23);
            this.pb.TabIndex = 18;
            // 
            // lInfo
            // 
            this.lInfo.AutoEllipsis = true;
            this.lInfo.AutoSize = true;
            this.lInfo.DoNotTranslate = false;
            this.lInfo.IsTranslated = false;
            this.lInfo.Location = new Point(12, 97);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new Size(28, 13);
            this.lInfo.TabIndex = 20;
            this.lInfo.Text = "Info:";
            // 
            // lbDe
            // 
            this.lbDe.AutoEllipsis = true;
            this.lbDe.AutoSize = true;
            this.lbDe.DoNotTranslate = false;
            this.lbDe.IsTranslated = false;
            this.lbDe.Location = new Point(43, 23);
            this.lbDe.Name = "lbDe";
            this.lbDe.Size = new Size(24, 13);
            this.lbDe.TabIndex = 24;
            this.lbDe.Text = "De:";
            // 
            // lbA
            // 
            this.lbA.AutoEllipsis = true;
            this.lbA.AutoSize = true;
            this.lbA.DoNotTranslate = false;
            this.lbA.IsTranslated = false;
            this.lbA.Location = new Point(192, 23);
            this.lbA.Name = "lbA";
            this.lbA.Size = new Size(13, 13);
            this.lbA.TabIndex = 23;
            this.lbA.Text = "a";
            // 
            // calteviaDPfim
            // 
            this.calteviaDPfim.CustomFormat = "dd-MM-yyyy";
            this.calteviaDPfim.Format = DateTimePickerFormat.Custom;
            this.calteviaDPfim.Location = new Point(226, 19);
            this.calteviaDPfim.Name = "calteviaDPfim";
            this.calteviaDPfim.Size = new Size(92, 20);
            this.calteviaDPfim.TabIndex = 22;
            // 
            // calteviaDPInicio
            // 
            this.calteviaDPInicio.CustomFormat = "dd-MM-yyyy";
            this.calteviaDPInicio.Format = DateTimePickerFormat.Custom;
            this.calteviaDPInicio.Location = new Point(76, 19);
            this.calteviaDPInicio.Name = "calteviaDPInicio";
            this.calteviaDPInicio.Size = new Size(92, 20);
            this.calteviaDPInicio.TabIndex = 21;
            // 
            // frmExportacaoF3M
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(419, 190);
            this.Controls.Add(this.lbDe);
            this.Controls.Add(this.lbA);
            this.Controls.Add(this.calteviaDPfim);
            this.Controls.Add(this.calteviaDPInicio);
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.calteviaLabel4);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.cGroupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportacaoF3M";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Exportação F3M";
            this.cGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
