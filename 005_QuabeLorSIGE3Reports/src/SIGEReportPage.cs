/*
 * Lays out one printed report page as three stacked bands: a header at the top, content supplied
 * by the caller below it, and a footer anchored to the bottom of the page. PrintPage drives the
 * bands in that fixed order, and the shared field y0 works as a vertical cursor that each band
 * reads and advances. Each optional part is a pair of events: one paints at the current cursor,
 * the other reports how much height it used, so callers can extend the page without subclassing.
 * The fixed header and footer blocks can each be switched off through a boolean property.
 */
using System;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using Config = QuabeLor.Business.Config;
using QuabeLor.Print.Reports;
using QuabeLor.Print;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports
{
    class SIGEReportPage : ReportPage
    {
        /// <summary>
        /// Vertical cursor in page units. It is reset at the start of every page and advanced by
        /// each band so the next band starts below it.
        /// </summary>
        int y0;
        ReportSettings _settings;


        public delegate void EventPaint(Draw draw, int x0, int y0, int xx);
        public delegate int EventGetHeight();
        public delegate void EventPaintPage(Draw draw, int x0, int y0, int xx, int pagina);

        bool _pageHeaderDefault = true;
        public SIGEReportPage(ReportSettings settings, string nome) : base(settings, nome)
        {
            // Fixed geometry for this layout: with marginX 18 and pageWidth 175, everything is
            // drawn between x = 18 and x = 193.
            pageWidth = 175;
            marginX = 18;
            marginY = 20;

            _settings = settings;
        }

        protected override void PrintPage(Draw draw, int pagina)
        {
            // The header must run before the content, because content is painted at whatever y0
            // the header leaves. The footer recomputes y0 from the page bottom, so it does not
            // depend on the content height.
            y0 = marginY;
            PageHeaderPaint(pagina);
            PageContentPaint(pagina);
            PageFooterPaint(pagina);
        }

        #region Cabecalho da Pagina
        
        public bool PageHeaderDefault { get => _pageHeaderDefault; set => _pageHeaderDefault = value; }
        /// <summary>
        /// The cursor advances by the heights the handlers report, not by what was actually drawn.
        /// A paint handler with no matching height handler therefore counts as 0, and the next
        /// block overlaps it.
        /// </summary>
        private void PageHeaderPaint(int pagina)
        {
            y0 = marginY;
            if (PageHeaderDefault)
            {
                // The default block always reserves 50 units whatever it contains. The params
                // block and the caller's own header are stacked under it.
                PageHeaderDefaultPaint(draw, marginX, y0, pageWidth);
                y0 += PageHeaderDefaultGetHeight();

                ParamsPaint(draw, marginX, y0, pageWidth);
                y0 += ParamsGetHeight();
            }
            PageHeaderOwnPaint(pagina);
            y0 += PageHeaderOwnGetHeight();
        }

        /// <summary>
        /// The y0 parameter shadows the field, so the increments below move only a local cursor and
        /// leave the page cursor untouched. The caller advances the page cursor separately through
        /// PageHeaderDefaultGetHeight.
        /// </summary>
        public void PageHeaderDefaultPaint(Draw draw, int x0, int y0, int xx)
        {
            // The logo sits flush with the right edge, 55 units wide starting at x0 + xx - 55.
            // With the constructor values it spans x = 138 to 193.
            draw.Bitmap(x0 + xx - 55, y0, 55, 20,Config.Escola.Get().Image);

            draw.FontSet(10, FontStyle.Bold);
            draw.TextVC(x0, y0, 120, 5, Config.Escola.Get().Nome);
            y0 += 5;

            draw.FontSet(8, FontStyle.Regular);
            draw.TextVC(x0, y0, 100, 3, Config.Escola.Get().Morada);
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, Strings.CalteviaResources.Tel_ + " " + Config.Escola.Get().Telefone + "     " + Strings.CalteviaResources.Fax_ + " " + Config.Escola.Get().Fax);
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, Strings.CalteviaResources.NCont_ + " " + Config.Escola.Get().NIF);
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, Config.Escola.Get().Web + "     " + Config.Escola.Get().Email);
            y0 += 3;

            y0 += 5;

            // The title bar is drawn only when the report has a non-empty name. The lines above
            // use 22 units and the bar 6, both inside the fixed 50, so leaving the bar out leaves
            // a gap rather than moving later blocks up.
            if (Nome != "")
            {
                draw.Fill(new SolidBrush(Color.Silver), x0, y0, xx, 6);
                draw.FontSet(11, FontStyle.Bold);
                draw.Rectangle(x0, y0, xx, 6);
                draw.TextCVC(x0, y0, xx, 6, Nome);
                y0 += 6;
            }

            // Leaves a 7-point regular font selected for whatever is painted next.
            draw.FontSet(7, FontStyle.Regular);
        }
        public int PageHeaderDefaultGetHeight()
        {
            return 50;
        }

        public event EventPaint OnParamsPaint;
        private void ParamsPaint(Draw draw, int x0, int y0, int xx)
        {
            // An unset handler makes this a no-op, and the matching height method reports zero.
            if (OnParamsPaint == null) return;
            OnParamsPaint(draw, x0, y0, xx);
        }

        public event EventGetHeight OnParamsGetHeight;
        private int ParamsGetHeight()
        {
            if (OnParamsGetHeight == null) return 0;
            return OnParamsGetHeight();
        }

        public event EventPaintPage OnPageHeaderPaint;
        private void PageHeaderOwnPaint(int pagina)
        {
            if (OnPageHeaderPaint == null) return;
            OnPageHeaderPaint(draw, marginX, y0, pageWidth, pagina);
        }

        public event EventGetHeight OnPageHeaderGetHeight;
        private int PageHeaderOwnGetHeight()
        {
            if (OnPageHeaderGetHeight == null) return 0;
            return OnPageHeaderGetHeight();
        }
        #endregion

        #region Rodape da Pagina
        bool _pageFooterDefault = true;
        public bool PageFooterDefault { get => _pageFooterDefault; set => _pageFooterDefault = value; }

        /// <summary>
        /// Top edge of the footer area, for callers that must stop content before it. With no
        /// footer handlers and the default footer on, this is pageHeight - 7 - 20.
        /// </summary>
        public int PageFooterTop
        {
            get
            {
                return (pageHeight - PageFooterGetHeight() - 20);
            }
        }

        private void PageFooterPaint(int pagina)
        {
            // The footer is anchored upward from the page bottom using the total height of all its
            // parts. For example, the default block alone is 7 units, giving y0 = pageHeight - 19.
            // The before, default and after parts are then stacked downward from there in that
            // order.
            y0 = pageHeight - PageFooterGetHeight() - 12;
            PageFooterBeforePaint(pagina);
            y0 += PageFooterBeforeGetHeight();

            if (PageFooterDefault)
            {
                PageFooterDefaultPaint(draw, marginX, y0, pageWidth);
                y0 += PageFooterDefaultGetHeight();
            }

            PageFooterAfterPaint(pagina);
            y0 += PageFooterAfterGetHeight();
        }

        /// <summary>
        /// This must count the same parts that PageFooterPaint draws, or the footer's starting
        /// position shifts. The default block counts only while PageFooterDefault is true.
        /// </summary>
        private int PageFooterGetHeight()
        {
            int c = PageFooterBeforeGetHeight() + PageFooterAfterGetHeight();
            if (PageFooterDefault) c += PageFooterDefaultGetHeight();
            return c;
        }

        /// <summary>
        /// Draws a rule across the full width, then three rows of 3 units: licence holder and page
        /// label, print time and report number, operator and version. Right-aligned values are
        /// placed relative to x0 + xx so they stay at the right margin.
        /// </summary>
        public void PageFooterDefaultPaint(Draw draw, int x0, int y0, int xx)
        {
            draw.Line(x0, y0, xx, 0);
            y0 += 1;


            draw.FontSet(6, FontStyle.Bold);
            draw.TextVC(x0, y0, 15, 3, Strings.CalteviaResources.LicenciadoA);

            draw.FontSet(6, FontStyle.Regular);
            draw.TextVC(x0 + 16, y0, 100, 3, Business.Licences.Licenca.Nome);

            draw.TextRVC(x0 + xx - 50, y0, 50, 3, Strings.CalteviaResources.Página_1de1);

            y0 += 3;

            draw.FontSet(6, FontStyle.Bold);
            draw.TextVC(x0, y0, 16, 3, Strings.CalteviaResources.ImpressoEm + " ");

            draw.FontSet(6, FontStyle.Regular);
            draw.TextVC(x0 + 17, y0, 100, 3, DateTime.Now.ToString());

            draw.FontSet(6, FontStyle.Bold);
            draw.TextRVC(x0 + xx - 30, y0, 20, 3, Strings.CalteviaResources.NdoRelatório_);

            draw.FontSet(6, FontStyle.Regular);
            // A null report number is printed as an empty string.
            draw.TextRVC(x0 + xx - 20, y0, 20, 3, _settings.RPTNumber == null ? "" : _settings.RPTNumber);

            y0 += 3;

            draw.FontSet(6, FontStyle.Bold);
            draw.TextVC(x0, y0, 12, 3, Strings.CalteviaResources.Operador + ": ");

            draw.FontSet(6, FontStyle.Regular);
            draw.TextVC(x0 + 13, y0, 100, 3, Sige3.Business.Sige3AppBase.Info.Operator.Nome);

            draw.FontSet(6, FontStyle.Bold);
            draw.TextRVC(x0 + xx - 62, y0, 50, 3, Strings.CalteviaResources.Versao + ": ");

            draw.FontSet(6, FontStyle.Regular);
            draw.TextRVC(x0 + xx - 50, y0, 50, 3, SIGE3.Sige3Application.Application.Version);
        }
        public int PageFooterDefaultGetHeight()
        {
            return 7;
        }

        public event EventPaintPage OnPageFooterBeforePaint;
        private void PageFooterBeforePaint(int pagina)
        {
            if (OnPageFooterBeforePaint == null) return;
            OnPageFooterBeforePaint(draw, marginX, y0, pageWidth, pagina);
        }

        public event EventGetHeight OnPageFooterBeforeGetHeight;
        private int PageFooterBeforeGetHeight()
        {
            if (OnPageFooterBeforeGetHeight == null) return 0;
            return OnPageFooterBeforeGetHeight();
        }

        public event EventPaintPage OnPageFooterAfterPaint;
        private void PageFooterAfterPaint(int pagina)
        {
            if (OnPageFooterAfterPaint == null) return;
            OnPageFooterAfterPaint(draw, marginX, y0, pageWidth, pagina);
        }

        public event EventGetHeight OnPageFooterAfterGetHeight;
        private int PageFooterAfterGetHeight()
        {
            if (OnPageFooterAfterGetHeight == null) return 0;
            return OnPageFooterAfterGetHeight();
        }
        #endregion

        #region Conteúdo da Pagina

        /// <summary>
        /// Content comes only from the caller's handler; there is no default content.
        /// </summary>
        private void PageContentPaint(int pagina)
        {
            PageContentOwnPaint(pagina);
        }

        private int PageContentGetHeight()
        {
            return PageContentOwnGetHeight();
        }

        public event EventPaintPage OnPageContentPaint;
        private void PageContentOwnPaint(int pagina)
        {
            if (OnPageContentPaint == null) return;
            OnPageContentPaint(draw, marginX, y0, pageWidth, pagina);
            // The cursor advances only when a paint handler is set, and it uses the value from the
            // content height handler.
            y0 += PageContentOwnGetHeight();
        }

        public event EventGetHeight OnPageContentGetHeight;
        private int PageContentOwnGetHeight()
        {
            if (OnPageContentGetHeight == null) return 0;
            return OnPageContentGetHeight();
        }
        #endregion
    }
}
