/*
 * Draws the first-page report header on an IDraw surface in one of several layouts and keeps, in
 * static fields, how much vertical space each layout used. Paint picks the layout: page 0 uses the
 * report's header type and the layout methods here, and any other page uses the page header type
 * and hands off to CabecalhoPagina. Each layout method moves y0 down from its starting top through
 * the company name, address, phone and fax, tax number and web/email lines, then stores the
 * distance covered plus padding. GetHeight reads those stored values, so it reflects the last
 * drawing of that layout, or the field's starting value if that layout has not been drawn yet.
 * Each of these layout methods leaves the font at 7 regular for whatever draws next.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.Multibanco.Reports.Desenhos.Classes
{
    public class CabecalhoRelatorio
    {
        /// <summary>
        /// These are the starting heights that GetHeight returns until the matching layout has been
        /// drawn once. Each layout method then overwrites its own field with the measured height.
        /// Because the fields are static, every report shares the values.
        /// </summary>
        private static int _tamanhomeio = 33;
        private static int _tamanhoesquerda = 24;
        private static int _tamanhonormal = 30;
        private static int _tamanhonormalsemdescricao = 24;
        /// <summary>
        /// Only ImprimiraoSoLogo writes this field, and it writes the same 20 the field starts
        /// with.
        /// </summary>
        private static int _tamanhorlogo = 20;



        /// <summary>
        /// This layout puts the logo at the top right, the company details on the left, and a title
        /// band below them with the group name and the report name. xx is the usable width measured
        /// from x0.
        /// </summary>
        public static void ImprimirNormal(QuabeLor.Business.Relatorios.IRelatorio r, QuabeLor.Print.IDraw draw, int x0, int y0, int xx, QuabeLor.Business.IInfoEmpresa info)
        {
            int yInicial = y0;
            // x0 + xx - 55 places the 55-wide logo so that its right edge sits on the right
            // margin.
            draw.Bitmap(x0 + xx - 55, y0, 55, 20, info.Image);
            draw.FontSet(10, System.Drawing.FontStyle.Bold);
            draw.TextVC(x0, y0, 120, 5, info.Nome);
            y0 += 5;
            draw.FontSet(8, System.Drawing.FontStyle.Regular);
            draw.TextVC(x0, y0, 100, 4, info.Morada.Replace('\n',' '));
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, (MioResources.Tel_ + info.Telefone + "     " + MioResources.Fax_ + info.Fax));
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, (MioResources.NCont_ + " " + info.NIF));
            y0 += 3;
            // When TestMeasure returns true for the combined web and email text at width 100,
            // email and web each get their own line. Otherwise they share one line, separated by
            // five spaces.
            if (draw.TestMeasure(100, (info.Web + "     " + info.Email)))
            {
                draw.TextVC(x0, y0, 100, 3, info.Email);
                y0 += 3;

                draw.TextVC(x0, y0, 100, 3, info.Web);
                y0 += 3;

            }
            else
            {

                draw.TextVC(x0, y0, 100, 3, (info.Web + "     " + info.Email));
            }
            // This advance runs on both branches, so from here the split branch moves 9 in total
            // and the shared-line branch moves 3.
            y0 += 3;



            y0 += 5;

            // This is the width of the grey group-name cell. It starts at 50 and grows in steps of
            // 5 until Measure reports 6 or less for the translated group name at that width. For
            // example, a name that needs widening twice gives 50, 55, 60.
            int alturade4s = 50;
            while (draw.Measure(Translator.Translate(r.GrupoRelatorioNome, true), alturade4s) > 6)
            {
                alturade4s += 5;
            }
            // The silver band is 6 high and exactly as wide as the group-name cell. The text is
            // drawn 1 below the band's top so it sits inside it.
            draw.Fill(new SolidBrush(System.Drawing.Color.Silver), x0, y0, alturade4s, 6);
            draw.FontSet(11, System.Drawing.FontStyle.Bold);
            draw.TextVC(x0, y0 + 1, alturade4s, 5, Translator.Translate(r.GrupoRelatorioNome, true));
            // The report name takes the rest of the width, xx minus the cell width, so both titles
            // share one row.
            draw.TextVC(x0 + alturade4s, y0 + 1, xx - alturade4s, 5, Translator.Translate(r.Nome, true));
            y0 += 6;
            // This draws a rule under the title row across the full width xx, with a height of 0.
            draw.Line(x0, y0, xx, 0, new System.Drawing.Pen(new SolidBrush(System.Drawing.Color.Silver)));
            draw.FontSet(7, System.Drawing.FontStyle.Regular);
            // With email and web on separate lines, y0 moves 5+3+3+3+3+3+3+5+6 = 34, so 36 is
            // stored. With the shared line, y0 moves 31, so 33 is stored.
            _tamanhonormal = (y0 - yInicial + 2);
        }
        /// <summary>
        /// Logo at the top left, with the text 22 below it. The text is offset at draw time rather
        /// than through y0, so the 22 is added to the recorded height.
        /// </summary>
        private static void ImprimiraoEsquerda(QuabeLor.Business.Relatorios.IRelatorio r, QuabeLor.Print.IDraw draw, int x0, int y0, int xx, QuabeLor.Business.IInfoEmpresa info)
        {
            int yInicial = y0;
            draw.Bitmap(x0, y0, 55, 20, info.Image);
            draw.FontSet(10, System.Drawing.FontStyle.Bold);
            draw.TextVC(x0, y0 + 22, 200, 5, info.Nome);
            y0 += 5;
            draw.FontSet(8, System.Drawing.FontStyle.Regular);
            draw.TextVC(x0, y0 + 22, 200, 4, info.Morada.Replace('\n', ' '));
            y0 += 4;
            draw.TextVC(x0, y0 + 22, 200, 4, (MioResources.Tel_ + " " + info.Telefone + "     " + MioResources.Fax_ + info.Fax));
            y0 += 4;
            draw.TextVC(x0, y0 + 22, 200, 4, MioResources.NCont_ + " " + info.NIF);
            y0 += 4;
            // The text column is 200 wide here instead of 100, so the combined web and email line
            // is tested against that width.
            if (draw.TestMeasure(200, (info.Web + "     " + info.Email)))
            {
                draw.TextVC(x0, y0 + 22, 200, 4, info.Email);
                y0 += 4;

                draw.TextVC(x0, y0 + 22, 200, 4, info.Web);
                y0 += 4;

            }
            else
            {

                draw.TextVC(x0, y0 + 22, 200, 4, (info.Web + "     " + info.Email));
            }
            // With the shared web and email line, y0 moves only 26, so the stored height is
            // 26+22+2 = 50.
            y0 += 4;
            y0 += 5;



            draw.FontSet(7, System.Drawing.FontStyle.Regular);
            // With the two-line contact branch, y0 moves 5+4+4+4+4+4+4+5 = 34, so the stored value
            // is 34+22+2 = 58.
            _tamanhoesquerda = (y0 - yInicial + 22 + 2);
        }
        /// <summary>
        /// Same right-hand logo and company block as ImprimirNormal, but without the title band, so
        /// the height covers only the contact lines.
        /// </summary>
        public static void ImprimirNormalSemDescricao(QuabeLor.Business.Relatorios.IRelatorio r, QuabeLor.Print.IDraw draw, int x0, int y0, int xx, QuabeLor.Business.IInfoEmpresa info)
        {
            int yInicial = y0;
            draw.Bitmap(x0 + xx - 55, y0, 55, 20, info.Image);
            draw.FontSet(10, System.Drawing.FontStyle.Bold);
            draw.TextVC(x0, y0, 120, 5, info.Nome);
            y0 += 5;
            draw.FontSet(8, System.Drawing.FontStyle.Regular);
            draw.TextVC(x0, y0, 100, 3, info.Morada.Replace('\n',' '));
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, (MioResources.Tel_ + " " + info.Telefone + "     " + MioResources.Fax_ + info.Fax));
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, (MioResources.NCont_ + " " + info.NIF));
            y0 += 3;
            if (draw.TestMeasure(100, (info.Web + "     " + info.Email)))
            {
                draw.TextVC(x0, y0, 100, 3, info.Email);
                y0 += 3;

                draw.TextVC(x0, y0, 100, 3, info.Web);
                y0 += 3;

            }
            else
            {

                draw.TextVC(x0, y0, 100, 3, (info.Web + "     " + info.Email));
            }
            y0 += 3;
            y0 += 5;
           
            draw.FontSet(7, System.Drawing.FontStyle.Regular);
            // With email and web on separate lines, y0 moves 5+3+3+3+3+3+3+5 = 28, so 30 is
            // stored. With the shared line, y0 moves 25, so 27 is stored.
            _tamanhonormalsemdescricao = (y0 - yInicial+2);
        }
        /// <summary>
        /// This centred layout leaves 10 units of space, draws the logo in a 175 by 20 box centred
        /// both ways, and puts the contact lines under it. The company name itself is not written
        /// in this layout.
        /// </summary>
        public static void ImprimiraoMeio(QuabeLor.Business.Relatorios.IRelatorio r, QuabeLor.Print.IDraw draw, int x0, int y0, int xx, QuabeLor.Business.IInfoEmpresa info)
        {
            int yInicial = y0;
            draw.FontSet(10, System.Drawing.FontStyle.Bold);
            y0 += 10;
            draw.Bitmap(x0, y0, 175, 20, info.Image, Business.Relatorios.Enums.Alinhamento.Center,Business.Relatorios.Enums.Alinhamento.Center);
            y0 += 20;
            draw.FontSet(8, System.Drawing.FontStyle.Regular);
            draw.TextVC(x0, y0, 100, 3, info.Morada.Replace('\n', ' '));
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, (MioResources.Tel_ + " " + info.Telefone + "     " + MioResources.Fax_ + info.Fax));
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, (MioResources.NCont_ + " " + info.NIF));
            y0 += 3;
            if (draw.TestMeasure(100, (info.Web + "     " + info.Email)))
            {
                draw.TextVC(x0, y0, 100, 3, info.Email);
                y0 += 3;

                draw.TextVC(x0, y0, 100, 3, info.Web);
                y0 += 3;

            }
            else
            {

                draw.TextVC(x0, y0, 100, 3, (info.Web + "     " + info.Email));
            }
            // With email and web on one line, y0 moves 10+20+3*4+5 = 47 instead.
            y0 += 3;
          
            y0 += 5;
            
            draw.FontSet(7, System.Drawing.FontStyle.Regular);
            // The stored value is the vertical space actually used, including the 10 lead space.
            // With the two-line branch, y0 moves 10+20+3*6+5 = 53, so the stored
            // value is 53.
            _tamanhomeio = (y0 - yInicial);
        }


        /// <summary>
        /// Each getter returns the height stored by the last drawing of that layout, or its
        /// starting value. Nothing here recomputes it.
        /// </summary>
        public static int TamanhoMeio
        {
            get { return _tamanhomeio; }
        }
        public static int Tamanhoesquerda
        {
            get { return _tamanhoesquerda; }
        }
        public static int TamanhoNormal
        {
            get { return _tamanhonormal; }
        }
        public static int TamanhoNormalSemDescricao
        {
            get { return _tamanhonormalsemdescricao; }
        }
        public static int TamanhoLogo
        {
            get { return _tamanhorlogo; }
        }

        /// <summary>
        /// Draws the header for page pagina, where page 0 is the first page. Only page 0 uses the
        /// report header type; every later page uses the page header type. Nenhum, and any enum
        /// value without a case, draws nothing. marginX and pageWidth are passed on as x0 and xx.
        /// </summary>
        internal static void Paint(QuabeLor.Business.Relatorios.IRelatorio _r, int pagina, QuabeLor.Print.IDraw draw, int marginX, int y0, int pageWidth, QuabeLor.Business.IInfoEmpresa info)
        {
            if (pagina == 0)
            {
                switch (_r.TipoCaberecalhoRelatorio)
                {
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.Nenhum:
                        //Nada
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.Normal:
                        ImprimirNormal(_r, draw, marginX, y0, pageWidth, info);
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.NormalSemDescricao:
                        ImprimirNormalSemDescricao(_r, draw, marginX, y0, pageWidth, info);
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.Meio:
                        ImprimiraoMeio(_r, draw, marginX, y0, pageWidth, info);
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.Esquerda:
                        ImprimiraoEsquerda(_r, draw, marginX, y0, pageWidth, info);
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.SoLogotipo:
                        ImprimiraoSoLogo(_r, draw, marginX, y0, pageWidth, info);
                        break;
                }
            }
            else
            {
                switch (_r.TipoCabecalhoPagina)
                {
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.Nenhum:
                        //Nada
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.Normal:
                        QuabeLor.Relatorios.Classes.CabecalhoPagina.ImprimirNormal(_r, draw, marginX, y0, pageWidth, info);
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.Relatorio:
                        QuabeLor.Relatorios.Classes.CabecalhoPagina.ImprimirRelatorio(_r, draw, marginX, y0, pageWidth, info);
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.NormalSemDescricao:
                        QuabeLor.Relatorios.Classes.CabecalhoPagina.ImprimirNormalSemDescricao(_r, draw, marginX, y0, pageWidth, info);
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.Meio:
                        QuabeLor.Relatorios.Classes.CabecalhoPagina.ImprimiraoMeio(_r, draw, marginX, y0, pageWidth, info);
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.Esquerda:
                        QuabeLor.Relatorios.Classes.CabecalhoPagina.ImprimiraoEsquerda(_r, draw, marginX, y0, pageWidth, info);
                        break;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.SoLogotipo:
                        QuabeLor.Relatorios.Classes.CabecalhoPagina.ImprimiraoSoLogo(_r, draw, marginX, y0, pageWidth, info);
                        break;
                }
            }
           
        }
        /// <summary>
        /// Draws only the logo, with BitmapR in a 175 by 20 box, then a grey bar 175 wide and 2
        /// high placed 24 below the start. The recorded height is always the constant 20.
        /// </summary>
        internal static void ImprimiraoSoLogo(QuabeLor.Business.Relatorios.IRelatorio r, QuabeLor.Print.IDraw draw, int x0, int y0, int xx, QuabeLor.Business.IInfoEmpresa info)
        {
            int yInicial = y0;
            SolidBrush sb = new SolidBrush(Color.Gray);
            draw.BitmapR(x0, y0, 175, 20, info.Image);
            y0 += 24;
            draw.Fill(sb, x0, y0, 175, 2);
            draw.FontSet(7, System.Drawing.FontStyle.Regular);
            _tamanhorlogo = 20;
        }

        /// <summary>
        /// Returns the height of the header Paint would draw on that page, or 0 for Nenhum or a
        /// type without a case. For page 0 the value comes from the last run of the matching layout
        /// here. Calling Paint first for the same data therefore gives the measured height rather
        /// than the starting one.
        /// </summary>
        internal static int GetHeight(Business.Relatorios.IRelatorio _r, int pagina)
        {
            if (pagina == 0)
            {
                switch (_r.TipoCaberecalhoRelatorio)
                {
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.Nenhum:
                        return 0;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.Normal:
                        return TamanhoNormal;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.NormalSemDescricao:
                        return TamanhoNormalSemDescricao;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.Meio:
                        return TamanhoMeio;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.Esquerda:
                        return Tamanhoesquerda;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoReportTipos.SoLogotipo:
                        return TamanhoLogo;
                    default:
                        return 0;
                }
            }
            else
            {
                switch (_r.TipoCabecalhoPagina)
                {
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.Nenhum:
                        return 0;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.Normal:
                        return QuabeLor.Relatorios.Classes.CabecalhoPagina.TamanhoNormal;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.Relatorio:
                        return QuabeLor.Relatorios.Classes.CabecalhoPagina.TamanhoRelatorio;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.NormalSemDescricao:
                        return QuabeLor.Relatorios.Classes.CabecalhoPagina.TamanhoNormalSemDescricao;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.Meio:
                        return QuabeLor.Relatorios.Classes.CabecalhoPagina.TamanhoMeio;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.Esquerda:
                        return QuabeLor.Relatorios.Classes.CabecalhoPagina.TamanhoEsquerda;
                    case QuabeLor.Business.Relatorios.Enums.CabecalhoPaginaTipos.SoLogotipo:
                        return QuabeLor.Relatorios.Classes.CabecalhoPagina.TamanhoLogo;
                    default:
                        return 0;
                }
            }
        }
    }
}
