/*
 * Runs a multi-page wizard that grants users access to biometric terminals under chosen access
 * profiles. The user picks terminals, then user groups, then users drawn from those groups, then
 * one to four profiles and an add or replace mode. Each page's grid raises SelectionChanged to
 * switch the wizard's shared Next button on or off, and the Get methods later read those grids'
 * current selections back as business lists. Reaching the errors page by Next writes one access
 * row per user, terminal and profile, and lists any row that fails to save in the error grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Biometria;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.Wizard;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.GestaoTerminais
{
    public partial class frmGestaoTerminaisWizard : QuabeLor.Forms.FormBase
    {
        /// <summary>
        /// InitializeComponent must run first, because the later steps wire events to, bind and
        /// relabel the controls it creates. The resource strings assigned afterwards replace the
        /// fixed Portuguese texts the designer set, so changing those texts in the designer alone
        /// has no visible effect.
        /// </summary>
        public frmGestaoTerminaisWizard()
        {
            InitializeComponent();
            InitWizard();
            Initgrids();
            label1.Text = MioResources.TipoUtilizador;
            cbNivelAdmin.SearchCriteriaSTR = MioResources.CriterioPesquisa_;

            mioWizardHeader1.Description = MioResources.EscolhaTerminais;
            mioWizardHeader1.Title = MioResources.GestaoTerminais;
            mioPageGrupos.Title = MioResources.EscolhaUtilizadores; // "Escolha os utilizadores";
            gridGrupos.ActualRecordSTR = MioResources.RegistoActual_;
            gridGrupos.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            gridGrupos.NoRecordsSTR = MioResources.SemRegistos;
            gridGrupos.SearchColumnSTR = MioResources.ColunaPesquisa_;
            gridGrupos.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gridGrupos.TotalRecordsSTR = MioResources.TotalRegistos_;
            gridGrupos.WaitingText = MioResources.PorFavorAguarde;
            dataGridViewTextBoxColumn3.HeaderText = MioResources.Nome;

            mioPageTerminais.Title = MioResources.EscolhaTerminais;
            gridTerminais.ActualRecordSTR = MioResources.RegistoActual_;
            gridTerminais.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            gridTerminais.NoRecordsSTR = MioResources.SemRegistos;
            gridTerminais.SearchColumnSTR = MioResources.ColunaPesquisa_;
            gridTerminais.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gridTerminais.TotalRecordsSTR = MioResources.TotalRegistos_;
            gridTerminais.WaitingText = MioResources.PorFavorAguarde;
            Nome.HeaderText = MioResources.Nome;

            mioPageErros.Title = MioResources.ErrosEncontrados;

            Column1.HeaderText = MioResources.Utilizador;
            Terminal.HeaderText = MioResources.Terminal;
            Perfil.HeaderText = MioResources.PerfilAcesso;

            mioPagePergunta.Title = MioResources.EscolhaModoAtualizacao;
            rbSubstituir.Text = MioResources.SubstituirPerfisUtilizadores;
            rbAdicionar.Text = MioResources.AdicionarPerfisUtilizadores;

            mioPagePerfis.Title = MioResources.EscolhaPerfis; // "Escolha os Perfis";
            gridPerfis.ActualRecordSTR = MioResources.RegistoActual_;
            gridPerfis.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            gridPerfis.NoRecordsSTR = MioResources.SemRegistos;
            gridPerfis.SearchColumnSTR = MioResources.ColunaPesquisa_;
            gridPerfis.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gridPerfis.TotalRecordsSTR = MioResources.TotalRegistos_;
            gridPerfis.WaitingText = MioResources.PorFavorAguarde;
            dataGridViewTextBoxColumn2.HeaderText = MioResources.Nome;

            mioPageUtilizadores.Title = MioResources.EscolhaUtilizadores; // "Escolha os Utilizadores";

            gridUtilizadores.ActualRecordSTR = MioResources.RegistoActual_;
            gridUtilizadores.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            gridUtilizadores.NoRecordsSTR = MioResources.SemRegistos;
            gridUtilizadores.SearchColumnSTR = MioResources.ColunaPesquisa_;
            gridUtilizadores.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gridUtilizadores.TotalRecordsSTR = MioResources.TotalRegistos_;
            gridUtilizadores.WaitingText = MioResources.PorFavorAguarde;
            dataGridViewTextBoxColumn1.HeaderText = MioResources.Nome;
            this.Text = MioResources.GestaoTerminais;


        }

        /// <summary>
        /// Shows a new wizard modally and returns whatever DialogResult the wizard closes with.
        /// </summary>
        public static DialogResult Run()
        {
            var frm = new frmGestaoTerminaisWizard();
            return frm.ShowDialog();
        }
        /// <summary>
        /// Terminals, groups and profiles are each loaded once, in full, when the form is built.
        /// The users grid gets no data source here; it is filled only when its page is reached by
        /// Next. The combo box shows and returns each item's Nome property.
        /// </summary>
        private void Initgrids()
        {
            var b1 = new BTerminalList(Sige3AppBase.Database);
            b1.SelectAll();
            gridTerminais.SetDataSource(b1.AsGeneric);
            gridTerminais.SelectionChanged += gridTerminais_SelectionChanged;

            var b = new UtilizadorGrupoList(Sige3AppBase.Database);
            b.SelectAll();
            gridGrupos.SetDataSource(b.AsGeneric);
            gridGrupos.SelectionChanged += gridGrupos_SelectionChanged;

            gridUtilizadores.SelectionChanged += gridUtilizadores_SelectionChanged;

            var c = new BPerfilAcessoList(Sige3AppBase.Database);
            c.SelectAll();
            gridPerfis.SetDataSource(c.AsGeneric);
            gridPerfis.SelectionChanged += gridPerfis_SelectionChanged;
            cbNivelAdmin.ValueMember = "Nome";
            cbNivelAdmin.DisplayMember = "Nome";
            cbNivelAdmin.DataSource = (List<object>)EnumList.UserLevel;
        }
        /// <summary>
        /// Unlike the other pages, Next is allowed only for one to four selected profiles: 4
        /// selected enables it, while 0 or 5 disable it.
        /// </summary>
        void gridPerfis_SelectionChanged(object sender, EventArgs e)
        {
            if (gridPerfis.SelectedRows.Count > 0 && gridPerfis.SelectedRows.Count < 5)
                mioWizard1.NextEnabled = true;
            else
                mioWizard1.NextEnabled = false;
        }

        /// <summary>
        /// Next on the users page needs at least one selected user.
        /// </summary>
        void gridUtilizadores_SelectionChanged(object sender, EventArgs e)
        {
            if (gridUtilizadores.SelectedRows.Count > 0)
                mioWizard1.NextEnabled = true;
            else
                mioWizard1.NextEnabled = false;
        }

        /// <summary>
        /// Next on the groups page needs at least one group, which later decides which users are
        /// offered.
        /// </summary>
        void gridGrupos_SelectionChanged(object sender, EventArgs e)
        {
            if (gridGrupos.SelectedRows.Count > 0)
                mioWizard1.NextEnabled = true;
            else
                mioWizard1.NextEnabled = false;
        }

        /// <summary>
        /// All four selection handlers write the same wizard-wide NextEnabled flag, so a page's
        /// rule holds only while its own grid was the last to raise the event.
        /// </summary>
        void gridTerminais_SelectionChanged(object sender, EventArgs e)
        {
            if (gridTerminais.SelectedRows.Count > 0)
                mioWizard1.NextEnabled = true;
            else
                mioWizard1.NextEnabled = false;
        }

        /// <summary>
        /// These handlers fire when a page is entered by the Next button, so the data they build
        /// depends on the selections made on earlier pages.
        /// </summary>
        private void InitWizard()
        {
            mioPageErros.ShowFromNext += mioPageErros_ShowFromNext;
            mioPageUtilizadores.ShowFromNext += mioPageUtilizadores_ShowFromNext;
            mioPagePerfis.ShowFromNext += mioPagePerfis_ShowFromNext;


        }

        void mioPagePerfis_ShowFromNext(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Concatenates the members of every selected group into one list, so a user who belongs to
        /// two selected groups appears twice. With no group selected, the grid keeps whatever data
        /// source it already had.
        /// </summary>
        private void mioPageUtilizadores_ShowFromNext(object sender, EventArgs e)
        {
            var listaGrupos = GetUtilizadorGrupoList();
            if (listaGrupos.Count > 0)
            {
                var lista = new UtilizadorList(Sige3AppBase.Database);
                foreach (UtilizadorGrupo utilizadorGrupo in listaGrupos)
                {
                    lista.AddRange(UtilizadorList.SelectByGrupo(Sige3AppBase.Database, utilizadorGrupo));
                }
                gridUtilizadores.SetDataSource(lista.AsGeneric);
            }
        }

        /// <summary>
        /// Entering the errors page is what writes the access rows; its grid then shows only rows
        /// that failed.
        /// </summary>
        private void mioPageErros_ShowFromNext(object sender, EventArgs e)
        {

            ActualizarUtilizadoresTerminais();

        }
        /// <summary>
        /// Wraps the selected profile rows' bound objects in a new list, in SelectedRows order;
        /// with nothing selected the list is empty rather than null.
        /// </summary>
        public BPerfilAcessoList GetPerfisList()
        {
            var planos = new BPerfilAcessoList(Sige3AppBase.Database);
            for (int i = 0; i < gridPerfis.SelectedRows.Count; i++)
            {
                planos.Add((BPerfilAcesso)(gridPerfis.SelectedRows[i].DataBoundItem));
            }
            return planos;
        }
        /// <summary>
        /// Selected terminal rows become a new list that the write step multiplies out and uses to
        /// limit deletions in replace mode.
        /// </summary>
        public BTerminalList GetTerminaisList()
        {
            var planos = new BTerminalList(Sige3AppBase.Database);
            for (int i = 0; i < gridTerminais.SelectedRows.Count; i++)
            {
                planos.Add((BTerminal)(gridTerminais.SelectedRows[i].DataBoundItem));
            }
            return planos;
        }

        /// <summary>
        /// Selected users, read from the grid filled by the users page handler.
        /// </summary>
        public UtilizadorList GetUtilizadorList()
        {
            var planos = new UtilizadorList(Sige3AppBase.Database);
            for (int i = 0; i < gridUtilizadores.SelectedRows.Count; i++)
            {
                planos.Add((Utilizador)(gridUtilizadores.SelectedRows[i].DataBoundItem));
            }
            return planos;
        }

        /// <summary>
        /// Selected groups, read when the users page is entered by Next.
        /// </summary>
        public UtilizadorGrupoList GetUtilizadorGrupoList()
        {
            var planos = new UtilizadorGrupoList(Sige3AppBase.Database);
            for (int i = 0; i < gridGrupos.SelectedRows.Count; i++)
            {
                planos.Add((UtilizadorGrupo)(gridGrupos.SelectedRows[i].DataBoundItem));
            }
            return planos;
        }

        /// <summary>
        /// Writes the Cartesian product of the selections. For example, 2 users, 3 terminals and 2
        /// profiles give 2 × 3 × 2 = 12 new rows. Add mode keeps each user's existing rows and
        /// inserts alongside them.
        /// </summary>
        private void ActualizarUtilizadoresTerminais()
        {
            var listaUtilizadores = GetUtilizadorList();
            var listaTerminais = GetTerminaisList();
            var listaPerfis = GetPerfisList();

            if (listaUtilizadores == null)
                return;
            if (listaTerminais == null)
                return;
            if (listaPerfis == null)
                return;

            for (int utl = 0; utl < listaUtilizadores.Count; utl++)
            {
                // Replace mode first marks as deleted this user's existing rows, but only those on
                // the selected terminals; rows on other terminals stay as they are.
                if (rbSubstituir.Checked)
                {
                    var UtlAcessoTerminalList = new BUtilizadorAcessoTerminalList(Sige3AppBase.Database);
                    UtlAcessoTerminalList.SelectRowByUtilizadorID(listaUtilizadores[utl].UtilizadorID);
                    for (int i = 0; i < UtlAcessoTerminalList.Count; i++)
                    {
                        // A result of -1 means the row's terminal is not among the selected ones,
                        // so that row is left alone.
                        if (listaTerminais.IndexOfID(UtlAcessoTerminalList[i].refTerminalID) != -1)
                        {
                            // The row is marked deleted and saved, not removed from the database.
                            UtlAcessoTerminalList[i].deleted = QuabeLor.Data.Deleteds.Deleted;
                            UtlAcessoTerminalList[i].Update();
                        }

                    }
                }
                for (int xx = 0; xx < listaTerminais.Count; xx++)
                {
                    for (int zz = 0; zz < listaPerfis.Count; zz++)
                    {
                        // Each terminal and profile pair gets its own new row; InsertTemp runs
                        // before the fields are set, and Update then persists them.
                        BUtilizadorAcessoTerminal _utlAcessoTerminal = new BUtilizadorAcessoTerminal(Sige3AppBase.Database);
                        _utlAcessoTerminal.InsertTemp();
                        _utlAcessoTerminal.deleted = QuabeLor.Data.Deleteds.Nao;
                        _utlAcessoTerminal.refUtilizadorID = listaUtilizadores[utl].UtilizadorID;
                        _utlAcessoTerminal.refTerminalID = listaTerminais[xx].ID;
                        _utlAcessoTerminal.refPerfilAcessoID = listaPerfis[zz].PerfilAcessoID;
                        // Update returning false adds the user, terminal and profile names as a
                        // row in the error grid; the loop carries on with the remaining pairs.
                        if (!_utlAcessoTerminal.Update())
                            this.griderros.Rows.Add(new object[] { listaUtilizadores[utl].Nome, listaTerminais[xx].Nome,listaPerfis[zz].Nome });

                    }



                }
            }
        }

    }
}
