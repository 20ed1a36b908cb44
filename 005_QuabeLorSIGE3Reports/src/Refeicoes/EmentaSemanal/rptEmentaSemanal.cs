/*
 * Prints the weekly menu report. Refeitorio and date-interval filters feed TEmentaRefeitorio,
 * which builds the tree refeitorio, period, product, daily menu. Init then flattens that tree into
 * pages of at most five days, all from one week. InitRPTFilters must run before Print, because
 * Init reads the period and refeitorio list it stores, and ReportIsNull needs the tree that Init
 * builds. The page component asks for the content height and calls the paint handler once per
 * page. That handler draws a refeitorio header, then one fixed-height block per day with courses,
 * simplified allergens and calories.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Sige3.Business;
using QuabeLor.Print;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.Refeicoes.EmentaSemanal
{
	public class rptEmentaSemanal : RPTBase
    {
        #region Variable
        /// <summary>
        /// One entry per printed page, each holding its refeitorio, period, product and up to five
        /// TEmenta. Print passes the count of entries as the page total.
        /// </summary>
        ListaPaginasList listapaginas;
        RefeitorioList _rl;
        TEmentaRefeitorio list;
        RPTDatePeriod _period;
        #endregion

        #region Constructors

        public rptEmentaSemanal()
		{
			DataBase	= Sige3AppBase.Database;
			RPTGroup	= RPTGroups.Refeições;
			RPTName		= CalteviaResources.Ementa;

            // Refeitorios must be chosen before the report runs; the date interval is offered as a
            // filter as well.
            Filter = RPTFilterTypes.Refeitorios | RPTFilterTypes.DataIntervalo;
            FilterNecessary = RPTFilterTypes.Refeitorios;


            RPTNumero = "1204";
		}

		#endregion

		#region InitRPTFilters

		public override void InitRPTFilters()
		{
            // Copies the current values of the shared filter instances. Init reads them later, so
            // the filters must be set before Print.
            _period = RPTFilterDataIntervalo.Instance.DatePeriod;
            _rl = RPTFilterRefeitorios.Instance.RefeitorioList;
		}
		
        /// <summary>
        /// Valid only after Init has built list. The report counts as empty when there are no
        /// refeitorio groups or when no menu in the tree has a source record.
        /// </summary>
        protected override bool ReportIsNull()
        {
            return list.Count == 0 || NoMeals(list);
        }

        /// <summary>
        /// Returns false at the first TEmenta with ProdAgenda set. If all four levels are walked
        /// without finding one, the report has no meals.
        /// </summary>
        private bool NoMeals(TEmentaRefeitorio list)
        {
            foreach (TRefeitorio r in list)
            {
                foreach (TEmentaList pl in r)
                {
                    foreach (TRefeicao f in pl)
                    {
                        foreach (TEmenta item in f)
                        {
                            if (item.ProdAgenda != null)
                                return false;
                        }
                    }
                }
            }

            return true;
        }

        #endregion

        #region Print

        public override void Print(QuabeLor.Print.ReportSettings settings, List<int> lista)
		{
			// Init must run before ReportIsNull and before the page count is read, because both
			// use the lists it rebuilds.
			Init();
			settings.RPTNumber	= RPTNumero;
            SIGEReportPage rpt = new SIGEReportPage(settings, CalteviaResources.Ementa);
            rpt.PageHeaderDefault = false;
            rpt.PageFooterDefault = false;

            rpt.OnPageContentGetHeight += new SIGEReportPage.EventGetHeight(rpt_OnPageContentGetHeight);
			rpt.OnPageContentPaint += new SIGEReportPage.EventPaintPage(rpt_OnPageContentPaint);

			rpt.OnPageHeaderGetHeight += new SIGEReportPage.EventGetHeight(rpt_OnPageHeaderGetHeight);
			rpt.OnPageHeaderPaint += new SIGEReportPage.EventPaintPage(rpt_OnPageHeaderPaint);
            // When there is no data the user is asked. Cancel stops printing; any other answer
            // still prints, possibly zero pages.
            if (ReportIsNull())
                if (RaiseReportNoData() == DialogResult.Cancel)
                    return;
            rpt.Print(listapaginas.Count);
        }



        /// <summary>
        /// Rebuilds the tree and the page list on every print. For each product group with menus,
        /// entries are taken in list order. A page is closed when it already holds five entries of
        /// the current week, or when the week number changes. For example, six menus Monday to
        /// Saturday give pages of five and one, while three menus in one week and two in the next
        /// give pages of three and two.
        /// </summary>
        private void Init()
        {
            list = new TEmentaRefeitorio(_period, _rl);
            listapaginas = new ListaPaginasList();
            int semana;
            ListaPaginas tl;
            foreach (TRefeitorio r in list)
            {
                foreach (TEmentaList pl in r)
                {
                    foreach (TRefeicao f in pl)
                    {
                        if (f.Count > 0)
                        {
                            // Week of the first entry. This relies on TRefeicao keeping its
                            // entries sorted by Data.
                            semana = CalteviaConv.GetWeek(f[0].Data);
                            tl = new ListaPaginas(r.Refeitorio, pl.Periodo, f.Produto);

                            for (int i = 0; i < f.Count; i++)
                            {
                                TEmenta item = f[i];
                                // Splits whenever the current page already holds five menus of the
                                // same week; a change of week is handled by the check below.
                                if (tl.Ementas.Count == 5 && CalteviaConv.GetWeek(item.Data) == semana) //cada vez que fica com 5 linhas, fica com uma pagina
                                {
                                    listapaginas.Add(tl);
                                    tl = new ListaPaginas(r.Refeitorio, pl.Periodo, f.Produto);
                                }
                                if (CalteviaConv.GetWeek(item.Data) != semana)
                                {
                                    listapaginas.Add(tl);
                                    tl = new ListaPaginas(r.Refeitorio, pl.Periodo, f.Produto);
                                    semana = CalteviaConv.GetWeek(item.Data);
                                }
                                tl.Ementas.Add(item);
                            }
                            // Closes the last open page, so every product group with at least one
                            // menu yields at least one page.
                            listapaginas.Add(tl);

                        }
                    }
                }
            }
        }

  


        /// <summary>
        /// Empty header of height 0. All heading text is drawn by the content handler through
        /// DrawHeaderRef.
        /// </summary>
        void rpt_OnPageHeaderPaint(Draw draw, int x0, int y0, int xx, int pagina)
        {
        }

        int rpt_OnPageHeaderGetHeight()
        {
            return 0;
        }

        /// <summary>
        /// pag is 1-based, and a page number past the list draws nothing. The y passed to
        /// DrawHeaderRef is ignored: it starts at 5 and returns 36, so the menu blocks always begin
        /// at the same height.
        /// </summary>
        void rpt_OnPageContentPaint(Draw draw, int x0, int y0, int xx, int pag)
        {
            int y = y0 - 10;
            if (listapaginas.Count < pag)
                return;
            y = DrawHeaderRef(listapaginas[pag-1].Refeitorio, listapaginas[pag - 1].Periodo, listapaginas[pag - 1].Produto, draw, x0, y);

            for (int j = 0; j < listapaginas[pag - 1].Ementas.Count; j++)
            {
                TEmenta item = listapaginas[pag - 1].Ementas[j];
                y = DrawHeader(item, draw, x0, y);
                // Each menu block advances y by 8 for its heading plus 40 for its lines, whatever
                // courses it holds.
                y = DrawLines(item, draw, x0, y0, xx, y);
            }

        }

        /// <summary>
        /// Draws up to five course lines. Each has a bold label, the dish in dark grey and its
        /// simplified allergen text. Two counters advance: y moves only for courses that are
        /// present, so printed lines pack together, while the returned y2 always grows by 2 + 8 × 4
        /// + 6 = 40. This gives every block the same height.
        /// </summary>
        private int DrawLines(TEmenta ementa, Draw draw, int x0, int y0, int xx, int y)
        {
            int x1 = x0 + 25;
            int fsize = 10;
            int fsize3 = 8;
            draw.FontSet(fsize);
            draw.FontBold();
            y += 2;
            int y2 = y;
            if (!string.IsNullOrEmpty(ementa.Sopa))
            {
                draw.TextVC(x0, y, 25, 0, Translator.Translate("Sopa:"));
                draw.SetColor("#4d4d4d"); // Cinzento escuro
                draw.TextVC(x1, y, 112, 0, ementa.Sopa);
                if (!string.IsNullOrEmpty(ementa.AlergenicoSopaSimplificado))
                {
                    // The allergen column sits at a fixed x of 170, not offset from x0, matching
                    // the "Alergénicos" heading drawn by DrawHeader.
                    draw.TextVC(170, y, 175, 0, ementa.AlergenicoSopaSimplificado);
                }

                draw.ClearColor();
                y += fsize3;
            }
            y2 += fsize3;
            if (!string.IsNullOrEmpty(ementa.Prato))
            {
                draw.TextVC(x0, y, 25, 0, Translator.Translate("Prato 1:"));
                draw.SetColor("#4d4d4d"); // Cinzento escuro
                draw.TextVC(x1, y, 112, 0, ementa.Prato);
                if (!string.IsNullOrEmpty(ementa.AlergenicoPratoSimplificado))
                {
                    draw.TextVC(170, y, 175, 0, ementa.AlergenicoPratoSimplificado);
                }
                draw.ClearColor();
                y += fsize3;
            }
            y2 += fsize3;
            if (!string.IsNullOrEmpty(ementa.Prato2))
            {
                draw.TextVC(x0, y, 25, 0, Translator.Translate("Prato 2:"));
                draw.SetColor("#4d4d4d"); // Cinzento escuro
                draw.TextVC(x1, y, 112, 0, ementa.Prato2);
                if (!string.IsNullOrEmpty(ementa.AlergenicoPrato2Simplificado))
                {
                    draw.TextVC(170, y, 175, 0, ementa.AlergenicoPrato2Simplificado);
                }
                draw.ClearColor();
                y += 8;
            }
            y2 += fsize3;
            if (!string.IsNullOrEmpty(ementa.Outros))
            {
                draw.TextVC(x0, y, 25, 0, Translator.Translate("Outros:"));
                draw.SetColor("#4d4d4d"); // Cinzento escuro
                draw.TextVC(x1, y, 112, 0, ementa.Outros);
                if (!string.IsNullOrEmpty(ementa.AlergenicoOutrosSimplificado))
                {
                    draw.TextVC(170, y, 175, 0, ementa.AlergenicoOutrosSimplificado);
                }
                draw.ClearColor();
                y += fsize3;
            }
            y2 += fsize3;
            if (!string.IsNullOrEmpty(ementa.Sobremesa))
            {
                draw.TextVC(x0, y, 25, 0, Translator.Translate("Sobremesa:"));
                draw.SetColor("#4d4d4d"); // Cinzento escuro
                draw.TextVC(x1, y, 112, 0, ementa.Sobremesa);
                if (!string.IsNullOrEmpty(ementa.AlergenicoSobremesaSimplificado))
                {
                    draw.TextVC(170, y, 175, 0, ementa.AlergenicoSobremesaSimplificado);
                }
                draw.ClearColor();
                y += 6;
            }
            y2 += 6;
            return y2;

        }

        /// <summary>
        /// deefine o cabeçalho da pagina;
        /// </summary>
        /// <param name="refeitorio">Refeitorio</param>
        /// <param name="tel">Periodo</param>
        /// <param name="tr">Produto</param>
        /// <param name="draw">draw</param>
        /// <param name="x0">x0 inicio da pagina</param>
        /// <param name="y0">0y inicio da pagina</param>
        /// <returns></returns>
        private int DrawHeaderRef(Refeitorio refeitorio, Periodo tel, Produto tr, Draw draw, int x0, int y0)
        {
            // The y0 argument is overwritten, so the header always starts at the top of the page.
            y0 = 5;
            draw.FontSet(18);
            draw.FontBold();
            // Width of the title in the 18-point font. It shifts the logo and lines up the title
            // and subtitle on the same x.
            int x22 = (int) Math.Round((decimal) draw.GetStringWidth(Translator.Translate("Ementa ") + refeitorio.Nome),0);
            draw.Bitmap(x0 - (8+x22) / 2, y0 + 2, 175, 18, QuabeLor.Resources.Resources.GetBitmap("Logo_Menus_SIGE"));
            draw.TextL(x0 + 87 - (23 + x22) / 2 + 23, y0 + 5, 175, 8, Translator.Translate("Ementa ") + refeitorio.Nome);
            draw.FontSet(6);
            // The footer notice and the numbered allergen legend are drawn at fixed y 282 and 277
            // on every page, in 6-point text.
            draw.TextRVC(x0, 282, 175, 8, Translator.Translate("Aviso: Por motivos alheios a ementa poderá sofrer alterações."));
            draw.TextVC(x0, 277, 175, 0, "A sua refeição contém ou pode conter as seguintes substâncias ou produtos e seus derivados: 1-Glúten, 2-Crustáceos, 3-Ovos, 4-Peixes, 5-Amendoins, 6-Soja, 7-Leite, 8-Fruta casca rija, 9-Aipo, 10-Mostarda, 11-Sementes de Sésamo, 12-Sulfitos/Dióxido de enxofre, 13-Tremoços, 14-Moluscos");
            y0 += 4;

            draw.SetColor("#4d4d4d"); // Cinzento escuro
            draw.FontSet(14);
            draw.TextL(x0 + 87 - (23 + x22) / 2 + 23, y0 + 9, 175, 8, tel.Nome + " " + tr.Descricao);

            draw.FontSet(9);

            // Returns 36, the y where the first menu block begins.
            return y0 + 27;
        }

        /// <summary>
        /// Draws a day heading in green. It holds the date and weekday, the calorie total when
        /// present, and the "Alergénicos" column title, followed by a light grey rule. Returns y +
        /// 8.
        /// </summary>
        private int DrawHeader(TEmenta ementa, Draw draw, int x0, int y)
        {
            draw.SetColor("#A3CC00"); // Verde sige
            draw.FontSet(10);
            draw.FontBold();
            draw.TextVC(x0, y, 100, 5, ementa.DataAsStr + " - " + GetWeekDay(ementa.Data));
            draw.FontSet(8);
            draw.FontBold();
            double total = 0;
            // Parsing uses the current culture. Text such as "abc", or a value of "0", leaves the
            // calorie label out.
            if (double.TryParse(ementa.TotalCalorias, out total))
            {
                if (total > 0)
                {
                    draw.TextVC(100, y, 135, 5, Translator.Translate("Kcal Total: " + ementa.TotalCalorias));
                }
            }
            draw.FontSet(10);
            draw.FontBold();
            draw.TextVC(170, y, 100, 5, "Alergénicos");
            draw.Line(new SolidBrush(Color.LightGray), x0, y + 5, 175, 0);
            draw.ClearColor();
            return y + 8;
        }

        /// <summary>
        /// Weekday names come from the regional texts of the current operator's language setting.
        /// </summary>
        private string GetWeekDay(DateTime data)
        {
            switch (data.DayOfWeek)
            {
                case DayOfWeek.Monday: return Sige3AppBase.Info.Operator.Lingua.Regional.DateTxtSeg;
                case DayOfWeek.Tuesday: return Sige3AppBase.Info.Operator.Lingua.Regional.DateTxtTer;
                case DayOfWeek.Wednesday: return Sige3AppBase.Info.Operator.Lingua.Regional.DateTxtQua;
                case DayOfWeek.Thursday: return Sige3AppBase.Info.Operator.Lingua.Regional.DateTxtQui;
                case DayOfWeek.Friday: return Sige3AppBase.Info.Operator.Lingua.Regional.DateTxtSex;
                case DayOfWeek.Saturday: return Sige3AppBase.Info.Operator.Lingua.Regional.DateTxtSab;
                case DayOfWeek.Sunday: return Sige3AppBase.Info.Operator.Lingua.Regional.DateTxtDom;
            }
            return "";
        }

        /// <summary>
        /// Fixed content height handed to the page component for every page.
        /// </summary>
        private int rpt_OnPageContentGetHeight()
		{
            return 260;
		}

		#endregion
	}
}
