/*
 * Lays out a multi-level list report on top of Report2. It draws a school letterhead page header,
 * a footer with licence, page, operator and version details, and table headers, lines and footers
 * whose text and sizes mostly come from event handlers set by the caller. Each level has its own
 * column list, built by AddCol. Each column's x offset is the running sum of the widths added
 * before it. The level equal to LevelCount is the detail level, and lower levels are groups.
 * PrintTableLine records the last line printed per level so that later footer totals can pass the
 * enclosing group's object back to handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using QuabeLor.Print;
using QuabeLor.Strings;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Entidades;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports;
using System.Drawing;

namespace QuabeLor.SIGE3.Reports
{
    /// <summary>
    /// Report whose content is almost entirely supplied through events; every raise helper falls
    /// back to a fixed default (false, 0, "", null or pageX0) when nothing is subscribed.
    /// </summary>
    public class SIGEReportList2 : Report2
    {
        private ReportSettings _settings;

		/// <summary>
		/// Horizontal layout shared by every drawing call: content starts at pageX0 and spans
		/// pageWidth, so the right edge is 18 + 175 = 193; pageY0 is the top offset added to the
		/// page header.
		/// </summary>
		int pageWidth=175;
		int pageX0=18;
		int pageY0=20;
        /// <summary>
        /// The level count handed to the base is one less than the argument.
        /// </summary>
        public SIGEReportList2(ReportSettings settings, string nome, string gruponome, int levels)
            : base(settings, nome, gruponome, levels - 1)
		{
            _settings = settings;
        }
        #region Page Break
        public delegate bool EventPageBreak(int level, object line, R2.Tipos tipos);
        public event EventPageBreak OnIsPageBreak;
        /// <summary>
        /// Defers the break decision to OnIsPageBreak; with no handler no forced break is
        /// requested.
        /// </summary>
        protected override bool IsPageBreak(int level, object line, R2.Tipos tipos)
        {
            return GetIsPageBreak(level, line, tipos);
		}
		private bool GetIsPageBreak(int level,object line, R2.Tipos tipos)
		{
            if (OnIsPageBreak == null) return false;
            return OnIsPageBreak(level, line, tipos);
		}
        #endregion
        #region Page Header
        /// <summary>
        /// Draws the letterhead, then the report title bar, then the caller's parameters. The
        /// vertical offsets add up to 20 (pageY0) plus 25, so parameters start 45 below the y0
        /// received, within the 50 reserved by GetPageHeaderHeight.
        /// </summary>
        protected override void PrintPageHeader(int y0)
        {
			y0+=pageY0;
            // The logo is right-aligned: x = 18 + 175 - 55 = 138, so its 55-wide box ends at the
            // right edge 193.
            draw.Bitmap(pageX0 + pageWidth - 55, y0, 55, 20, QuabeLor.Business.Config.Escola.Get(null).Image);
			draw.FontSet(10,FontStyle.Bold);
            draw.TextVC(pageX0, y0, 100, 5, QuabeLor.Business.Config.Escola.Get(null).Nome);
            y0+=5;
			draw.FontSet(8,FontStyle.Regular);
            draw.TextVC(pageX0, y0, 100, 3, QuabeLor.Business.Config.Escola.Get(null).Morada);
            y0+=3;
            draw.TextVC(pageX0, y0, 100, 3, MioResources.Tel_ + " " + QuabeLor.Business.Config.Escola.Get(null).Telefone + "     " + MioResources.Fax_ + " " + QuabeLor.Business.Config.Escola.Get(null).Fax);
            y0+=3;
            draw.TextVC(pageX0, y0, 100, 3, MioResources.NCont_ + " " + QuabeLor.Business.Config.Escola.Get(null).NIF);
            y0+=3;
            draw.TextVC(pageX0, y0, 100, 3, QuabeLor.Business.Config.Escola.Get(null).Web + "     " + QuabeLor.Business.Config.Escola.Get(null).Email);
            y0+=3;
            
			// The gap before the silver title bar; the bar is 6 high and the group name fills its
			// first 50 units, with the report name in the remaining 125.
			y0+=5;
			draw.Fill(new SolidBrush(Color.Silver),pageX0,y0,50,6);
			draw.FontSet(11,FontStyle.Bold);
			draw.TextVC(pageX0,y0+1,50,5,base.GrupoRelatorioNome);
			draw.TextVC(pageX0+50,y0+1,pageWidth-50,5,base.Nome);
			y0+=6;
			draw.Line(pageX0,y0,pageWidth,0,new Pen(new SolidBrush(Color.Silver)));
			
			draw.FontSet(7,FontStyle.Regular);
			
			// The parameter area is painted by the OnPrintParams handler at the current y0,
			// spanning the full page width.
			PrintParams(draw,pageX0,y0,pageWidth);
        }
        /// <summary>
        /// The 50 fixed units cover the letterhead and title bar; the parameter block's height is
        /// added only when OnGetParamsHeight is subscribed.
        /// </summary>
        protected override int GetPageHeaderHeight()
        {
            return 50+GetParamsHeight();
        }
		/// <summary>
		/// The PB page header prints nothing and only reserves the top margin pageY0.
		/// </summary>
		protected override void PrintPagePBHeader(int y0)
		{
        }
		protected override int GetPageHeaderPBHeight()
		{
			return pageY0;
		}
		public delegate void EventPaint(Draw draw, int x0,int y0,int xx);
		public event EventPaint OnPrintParams;
		/// <summary>
		/// Does nothing when no handler is attached, so the parameters block is optional.
		/// </summary>
		private void PrintParams(Draw draw,int x0,int y0,int xx)
		{
			if (OnPrintParams==null) return;
			int yy=GetParamsHeight(); 
			OnPrintParams(draw,x0,y0,xx);
		}
		public delegate int EventGetHeight();
		public event EventGetHeight OnGetParamsHeight;
		private int GetParamsHeight()
		{
			if (OnGetParamsHeight==null) return 0;
			return OnGetParamsHeight();
		}


        #endregion
        #region Page Footer
        /// <summary>
        /// Three 3-high text rows under a rule, anchored so the block ends exactly at pageHeight;
        /// its top is pageHeight - 15.
        /// </summary>
        private void PrintPageFooterDefault()
        {
            int y0 = pageHeight - GetPageFooterDefaultHeight();
            draw.Line(pageX0, y0, pageWidth, 0);
            y0 += 1;

            draw.FontSet(6, FontStyle.Bold);
            draw.TextVC(pageX0, y0, 15, 3, MioResources.LicenciadoA);
            draw.FontSet(6, FontStyle.Regular);
            draw.TextVC(pageX0 + 16, y0, 100, 3, Licenca.Nome);
            // Right-aligned page counter built from the base's current page and Totalpages.
            draw.TextRVC(pageX0 + pageWidth - 50, y0, 50, 3, MioResources.Pagina + " " + page + " " + MioResources.De + " " + Totalpages);
            y0 += 3;
            draw.FontSet(6, FontStyle.Bold);
            draw.TextVC(pageX0, y0, 16, 3, MioResources.ImpressoEm + " ");
            draw.FontSet(6, FontStyle.Regular);
            draw.TextVC(pageX0 + 17, y0, 100, 3, DateTime.Now.ToString());
            draw.FontSet(6, FontStyle.Bold);
            draw.TextRVC(pageX0 + pageWidth - 30, y0, 20, 3, MioResources.NdoRelatório_);
            draw.FontSet(6, FontStyle.Regular);
            // A null report number prints as an empty cell.
            draw.TextRVC(pageX0 + pageWidth - 20, y0, 20, 3, _settings.RPTNumber==null?"":_settings.RPTNumber);
            y0 += 3;
            draw.FontSet(6, FontStyle.Bold);
            draw.TextVC(pageX0, y0, 12, 3, MioResources.Operador+": ");
            draw.FontSet(6, FontStyle.Regular);
            draw.TextVC(pageX0 + 13, y0, 100, 3, Sige3AppBase.Info.Operator.Nome);
            draw.FontSet(6, FontStyle.Bold);
            draw.TextRVC(pageX0 + pageWidth - 62, y0, 50, 3, MioResources.Versao+": ");
            draw.FontSet(6, FontStyle.Regular);
            draw.TextRVC(pageX0 + pageWidth - 50, y0, 50, 3, SIGE3.Sige3Application.Application.Version);

        }
        private int GetPageFooterDefaultHeight()
        {
            return 15;
        }
        /// <summary>
        /// The caller's footer is painted just above the default footer. Example: with
        /// OnPageFooterHeight returning 10, custom content starts at pageHeight - 25 and the
        /// default block at pageHeight - 15.
        /// </summary>
        protected override void PrintPageFooter(int y0)
        {
			y0=pageHeight-GetPageFooterHeight();
			RaiseOnPageFooterPaint(pageX0,y0,pageWidth);
            y0 += RaiseOnPageFooterHeight();
            PrintPageFooterDefault(); 
        }
        /// <summary>
        /// Must match the space PrintPageFooter uses: the fixed 15 plus whatever the custom footer
        /// handler reports.
        /// </summary>
        protected override int GetPageFooterHeight()
        {
            return GetPageFooterDefaultHeight() + RaiseOnPageFooterHeight();
        }
		/// <summary>
		/// PB pages get only the default footer block, without the custom footer event.
		/// </summary>
		protected override void PrintPagePBFooter(int y0)
		{
            PrintPageFooterDefault();
			
        }
        protected override int GetPageFooterPBHeight()
        {
            return GetPageFooterDefaultHeight();
        }
		/// <summary>
		/// Paints the optional custom footer area, receiving the left x, top y and full page width.
		/// </summary>
		public event EventPaint OnPageFooterPaint;
		private void RaiseOnPageFooterPaint(int x0, int y0, int xx)
		{
			if (OnPageFooterPaint==null) return;
			OnPageFooterPaint(draw, x0,y0,xx);
		}
		public event EventGetHeight OnPageFooterHeight;
		private int RaiseOnPageFooterHeight()
		{
			if (OnPageFooterHeight==null) return 0;
			return OnPageFooterHeight();
        }
        #endregion
        #region Table Header
        /// <summary>
        /// The detail level gets a column-title header; group levels delegate to the group header
        /// events.
        /// </summary>
        protected override void PrintTableHeader(int level, int y0)
        {
            if (level == LevelCount) PrintTableHeaderDefault(y0);
            else PrintTableHeaderGroup(level, y0);
        }
        protected override void PrintTablePBHeader(int level, int y0)
		{
            if (level == LevelCount) PrintTableHeaderPBDefault(y0);
            else PrintTableHeaderPBGroup(level, y0);
         
		}
		protected override int GetTableHeaderHeight(int level)
        {
            if (level == LevelCount) return GetTableHeaderHeightDefault();
            return GetTableHeaderHeightGroup(level);
        }
		protected override int GetTableHeaderPBHeight(int level)
		{
            if (level == LevelCount) return GetTableHeaderHeightPBDefault();
            return GetTableHeaderHeightPBGroup(level);
		}
        /// <summary>
        /// The header row ends where the reserved 5 units end. y0 is first moved down 5 and then up
        /// by the 3-high row plus 2, so the titles start at the y0 given. Example: y0 = 100 → 105 →
        /// 100; the titles occupy 100–103 and the rule sits at 104.
        /// </summary>
        private void PrintTableHeaderDefault(int y0)
        {
            y0 += GetTableHeaderHeightDefault();
            int left = GetPrintDefaultLeft(LevelCount);
            draw.FontSet(8, FontStyle.Bold);
            int h = GetTableLineDefaultHeight();
            // Each detail column title is aligned like its data, at the level's left offset plus
            // the column's cumulative x.
            y0 -= (h + 2);
            for (int i = 0; i < cols(LevelCount).Count; i++)
            {
                switch (cols(LevelCount)[i].Align)
                {
                    case Business.Relatorios.Enums.Alinhamento.Right:
                        draw.TextRVC(left + cols(LevelCount)[i].x, y0, cols(LevelCount)[i].xx, h, cols(LevelCount)[i].Nome);
                        break;
                    case Business.Relatorios.Enums.Alinhamento.Center:
                        draw.TextCVC(left + cols(LevelCount)[i].x, y0, cols(LevelCount)[i].xx, h, cols(LevelCount)[i].Nome);
                        break;
                    default:
                        draw.TextVC(left + cols(LevelCount)[i].x, y0, cols(LevelCount)[i].xx, h, cols(LevelCount)[i].Nome);
                        break;
                }
            }
			y0 += h + 1;
			// The rule width subtracts the indent so it always ends at the page's right edge.
			// Example: left 28 gives width 165, ending at 193.
			draw.Line(left, y0, pageWidth - (left - pageX0), 0);
        }
        /// <summary>
        /// Same layout as the detail header, but uses the columns and left offset of the given
        /// level.
        /// </summary>
        private void PrintTableHeaderDefault(int level, int y0)
        {
            y0 += GetTableHeaderHeightDefault();
            int left = GetPrintDefaultLeft(level);
            draw.FontSet(8, FontStyle.Bold);
            int h = GetTableLineDefaultHeight();
            y0 -= (h + 2);
            for (int i = 0; i < cols(level).Count; i++)
            {
                switch (cols(level)[i].Align)
                {
                    case Business.Relatorios.Enums.Alinhamento.Right:
                        draw.TextRVC(left + cols(level)[i].x, y0, cols(level)[i].xx, h, cols(level)[i].Nome);
                        break;
                    case Business.Relatorios.Enums.Alinhamento.Center:
                        draw.TextCVC(left + cols(level)[i].x, y0, cols(level)[i].xx, h, cols(level)[i].Nome);
                        break;
                    default:
                        draw.TextVC(left + cols(level)[i].x, y0, cols(level)[i].xx, h, cols(level)[i].Nome);
                        break;
                }
            }
            y0 += h + 1;
            draw.Line(left, y0, pageWidth - (left - pageX0), 0);
        }
        /// <summary>
        /// Fixed height that both header printing and space reservation depend on; the positioning
        /// in PrintTableHeaderDefault assumes it is 5.
        /// </summary>
        private int GetTableHeaderHeightDefault()
        {
            return 5;
        }
        private void PrintTableHeaderPBDefault(int y0)
        {
            PrintTableHeaderDefault(y0);
		}
		private int GetTableHeaderHeightPBDefault()
		{
            return GetTableHeaderHeightDefault();
		}

        public delegate int EventGetPrintDefaultLeft(int level);
        public event EventGetPrintDefaultLeft OnGetPrintDefaultLeft;
        /// <summary>
        /// Lets the caller indent a level; without a handler every level starts at the page's left
        /// margin.
        /// </summary>
        private int GetPrintDefaultLeft(int level)
		{
			if (OnGetPrintDefaultLeft!=null)
			{
				return OnGetPrintDefaultLeft(level);
			}
			return pageX0;
		}

        public delegate bool EventPrintTableHeaderGroup(int level, int y0);
        public event EventPrintTableHeaderGroup OnPrintTableHeaderGroup;
        public delegate int EventGetTableHeaderHeightGroup(int level);
        public event EventGetTableHeaderHeightGroup OnGetTableHeaderHeightGroup;
        /// <summary>
        /// The handler may draw its own group header and returns true to also draw that level's
        /// column titles below the same y0.
        /// </summary>
        private bool PrintTableHeaderGroup(int level, int y0)
        {
            if (OnPrintTableHeaderGroup != null)
            {
                if (OnPrintTableHeaderGroup(level, y0))
                {
                    PrintTableHeaderDefault(level, y0);
                }
            }
            return false;
        }
        /// <summary>
        /// With no handler a group header takes no space, matching the printer that then draws
        /// nothing.
        /// </summary>
        private int GetTableHeaderHeightGroup(int level)
        {
            if (OnGetTableHeaderHeightGroup != null) return OnGetTableHeaderHeightGroup(level);
            return 0;
        }
		private void PrintTableHeaderPBGroup(int level, int y0)
		{
            PrintTableHeaderGroup(level,y0);
        }
		private int GetTableHeaderHeightPBGroup(int level)
		{
            return GetTableHeaderHeightGroup(level);
        }
        #endregion
        #region Table Footer
        /// <summary>
        /// Subscribing OnTableFooterGetHeight switches both footer height and printing to the
        /// custom path for every level. Then only OnTableFooterPrint draws, and the built-in totals
        /// are skipped.
        /// </summary>
        protected override void PrintTableFooter(int level, int y0)
        {
            if (OnTableFooterGetHeight != null)
            {
                RaiseTableFooterPrint(level, y0);
            }
            else PrintTableFooterBase(level, y0);
        }
        /// <summary>
        /// Public so a custom footer handler can reuse the built-in footer: the detail level gets a
        /// rule plus totals, groups get totals only.
        /// </summary>
        public void PrintTableFooterBase(int level, int y0)
        {
            if (level == LevelCount) PrintTableFooterDefault(y0);
            else PrintTableFooterGroup(level, y0);
        }
        /// <summary>
        /// PB footers always use the built-in layout, even when custom footer events are
        /// subscribed.
        /// </summary>
        protected override void PrintTablePBFooter(int level, int y0)
		{
            if (level == LevelCount) PrintTableFooterPBDefault(y0);
            else PrintTableFooterPBGroup(level, y0);
        }
        /// <summary>
        /// Mirrors the choice in PrintTableFooter so the reserved height matches what is drawn.
        /// </summary>
        protected override int GetTableFooterHeight(int level)
        {
            if (OnTableFooterGetHeight != null) return RaiseTableFooterGetHeight(level);
            else return GetTableFooterHeightBase(level);
        }
        public int GetTableFooterHeightBase(int level)
        {
            if (level == LevelCount) return GetTableFooterHeightDefault();
            return GetTableFooterHeightGroup(level);
        }
		protected override int GetTableFooterPBHeight(int level)
		{
            if (level == LevelCount) return GetTableFooterHeightPBDefault();
            return GetTableFooterHeightPBGroup(level);

        }
        /// <summary>
        /// Totals start 1 below the rule.
        /// </summary>
        private void PrintTableFooterDefault(int y0)
        {
            int left = GetPrintDefaultLeft(LevelCount);
            draw.Line(left, y0, pageWidth - (left - pageX0), 0);
            PrintTableFooterTotals(LevelCount, y0 + 1);
        }
        /// <summary>
        /// The 5 units cover the rule and spacing; the totals row height is added on top.
        /// </summary>
        private int GetTableFooterHeightDefault()
        {
            return 5 + GetTableFooterTotalsHeight(LevelCount);
        }
        private void PrintTableFooterPBDefault(int y0)
        {
            PrintTableFooterDefault(y0);
		}
		private int GetTableFooterHeightPBDefault()
		{
            return GetTableFooterHeightDefault();
        }
        /// <summary>
        /// Group footers have no rule; they are just the totals row at the group's left offset.
        /// </summary>
        private void PrintTableFooterGroup(int level, int y0)
        {
            PrintTableFooterTotals(level, y0);
        }
        private int GetTableFooterHeightGroup(int level)
        {
            return GetTableFooterTotalsHeight(level);
        }
		private void PrintTableFooterPBGroup(int level, int y0)
		{
            PrintTableFooterGroup(level, y0);
		}
		private int GetTableFooterHeightPBGroup(int level)
		{
            return GetTableFooterHeightGroup(level);
        }

        public delegate string EventTableFooterTotals(int level, object line, int colnum);
        public event EventTableFooterTotals OnTableFooterTotals;
        /// <summary>
        /// Totals are written under the detail columns for every level, so group totals line up
        /// with the detail data. The handler receives the column's index, not its Num.
        /// </summary>
        private void PrintTableFooterTotals(int level, int y0)
        {
            if (OnTableFooterTotals == null) return;
            int h = GetTableFooterTotalsHeight(level);
            // A zero totals height suppresses printing even with a handler attached.
            if (h == 0) return;
            int left = GetPrintDefaultLeft(level);
            draw.FontSet(7, FontStyle.Bold);
            for (int i = 0; i < cols(LevelCount).Count; i++)
            {
                string s;
                // Level 0 has no enclosing group line, so it gets null; deeper levels get the last
                // line printed at level - 1.
                if (level == 0) s = OnTableFooterTotals(level, null, i);
                else s = OnTableFooterTotals(level, lastLine[level - 1], i);

                switch (cols(LevelCount)[i].Align)
                {
                    case Business.Relatorios.Enums.Alinhamento.Right:
                        draw.TextRVC(left + cols(LevelCount)[i].x, y0+0, cols(LevelCount)[i].xx, h, s);
						break;
                    case Business.Relatorios.Enums.Alinhamento.Center:
                        draw.TextCVC(left + cols(LevelCount)[i].x, y0+0, cols(LevelCount)[i].xx, h, s);
						break;
                    default:
                        draw.TextVC(left + cols(LevelCount)[i].x, y0+0, cols(LevelCount)[i].xx, h, s);
                        break;
                }
            }            
        }

        public delegate int EventTableFooterTotalsHeight(int level);
        public event EventTableFooterTotalsHeight OnGetTableFooterTotalsHeight;
        /// <summary>
        /// Without a handler no totals row space is reserved, which also disables the totals print.
        /// </summary>
        private int GetTableFooterTotalsHeight(int level)
        {
            if (OnGetTableFooterTotalsHeight == null) return 0;
            return OnGetTableFooterTotalsHeight(level);
        }

        public delegate void EventPaintLevel(Draw draw, int x0, int y0, int xx, int level, object line);
        public event EventPaintLevel OnTableFooterPrint;
        /// <summary>
        /// Passes the handler the indented left x and a width reaching the right edge, as for the
        /// rules.
        /// </summary>
        private void RaiseTableFooterPrint(int level, int y0)
        {
            if (OnTableFooterPrint == null) return;
            object line=null;
            // The group object is the most recent line stored by PrintTableLine at the level
            // above.
            if (level > 0) line = lastLine[level - 1];
            int d = GetPrintDefaultLeft(level);
            OnTableFooterPrint(draw, d, y0, pageWidth - (d - pageX0), level, line);
        }
        public delegate int EventGetHeightLevel(int level);
        public event EventGetHeightLevel OnTableFooterGetHeight;
        private int RaiseTableFooterGetHeight(int level)
        {
            if (OnTableFooterGetHeight == null) return 0;
            return OnTableFooterGetHeight(level);
        }
        #endregion
        #region Table Lines
        /// <summary>
        /// Holds the latest line object per level, read by footers after the line has been printed.
        /// It has 10 slots, so levels 0 to 9 only.
        /// </summary>
        object[] lastLine=new object[10];
		protected override void PrintTableLine(int level,object line, int y0)
        {
            // Stored before printing so footer code at the next level always sees the line that
            // was printed last.
            lastLine[level] = line;
			if (level==this.LevelCount) PrintTableLineDefault(line, y0);
			else PrintTableLineGroup(level,line,y0);     
        }
		/// <summary>
		/// For groups this is always 7, because the height cannot depend on the line here. Only the
		/// printed row shrinks when a group line is empty.
		/// </summary>
		protected override int GetTableLineHeight(int level)
        {
            if (level == LevelCount) return GetTableLineDefaultHeight();
            return GetTableLineGroupHeight(level, false);
        }

        /// <summary>
        /// Fetches each cell through OnGetCol by the column's Num and paints it in a 7-point font,
        /// 3 high.
        /// </summary>
        private void PrintTableLineDefault(object line, int y0)
		{
			
			draw.FontSet(7,FontStyle.Regular);
			string[] list=new string[cols(LevelCount).Count];
			for (int i=0;i<cols(LevelCount).Count;i++) list[i]=getCol(LevelCount,line,cols(LevelCount)[i].Num);
			PaintTableLine(LevelCount,list,y0,GetTableLineDefaultHeight());
		}
        private int GetTableLineDefaultHeight()
        {
            return 3;
        }
        /// <summary>
        /// Group rows use a 9-point bold font. If every cell comes back as an empty string, the row
        /// is painted with height 0.
        /// </summary>
        private void PrintTableLineGroup(int level,object line, int y0)
        {
            bool esconder = true;
            draw.FontSet(9, FontStyle.Bold);
            string[] list = new string[cols(level).Count];
            for (int i = 0; i < cols(level).Count; i++)
            {
                list[i] = getCol(level, line, cols(level)[i].Num);
                if (list[i] != "") esconder = false;
            }
            PaintTableLine(level, list, y0, GetTableLineGroupHeight(level, esconder));
        }
        /// <summary>
        /// The esconder flag collapses a group row to zero height; otherwise group rows are 7 high.
        /// </summary>
        private int GetTableLineGroupHeight(int level, bool esconder)
        {
            if (esconder) return 0;
            else return 7;
        }
        private void PaintTableLine(int level, string[] line, int y0)
        {
             int h = GetTableLineHeight(level);
            PaintTableLine(level, line,y0, h);
        }
        /// <summary>
        /// The array is indexed in step with the level's column list, so it must hold one string
        /// per column.
        /// </summary>
        private void PaintTableLine(int level, string[] line, int y0,int yy)
        {
            
            int left = GetPrintDefaultLeft(level);
            for (int i = 0; i < cols(level).Count; i++)
            {
                string col = line[i];
                switch (cols(level)[i].Align)
                {
                    case Business.Relatorios.Enums.Alinhamento.Right:
                        draw.TextRVC(left + cols(level)[i].x, y0, cols(level)[i].xx, yy, col);
                        break;
                    case Business.Relatorios.Enums.Alinhamento.Center:
                        draw.TextCVC(left + cols(level)[i].x, y0, cols(level)[i].xx, yy, col);
                        break;
                    default:
                        draw.TextVC(left + cols(level)[i].x, y0, cols(level)[i].xx, yy, col);
                        break;
                }
                
            }
        }

        #endregion
        #region Sub-Levels
        public delegate List<object> EventGetList(int level,object line);
        public event EventGetList OnGetList;
        private List<object> RaiseGetList(int level,object line)
		{
			if (OnGetList==null) return null;
			return OnGetList(level,line);
        }
		/// <summary>
		/// Children of a line are supplied by OnGetList; with no handler the result is null.
		/// </summary>
		protected override List<object> GetSubList(int level, object line)
		{
            return RaiseGetList(level, line);
        }

        #endregion
        #region Cols
        /// <summary>
        /// Column lists per level, created lazily. Like lastLine, only levels 0 to 9 fit.
        /// </summary>
        private SIGEReportList_cols[] col = new SIGEReportList_cols[10];
        /// <summary>
        /// Columns must be added in left-to-right order, since each new column is placed right
        /// after the last one added to that level.
        /// </summary>
        public void AddCol(int level, int num, string nome, int xx, QuabeLor.Business.Relatorios.Enums.Alinhamento align)
        {
            if (col[level] == null) col[level] = new SIGEReportList_cols();
            col[level].AddRow(num, nome, xx, align);
        }
        /// <summary>
        /// Creates an empty list on first use, so loops over a level with no columns simply draw
        /// nothing.
        /// </summary>
        private SIGEReportList_cols cols(int level)
        {
            if (col[level] == null) col[level] = new SIGEReportList_cols();
            return col[level];
        }


        public delegate string EventGetCol(int level, object line, int num);
        public event EventGetCol OnGetCol;
        /// <summary>
        /// Returns "" without a handler. For group rows that makes every cell empty and hides the
        /// row.
        /// </summary>
        private string getCol(int level, object line, int num)
        {
            if (OnGetCol == null) return "";
            return OnGetCol(level, line, num);
        }
        #endregion
    }
    /// <summary>
    /// One column: Num is the key passed to OnGetCol, x the offset from the level's left edge, xx
    /// the width.
    /// </summary>
    public class SIGEReportList_col
    {
        private int _num;
        private string _nome;
        private int _x;
        private int _xx;
        private QuabeLor.Business.Relatorios.Enums.Alinhamento _align;
        public SIGEReportList_col(int num, string nome, int x, int xx, QuabeLor.Business.Relatorios.Enums.Alinhamento align)
        {
            _num = num;
            _nome = nome;
            _x = x;
            _xx = xx;
            _align = align;
        }
        public int Num { get { return _num; } }
        public string Nome { get { return _nome; } }
        public int x { get { return _x; } }
        public int xx { get { return _xx; } }
        public QuabeLor.Business.Relatorios.Enums.Alinhamento Align { get { return _align; } }
    }
    /// <summary>
    /// Column list that computes positions while columns are appended.
    /// </summary>
    public class SIGEReportList_cols : List<SIGEReportList_col>
    {
        /// <summary>
        /// The first column starts at 0 and each later one at the previous x + xx. Example: widths
        /// 20, 30, 15 give x = 0, 20, 50.
        /// </summary>
        public void AddRow(int num, string nome, int xx, QuabeLor.Business.Relatorios.Enums.Alinhamento align)
        {
            int x;
            if (this.Count == 0) x = 0;
            else x = this[Count - 1].x + this[Count - 1].xx;
            this.Add(new SIGEReportList_col(num, nome, x, xx, align));
        }
    }
}
