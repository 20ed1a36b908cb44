/*
 * Prints a one-page enrolment form for a student. Print builds a PrintDocument with default
 * printer settings and starts the job. The print engine then calls pd_PrintPage, which draws the
 * school header, a title and label-value rows, moving the shared y cursor down after each. Linha
 * relies on pd_PrintPage having set draw and y first, so it only works inside a page event.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using QuabeLor.Business.Config;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.UtilizadorFiliacaos;
using QuabeLor.Print;
using QuabeLor.Strings;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Boletim de inscrição de um aluno: uma página A4, na impressora por omissão, com o cabeçalho da escola, a
    /// identificação do aluno e a filiação.
    /// </summary>
    public class BoletimInscricao
    {
        readonly Utilizador _ut;
        Draw draw;
        /// <summary>
        /// Layout in the units Draw uses: x0 is the left margin, xx the full content width and xl
        /// the label column width. Values therefore start at x0 + xl and get xx - xl of width.
        /// </summary>
        const int x0 = 20;
        const int xx = 180;
        const int xl = 45;
        /// <summary>
        /// Vertical cursor shared by pd_PrintPage and Linha; every row drawn moves it down.
        /// </summary>
        int y;

        public BoletimInscricao(Utilizador ut)
        {
            _ut = ut;
        }

        public void Print()
        {
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings = new PrinterSettings();
            pd.DefaultPageSettings.Landscape = false;
            pd.DocumentName = MioResources.ImprimirBoletim + " " + _ut.Processo;
            pd.PrintPage += pd_PrintPage;
            pd.Print();
        }

        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            draw = new Draw(e.Graphics, false);
            // Reset on each page event, so printing the same object again starts at the top.
            y = 10;
            Escola escola = Escola.Get();
            // Without a school record the header is skipped, and the title is drawn at y 10
            // instead of 23.
            if (escola != null)
            {
                draw.FontSet(10, FontStyle.Bold);
                draw.TextVC(x0, y, xx, 5, escola.Nome);
                y += 5;
                draw.FontSet(8, FontStyle.Regular);
                draw.TextVC(x0, y, xx, 3, escola.Morada);
                y += 8;
            }

            draw.FontSet(14, FontStyle.Bold);
            draw.TextCVC(x0, y, xx, 6, MioResources.ImprimirBoletim);
            y += 10;

            draw.FontSet(9, FontStyle.Regular);
            Linha(MioResources.Processo, _ut.Processo.ToString());
            Linha(MioResources.Nome, string.IsNullOrEmpty(_ut.NomeCompleto) ? _ut.Nome : _ut.NomeCompleto);
            // A birth year of 1900 or earlier is treated as unset and printed blank.
            Linha(MioResources.DataNascimento, _ut.DataNascimento.Year <= 1900 ? "" : MioConv.DateToStr(_ut.DataNascimento));
            Linha(MioResources.Nacionalidade, _ut.Nacionalidade);
            Linha(MioResources.BI, _ut.BI);
            Linha(MioResources.Morada, _ut.Morada);
            // Trim removes the joining space when either part is empty.
            Linha(MioResources.CodigoPostal, (_ut.CodigoPostal + " " + _ut.CodigoPostalDesignacao).Trim());
            Linha(MioResources.Localidade, _ut.Localidade);
            Linha(MioResources.Telemovel, _ut.Telemovel);
            Linha(MioResources.Email, _ut.Email);
            Linha(MioResources.Turma, _ut.TurmaNome);

            UtilizadorFiliacao f = _ut.Filiacao;
            y += 5;
            Linha(MioResources.Pai, f.Pai);
            Linha(MioResources.Telemovel, f.TelemovelPai);
            Linha(MioResources.Mae, f.Mae);
            Linha(MioResources.Telemovel, f.TelemovelMae);

            // The form is a single page; false ends the job after this one.
            e.HasMorePages = false;
        }

        void Linha(string nome, string valor)
        {
            draw.TextVC(x0, y, xl, 5, nome + ":");
            draw.TextVC(x0 + xl, y, xx - xl, 5, valor ?? "");
            // Rows are 5 high and advance by 6, leaving a gap of 1. With a school header the first
            // row sits at y 33 and the next at 39.
            y += 6;
        }
    }
}
