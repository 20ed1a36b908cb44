/*
 * Finds users who ate a meal on a weekday of the previous week but stayed too little time at the
 * configured place, and turns each such day into a meal penalty two weeks later. Run checks the
 * canteen parameters and opens the wizard. Leaving the user-selection page fires
 * pageCheck_ShowFromNext, which calls Process for each selected user and fills Penalizacoes; the
 * list page then shows those results and lets entries be removed. Entering pageFinal cancels the
 * meals already booked for each penalty date and saves the penalty, one transaction per date.
 * Penalizacoes stays null until pageCheck has run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Acessos;
using QuabeLor.Business;
using QuabeLor.Business.RefeicaoPenalizacoes;
using QuabeLor.Business.RefeicaoPenalizacaos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores;
using static QuabeLor.Business.MioApplication.SIGE;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao
{
    public partial class frmProcessamentoPenalizacao : QuabeLor.Forms.NewForms.Dialog
    {
        /// <summary>
        /// Monday of the previous week, fixed when the form is built; e.g. run on a Wednesday, it
        /// goes back 7 days to last week's Wednesday and then back to that week's Monday.
        /// </summary>
        DateTime dataInicio;
        /// <summary>
        /// Created in pageCheck_ShowFromNext and later read by Utilizadores_Apaga and
        /// pageFinal_ShowFromNext.
        /// </summary>
        UtilizadorPenalizacaoSemanaList Penalizacoes;

        public frmProcessamentoPenalizacao()
        {
            InitializeComponent();
            Wizard.PageTitleAsDescription = true;
            UserSelector.Load();
            Utilizadores.Apaga += new QuabeLor.Sub<UtilizadorPenalizacaoSemana>(Utilizadores_Apaga);
            // The page events are wired here rather than in InitializeComponent.
            this.pageCheck.ShowFromNext += new System.EventHandler(this.pageCheck_ShowFromNext);
            this.pageFinal.ShowFromNext += new System.EventHandler(this.pageFinal_ShowFromNext);
            dataInicio = GetFirstDayOfWeek(Sige3AppBase.Now.Date.AddDays(-7));
            Wizard.PageTitleAsDescription = true;
        }

        private void Utilizadores_Apaga(UtilizadorPenalizacaoSemana t1)
        {
            Penalizacoes.Remove(t1);
            // Redraws the list from the shared collection, so the removed entry is not processed
            // on the final page.
            Utilizadores.Show(Penalizacoes, dataInicio.AddDays(14));
        }

        private void pageFinal_ShowFromNext(object sender, EventArgs e)
        {
            if(Penalizacoes.Count == 0)
                progressBar1.Value = progressBar1.Maximum;
            else
            {
                int n = 0;
                // The bar takes indexes starting at 0, so with 3 entries Maximum is 2 and the
                // values run 0, 1, 2.
                progressBar1.Maximum = Penalizacoes.Count-1;
                
                foreach (var item in Penalizacoes)
                {
                    foreach( var p in item.Lista )
                    {
                        // Lets the window repaint and respond while the long loop runs on the UI
                        // thread.
                        Application.DoEvents();
                        try
                        {

                            Sige3AppBase.Database.StartTransaction();
                            // Any meals the user already holds for the penalty date are cancelled
                            // before the penalty is saved.
                            RefeicaoList l = p.Utilizador.Refeicoes.GetParaConsumo(p.Data, null, null);
                            if(l.Count > 0)
                            {
                                RefeicaoAnulacaoResult r = QuabeLor.Sige3.Gestor.GestorRefeicoes.Anula(false, p.Utilizador, l);
                                
                                if(! r.IsOk())
                                {
                                    Sige3AppBase.Database.Rollback();
                                    MsgBox.ShowError( r.ErrorMsg );
                                    // Leaves only this user's remaining dates; the next user is
                                    // still processed.
                                    break;
                                }
                            }
                            
                            // A result of 0 is treated as a failed insert.
                            if(p.Insert() == 0)
                            {
                                Sige3AppBase.Database.Rollback();
                                MessageBox.Show(p.ErrorMsg());
                                break;
                            }

                            Sige3AppBase.Database.Commit();
                        }
                        catch (Exception ex)
                        {
                            Sige3AppBase.Database.Rollback();
                            // After an exception the loop goes on with the next date.
                            MsgBox.ShowError(ex);
                        }
                    }
                    progressBar1.Value = n++;
                }
            }            
        }

        private void pageCheck_ShowFromNext(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Penalizacoes = new UtilizadorPenalizacaoSemanaList();
                // An empty selection skips the checks and moves on with an empty list.
                UtilizadorList l = UserSelector.Seleccao.GetAllUsers();
                if(l.Count == 0)
                {
                    Utilizadores.Show(Penalizacoes, dataInicio.AddDays(14));
                    Wizard.Next();
                }
                else
                {
                    checkProgresso.Maximum = l.Count-1;
                
                    int n = 0;
                    foreach (Utilizador item in l)
                    {
                        Process( item );
                        // Each value is the user's index, so the last user fills the bar.
                        checkProgresso.Value = n++;
                        Application.DoEvents();
                    }

                    Utilizadores.Show(Penalizacoes, dataInicio.AddDays(14));
                    Wizard.Next();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        public static DateTime GetFirstDayOfWeek(DateTime dayInWeek)
        {
            // Weeks are taken to start on Monday.
            System.DayOfWeek dow = DayOfWeek.Monday;
            DateTime firstDayOfWeek = dayInWeek.Date;
            // Steps back at most six days; a Monday returns its own date with the time removed.
            while (firstDayOfWeek.DayOfWeek != dow)
                firstDayOfWeek = firstDayOfWeek.AddDays(-1);
            return firstDayOfWeek;
        }

        private void Process(Utilizador ut)
        {
            try
            {
                DateTime dataProc = dataInicio;

                UtilizadorPenalizacaoSemana p = new UtilizadorPenalizacaoSemana( ut  );
                // Checks the five days from Monday to Friday.
                for(int n = 0; n < 5; n++)
                {
                    // A day counts when the time spent is below the minimum (which is multiplied
                    // by 60), the user had a meal that day, and there is no penalty yet for the
                    // date 14 days later; the last test stops repeat runs from adding the same
                    // penalty twice.
                    if (ut.Acessos.TempoDePermanencia(ut, Refeitorio.Params.LocalParaContarPermanencia, dataProc) < Refeitorio.Params.TempoMinimoDePermanecia * 60
                        && ut.Refeicoes.Consumiu(dataProc)
                        && ! RefeicaoPenalizacaoList.ExistsByUtilizadorData( ut, dataProc.AddDays(14)))
                    {
                        p.Add(dataProc.AddDays(14));
                    }

                    dataProc = dataProc.AddDays(1);
                }

                // Users with no matching day are left out of the list.
                if(p.Lista.Count > 0)
                    Penalizacoes.Add( p );
            }
            catch (Exception e)
            {
                MsgBox.ShowError(e);
            }
        }

        public static DialogResult Run()
        {            

            // If any required parameter is missing, an error is shown and the wizard never opens.
            if(Refeitorio.Params.LocalParaContarPermanencia == null)
            {
                MsgBox.ShowError(Strings.MioResources.TemDePreencher_o_parametro + " " + Strings.MioResources.LocalParaContarPermanencia);
                return DialogResult.OK;
            }

            if(Refeitorio.Params.TempoMinimoDePermanecia == 0)
            {
                MsgBox.ShowError(Strings.MioResources.TemDePreencher_o_parametro + " " + Strings.MioResources.TempoMinimoDePermanecia);
                return DialogResult.OK;
            }

            if(Refeitorio.Params.EscalaoPenalizacao == null)
            {
                MsgBox.ShowError(Strings.MioResources.TemDePreencher_o_parametro + " " + Strings.MioResources.EscalaoPenalizacao);
                return DialogResult.OK;
            }

            frmProcessamentoPenalizacao f = new frmProcessamentoPenalizacao();
            return f.ShowDialog();
        }
    }
}
