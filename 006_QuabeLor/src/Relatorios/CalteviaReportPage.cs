/*
 * Draws each printed page from the top down, in three parts: header, then content, then footer.
 * PrintPage resets a shared vertical cursor, y0, to the top margin and runs the three sections in
 * that order. Subscribers to the public paint events do the drawing; each is given the draw
 * object, the left margin, the current y0 and the page width. The matching height events report
 * how far y0 moves. A section with no subscriber draws nothing and takes zero height. The footer
 * does not follow the content: it is anchored at a fixed distance above the bottom of the page.
 */
using QuabeLor.Print;
using QuabeLor.Data;

namespace QuabeLor.Relatorios
{
    public class CalteviaReportPage:QuabeLor.Print.Reports.ReportPage 
    {
        /// <summary>
        /// Paint handlers get the surface, the left x, the top y and the usable width. Height
        /// handlers return the vertical space their section takes on the given page.
        /// </summary>
        public delegate void EventPaint(Draw draw, int x0, int y0, int xx);
        public delegate void EventPaintPage(Draw draw, int x0, int y0, int xx, int pagina);
        public delegate int EventGetHeight(int pagina);
        /// <summary>
        /// The running top of the next section, shared by every paint step. The header and content
        /// steps advance it by each section's reported height, and the footer step overwrites it.
        /// </summary>
        int y0;
        bool _pageHeaderDefault = true;
        bool _pageFooterDefault = true;
        ReportSettings _settings = null;

        public CalteviaReportPage(ReportSettings settings, string nome)
            : base(settings, nome)
        {
            // The content width and margins are fixed here and do not depend on the settings
            // passed in.
            pageWidth = 175;
            marginX = 18;
            marginY = 20;
            _settings = settings;
        }

        public CalteviaReportPage(ReportSettings settings, string nome, string nomefonte)
            : base(settings, nome,nomefonte)
        {
            pageWidth = 175;
            marginX = 18;
            marginY = 20;
            _settings = settings;
        }

        protected override void PrintPage(Draw draw, int pagina)
        {
            y0 = marginY;
            // The order matters: the content starts at the y0 the header leaves behind, while the
            // footer computes its own start from the page height.
            PageHeaderPaint(pagina);
            PageContentPaint(pagina);
            PageFooterPaint(pagina);
        }

        #region Cabeçario da Pagina

        public bool PageHeaderDefault
        {
            get { return _pageHeaderDefault; }
            set { _pageHeaderDefault = value; }
        }

        /// <summary>
        /// Desenha o cabeçario da pagina
        /// </summary>
        private void PageHeaderPaint(int pagina)
        {
            y0 = marginY;
            // With the default header on, 50 units plus the parameter block are reserved before
            // the custom header. For example, with a parameter height of 12 and a custom header of
            // 8, the content starts at 20 + 50 + 12 + 8 = 90.
            if (PageHeaderDefault)
            {
                PageHeaderDefaultPaint(draw, marginX, y0, pageWidth);
                y0 += PageHeaderDefaultGetHeight();

                ParamsPaint(draw, marginX, y0, pageWidth);
                y0 += ParamsGetHeight();

            }
            PageHeaderOwnPaint(pagina);
            y0 += PageHeaderOwnGetHeight(pagina);
        }

        public void PageHeaderDefaultPaint(Draw draw, int x0, int y0, int xx)
        {
        }

        public int PageHeaderDefaultGetHeight()
        {
            // These 50 units are reserved even though PageHeaderDefaultPaint draws nothing.
            return 50; 
        }

        public event EventPaint  OnParamsPaint;

        private void ParamsPaint(Draw draw, int x0, int y0, int xx)
        {
            if (OnParamsPaint == null) return;
            OnParamsPaint(draw, x0, y0, xx);
        }

        public event EventGetHeight OnParamsGetHeight;
        private int ParamsGetHeight()
        {
            if (OnParamsGetHeight == null) return 0;
            // The height is always requested for page 1, so the parameter block keeps the same
            // size on every page.
            return OnParamsGetHeight(1);
        }

        public event EventPaintPage OnPageHeaderPaint;

        private void PageHeaderOwnPaint(int pagina)
        {
            if (OnPageHeaderPaint == null) return;
            OnPageHeaderPaint(draw, marginX, y0, pageWidth, pagina);
        }

        public event EventGetHeight OnPageHeaderGetHeight;
        private int PageHeaderOwnGetHeight(int pagina)
        {
            if (OnPageHeaderGetHeight == null) return 0;
            return OnPageHeaderGetHeight(pagina);
        }
        #endregion

        #region Rodape da pagina

        public bool PageFooterDefault
        {
            get { return _pageFooterDefault; }
            set { _pageFooterDefault = value; }
        }

        public int PageFooterTop
        {
            get
            {
                // Uses the same formula as PageFooterPaint but with page 1's heights, so it
                // matches later pages only when the footer height handlers return the same value
                // for every page.
                return pageHeight - PageFooterGetHeight(1) - 20;
            }
        }
        
        private void PageFooterPaint(int pagina)
        {
            // Places the footer so that its total height ends 20 units above the page bottom. For
            // example, with a page height of 297 and before, default and after heights of 10, 7
            // and 5, the footer starts at 297 - 22 - 20 = 255.
            y0 = pageHeight - PageFooterGetHeight(pagina) - 20;
            PageFooterBeforePaint(pagina);
            y0 += PageFooterBeforeGetHeight(pagina);

            if (PageFooterDefault)
            {
                PageFooterDefaultPaint(draw, marginX, y0, pageWidth);
                y0 += PageFooterDefaultGetHeight();
            }

            PageFooterAfterPaint(pagina);

            y0 += PageFooterAfterGetHeight(pagina);

        }

        private int PageFooterGetHeight(int pagina)
        {

            int ht = PageFooterBeforeGetHeight(pagina) + PageFooterAfterGetHeight(pagina);
            // The default footer's 7 units count only while PageFooterDefault is on, which keeps
            // this total in line with what PageFooterPaint draws.
            if (PageFooterDefault) ht += PageFooterDefaultGetHeight();
            return ht; 
        }


        public void PageFooterDefaultPaint(Draw draw, int x0, int y0, int xx)
        {
        }

        public int PageFooterDefaultGetHeight()
        {
            return 7;
        }


        public event EventPaintPage  OnPageFooterBeforePaint;

        private void PageFooterBeforePaint(int pagina)
        {
            if (OnPageFooterBeforePaint == null) return;
            OnPageFooterBeforePaint(draw, marginX, y0, pageWidth, pagina);
        }

        public event EventGetHeight OnPageFooterBeforeGetHeight;
        private int PageFooterBeforeGetHeight(int pagina)
        {
            if (OnPageFooterBeforeGetHeight == null) return 0;
            return OnPageFooterBeforeGetHeight(pagina);
        }


        public event EventPaintPage  OnPageFooterAfterPaint;

        private  void PageFooterAfterPaint(int pagina)
        {
            if (OnPageFooterAfterPaint == null) return;
            OnPageFooterAfterPaint(draw, marginX, y0, pageWidth, pagina);
        }

        public event EventGetHeight OnPageFooterAfterGetHeight;
        private int PageFooterAfterGetHeight(int pagina)
        {
            if (OnPageFooterAfterGetHeight == null) return 0;
            return OnPageFooterAfterGetHeight(pagina);
        }
        #endregion

        #region Conteudo da Pagina

        private void PageContentPaint(int pagina)
        {
            PageContentOwnPaint(pagina);
        }

        private int PageContentGetHeight(int pagina)
        {
            return PageContentOwnGetHeight(pagina);
        }

        public event EventPaintPage OnPageContentPaint;

        private void PageContentOwnPaint(int pagina)
        {
            if (OnPageContentPaint == null) return;
            OnPageContentPaint(draw, marginX, y0, pageWidth, pagina);
            // The cursor moves past the content only when a content paint handler is attached, and
            // only after it has painted.
            y0 += PageContentOwnGetHeight(pagina);
        }

        public event EventGetHeight OnPageContentGetHeight;
        private int PageContentOwnGetHeight(int pagina)
        {
            if (OnPageContentGetHeight == null) return 0;
            return OnPageContentGetHeight(pagina);
        }
        #endregion
    }
}
