/*
 * Runs a three-page wizard that assigns one chosen cost centre to many groups, years, cycles,
 * classes or users at once. Run builds the form, loads the cost centres into the combo and shows
 * it modally. The first page's list control supplies the selection and its type, and the second
 * page captures that selection and the chosen cost centre. Showing the last page runs Processar
 * synchronously, which walks the selection by index and, for each item, inserts or updates a
 * CentroCustoUtilizadores row at 100 percent while advancing the progress bar. A static Delete
 * removes a list of such rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.SIGE3;
using QuabeLor.Sige3.Business;

using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;

using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Types.Enums2;
using SecurityNS;
using QuabeLor.Security;
using QuabeLor.Data;
using QuabeLor.Forms.Common;
using QuabeLor.Business.CentroCustos;

namespace QuabeLor.SIGE3.Gestor.CentroCustos.Classificacoes.Utilizadores 
{
    public partial class frmMultiCentroCustoUtilizador : FormMioBase
    {
        /// <summary>
        /// Selection taken from the list control when the options page is shown from Next; it stays
        /// null until then, so Processar relies on the options page coming before the processing
        /// page.
        /// </summary>
        private IList _Seleccao;
               
        public frmMultiCentroCustoUtilizador()
        {
            InitializeComponent();
            // The list control is initialised with this form before the page events are hooked,
            // and the resource strings set below overwrite the designer texts at runtime.
            this.ucTipoCCULista1.Init(this);

            InitPages();

            this.mioWizardHeader1.Title = MioResources.MultiUtilizadores;

            this.mioPageOpcoes.Title = MioResources.EscolherCentroCustos;
            this.mioLabel35.Text = MioResources.CentroCusto;
            this.cbCentroCusto.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            
            this.mioPageEscolher.Title = MioResources.EscolherUtilizadores;
            this.Text = MioResources.MultiUtilizadoresParaCentroCusto;

            
        }

        internal void InitPages()
        {
            this.mioPageOpcoes.ShowFromNext += new EventHandler(mioPageOpcoes_ShowFromNext);
            this.mioPageProcessar.ShowFromNext += new EventHandler(mioPageProcessar_ShowFromNext);
        }

        /// <summary>
        /// Must run before the form is shown, as Run does; the combo's items are later cast back to
        /// CentroCusto, so the DataSource must hold CentroCusto objects.
        /// </summary>
        internal void InitCentroCustos()
        {
            this.cbCentroCusto.ValueMember = "Descricao";
            this.cbCentroCusto.DisplayMember = "Descricao";
            this.cbCentroCusto.DataSource = CentroCustoList.SelectAll(Sige3AppBase.Database);

        }

        void mioPageProcessar_ShowFromNext(object sender, EventArgs e)
        {
            // Back and Next stay off for the length of the synchronous Processar call, which turns
            // Next back on when it finishes.
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;

            Processar();
        }

        void mioPageOpcoes_ShowFromNext(object sender, EventArgs e)
        {
            // Re-read each time this page is reached going forward, so going back and changing the
            // selection refreshes it.
            _Seleccao = this.ucTipoCCULista1.Selecao;

            // Next is allowed only with at least one chosen item and at least one cost centre in
            // the combo; for example, 3 selected with an empty combo leaves Next off.
            mioWizard1.NextEnabled = (_Seleccao.Count > 0 && cbCentroCusto.Items.Count > 0);

            
        }

        private void cbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any non-null selection turns Next on; clearing the selection does not turn it off
            // here.
            if (cbCentroCusto.SelectedItem == null)
                return;

            CentroCusto centroCusto = (CentroCusto)cbCentroCusto.SelectedItem;
            if (centroCusto != null)
                mioWizard1.NextEnabled = true;
        }

        private void Processar()
        {
            // The combo's current item is applied to every selected entry.
            CentroCusto centroCusto = (CentroCusto)cbCentroCusto.SelectedItem;
            if (_Seleccao.Count > 0)
            {
                // With 3 selected items the bar's Maximum is 3 and its Value goes 1, 2, 3 as each
                // item finishes.
                this.mpbProcessamento.Maximum = _Seleccao.Count;
                for (int i = 0; i < _Seleccao.Count; i++)
                {
                    // The index i counts over _Seleccao but is used on the typed list matching the
                    // current Tipo, so that list must hold at least _Seleccao.Count entries; an
                    // unmatched Tipo just advances the bar.
                    switch (this.ucTipoCCULista1.Tipo)
                    {
                        case ucTipoCCULista.TipoCCU.Grupo:
                            SetCentroCustoGrupo(this.ucTipoCCULista1.ListaGrupos[i], centroCusto);
                            break;

                        case ucTipoCCULista.TipoCCU.Ano:
                            SetCentroCustoAno(this.ucTipoCCULista1.ListaAnos[i], centroCusto);
                            break;

                        case ucTipoCCULista.TipoCCU.Ciclo:
                            SetCentroCustoCiclo(this.ucTipoCCULista1.ListaCiclos[i], centroCusto);
                            break;

                        case ucTipoCCULista.TipoCCU.Turma:
                            SetCentroCustoTurma(this.ucTipoCCULista1.ListaTurmas[i], centroCusto);
                            break;

                        case ucTipoCCULista.TipoCCU.Aluno:
                            SetCentroCustoUtilizador(this.ucTipoCCULista1.ListaUtilizadores[i], centroCusto);
                            break;

                        default:
                            break;
                    }               
                    
                    this.mpbProcessamento.Value = i+1;
                }

                
            }

            // Runs even when the selection is empty, so the wizard is not left with Next disabled.
            mioWizard1.NextEnabled = true;
        }

        private void SetCentroCustoGrupo(UtilizadorGrupo ug, CentroCusto c)
        {
            // Upsert keyed by group: with no existing row a new Grupo-type row is inserted,
            // otherwise only the first row returned is repointed to the new cost centre and reset
            // to 100 percent, and any further rows are left as they are.
            CentroCustoUtilizadoresList ccuList = CentroCustoUtilizadoresList.GetByRefUtilizadorGrupo(ug.UtilizadorGrupoID);
            if (ccuList.Count == 0)
            {
                CentroCustoUtilizadores ccu = new CentroCustoUtilizadores(Sige3AppBase.Database);
                ccu.refcentrocusto = c.ID;
                ccu.refUtilizadorGrupo = ug.UtilizadorGrupoID;
                ccu.Tipo = TiposCentroCusto.Grupo;
                ccu.PercentagemValor = 100;

                ccu.Insert();
            }
            else
            {
                ccuList[0].refcentrocusto = c.ID;
                ccuList[0].PercentagemValor = 100;
                ccuList[0].Update();
            }
        }

        private void SetCentroCustoTurma(Turma turma, CentroCusto c)
        {
            // Same upsert as SetCentroCustoGrupo, keyed by the class ID and typed Turma.
            CentroCustoUtilizadoresList ccuList = CentroCustoUtilizadoresList.GetByRefTurma(turma.TurmaID);
            if (ccuList.Count == 0)
            {
                CentroCustoUtilizadores ccu = new CentroCustoUtilizadores(Sige3AppBase.Database);
                ccu.refcentrocusto = c.ID;
                ccu.refTurma = turma.TurmaID;
                ccu.Tipo = TiposCentroCusto.Turma;
                ccu.PercentagemValor = 100;

                ccu.Insert();
            }
            else
            {
                ccuList[0].refcentrocusto = c.ID;
                ccuList[0].PercentagemValor = 100;
                ccuList[0].Update();
            }
          
        }

        private void SetCentroCustoAno(Ano al, CentroCusto c)
        {
            // Same upsert as SetCentroCustoGrupo, keyed by the year ID and typed Ano.
            CentroCustoUtilizadoresList ccuList = CentroCustoUtilizadoresList.GetByRefAno(al.ID);
            if (ccuList.Count == 0)
            {
                CentroCustoUtilizadores ccu = new CentroCustoUtilizadores(Sige3AppBase.Database);
                ccu.refcentrocusto = c.ID;
                ccu.refAno = al.ID;
                ccu.Tipo = TiposCentroCusto.Ano;
                ccu.PercentagemValor = 100;

                ccu.Insert();
            }
            else
            {
                ccuList[0].refcentrocusto = c.ID;
                ccuList[0].PercentagemValor = 100;
                ccuList[0].Update();
            }
          
        }

        private void SetCentroCustoCiclo(Business.Turmas.Ciclos.TurmaCiclo tc, CentroCusto c)
        {
            // Same upsert as SetCentroCustoGrupo, keyed by the cycle ID and typed Ciclo.
            CentroCustoUtilizadoresList ccuList = CentroCustoUtilizadoresList.GetByRefTurmaCiclo(tc.ID);
            if (ccuList.Count == 0)
            {
                CentroCustoUtilizadores ccu = new CentroCustoUtilizadores(Sige3AppBase.Database);
                ccu.refcentrocusto = c.ID;
                ccu.refTurmaCiclo = tc.ID;
                ccu.Tipo = TiposCentroCusto.Ciclo;
                ccu.PercentagemValor = 100;

                ccu.Insert();
            }
            else
            {
                ccuList[0].refcentrocusto = c.ID;
                ccuList[0].PercentagemValor = 100;
                ccuList[0].Update();
            }
        }

        private void SetCentroCustoUtilizador(Utilizador ut, CentroCusto c)
        {
            int ccu_index = -1;
            // Unlike the other setters, users are matched on the pair of user and cost centre:
            // with no row for this cost centre a new one is added beside any existing ones, and
            // with one, only its percentage is reset to 100 while the user's other cost centres
            // stay untouched.
            CentroCustoUtilizadoresList ccuList = CentroCustoUtilizadoresList.GetByUtilizadorID(ut.ID);
            ccu_index = ccuList.IndexOfCentroCustoID(c.ID);
            if (ccu_index == -1)
            {
                CentroCustoUtilizadores ccu = new CentroCustoUtilizadores(Sige3AppBase.Database);
                ccu.refcentrocusto = c.ID;
                ccu.refUTilizador = ut.ID;
                ccu.Tipo = TiposCentroCusto.Utilizador;
                ccu.PercentagemValor = 100;

                ccu.Insert();
            }
            else
            {
                ccuList[ccu_index].PercentagemValor = 100;
                ccuList[ccu_index].Update();
            }
        }

        #region "Estaticos"

        public static void Run()
        {
            // InitCentroCustos fills the combo before ShowDialog, so the options page has items to
            // check.
            frmMultiCentroCustoUtilizador f = new frmMultiCentroCustoUtilizador();
            f.InitCentroCustos();
            f.ShowDialog();
        }
        public static List<object> Delete(List<object> objList)
        {
            // A null list yields null rather than an empty list.
            if (objList == null)
                return null;

            List<object> deletedlist = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                CentroCustoUtilizadores cUT = (CentroCustoUtilizadores)objList[i];
                // Only rows whose Delete returns true are collected, so the returned list holds
                // just the successes and an empty input gives an empty result.
                if (cUT.Delete())
                    deletedlist.Add(cUT);
            }

            // Both the requested list and the deleted list go to DeleteErrors.CheckErrors,
            // together with the failure message and the "Nome" member name.
            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarCentroCustoUtilizadores_, "Nome", objList, deletedlist);

            return deletedlist;
        }

        #endregion
    }
}
