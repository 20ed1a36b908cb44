/*
 * Shows users in a list viewer whose rows are UtilizadorInfo entries, and builds its toolbar when
 * the control loads. In the normal view it adds per-user dialog commands, bulk-edit commands
 * grouped under a drop-down button, and a special search; when the parent's text is the
 * inactive-users title, it adds only an activation command. Each bulk command works on
 * Grid.SelectedRows and returns true when the grid is empty. DataBind picks the columns from a
 * manager parameter and the node object. Static Show and Select methods open the viewer over a
 * loaded UtilizadorInfoList and turn the chosen infos into Utilizador objects, and reads and
 * deletes are written to the access log.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using System.Windows.Forms;
using QuabeLor.Security;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Resources.Properties;
using QuabeLor.SIGE3.Gestor.CestoComprasProduto;
using QuabeLor.SIGE3.Gestor.Utilizadores.Alunos.Suspensoes;
using QuabeLor;
using QuabeLor.Types.Enums;
using QuabeLor.Business;
using QuabeLor.Forms;
namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public class lvUtilizadores : ListViewer
    {
        /// <summary>
        /// Drop-down that holds the bulk-edit commands. Init creates it only in the normal view, so
        /// it stays null in the inactive-users view.
        /// </summary>
        private ToolStripDropDown dropAlterarPropriedades;
        private ToolStripDropDownButton dropAlterarPropriedadesButton;
        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets up the layout, viewer type, title, icon and security action. The commands are not
        /// built here: Init reads Parent, which is normally still unset while the constructor runs,
        /// so OnLoad calls Init instead.
        /// </summary>
        public lvUtilizadores()
        {
            InitializeComponent();
            this.SetViewerType<ivUtilizadores>();
            this.Title = MioResources.Utilizadores;
            this.Icon = QuabeLor.Resources.Properties.Resources.Utilizadores;

            this.Action = SecurityNS.Securities.Utilizadores.Utilizador;
        }

        /// <summary>
        /// When the licence check frmLicenca.RunIfNeeded(false) returns false, creation goes on
        /// through the base viewer. When it returns true, the method reports success without
        /// creating anything.
        /// </summary>
        public override bool NewItem(IDBEntityBase obj)
        {
            if (!QuabeLor.SIGE3.Gestor.Licenca1.frmLicenca.RunIfNeeded(false))
                return base.NewItem(obj);
            return true;
        }

        /// <summary>
        /// Picks the command set from the parent's text. A null parent counts as the normal view.
        /// Commands are registered first, then Fill runs, then the tool strip is shown.
        /// </summary>
        private void Init()
        {
            if (this.Parent == null || this.Parent.Text != MioResources.UtilizadoresInactivos)
            {
                // The button only carries the drop-down. It is added to Tools at the end of this
                // branch, after the drop-down has been filled.
                dropAlterarPropriedadesButton = new ToolStripDropDownButton();
                dropAlterarPropriedadesButton.Text = MioResources.AlterarPropriedades;
                dropAlterarPropriedadesButton.Image = BitmapCache.GetBitmap(Resources.Insert, 0);
                dropAlterarPropriedades = new ToolStripDropDown();
                dropAlterarPropriedadesButton.DropDown = dropAlterarPropriedades;

                // Each per-user command gets a handler that takes the selected Utilizador and
                // returns a DialogResult, plus a tester and a security action name.
                // UtilizadoresTester turns the command down whenever more than one row is
                // selected.
                this.AddDialogCommand<Utilizador>(
                    MioResources.Suspensoes,
                    QuabeLor.Resources.Properties.Resources.Suspensoes,
                    new Func<DialogResult, Utilizador>(lvSuspensao.ShowByUtilizador),
                    UtilizadoresTester,
                    SecurityNS.Securities.Utilizadores.RegistoOcorrencias.AlunosSuspensao.ActionName);

                this.AddDialogCommand<Utilizador>(
                    MioResources.SaidasAutorizadas,
                    QuabeLor.Resources.Properties.Resources.SaidasAutorizadas,
                    new Func<DialogResult, Utilizador>(lvSaidaAutorizada.ShowByUser),
                    UtilizadoresTester,
                    SecurityNS.Securities.Acessos.SaidasAutorizadas.ActionName);

                // Opens the timetable graphic for the single selected user through ShowGrafico.
                this.AddDialogCommand<Utilizador>(
                    MioResources.Horario,
                    QuabeLor.Resources.Properties.Resources.Horario,
                    new Func<DialogResult, Utilizador>(ShowGrafico),
                    UtilizadoresTester,
                    SecurityNS.Securities.NotasFaltasHorarios.Horarios.ActionName);

                // Uses AcompanhantesTester instead, which also turns the command down for a user
                // with no groups.
                this.AddDialogCommand<Utilizador>(
                    MioResources.Acompanhantes,
                    QuabeLor.Resources.Properties.Resources.LevantamentoAdultosAutorizados,
                    new Func<DialogResult, Utilizador>(Adultos.lvAdultosAutorizados.ShowByUser),
                    AcompanhantesTester,
                    SecurityNS.Securities.Acessos.Acompanhantes.ActionName);

                // Time-clock and overtime commands appear only if attendance is enabled by system
                // parameter or licensed module, and the current login passes the View100 check on
                // the time-clock action. This is checked once, when Init runs.
                if ((QuabeLor.Business.MioApplication.SIGE.Sistema.Params.ControlaAssiduidade 
                    || QuabeLor.Business.Licences.Licenca.CheckModuloAssiduidade())
                    && SecurityNS.Securities.CheckSecurity(ActionType.View100,
                        SecurityNS.Securities.Acessos.RelogioDePonto.ActionName).Ok)
                {
                    // RelogioTester limits the time-clock form to one selected user who belongs to
                    // at least one group.
                    this.AddDialogCommand<Utilizador>(
                        MioResources.Registos,
                        Resources.Porteiro_Entrada,
                        p => TempoIO.frmRelogioPonto.Run(p),
                        RelogioTester,
                        SecurityNS.Securities.Acessos.RelogioDePonto.ActionName);

                    // Not placed in the drop-down, so it sits directly on the toolbar. HorasExtra
                    // hands the received list to the overtime form.
                    this.AddCommand<UtilizadorList>(
                        MioResources.HorasExtra,
                        Resources.Horario,
                        new Func<bool,UtilizadorList>(HorasExtra),
                        false,
                        SecurityNS.Securities.Utilizadores.Utilizador.ActionName);
                }

                // Every bulk command from here to the basket commands goes into the drop-down.
                // Their handlers ignore the list argument and read Grid.SelectedRows directly.
                this.AddCommand<UtilizadorList>(dropAlterarPropriedades,
                    MioResources.PermissoesAcesso,
                    Resources.Alterarpropriedades,
                    new Func<bool, UtilizadorList>(PermissoesAcessoMultiplos),
                    false,
                    SecurityNS.Securities.Acessos.PermissoesAcesso.ActionName);
                this.AddCommand<UtilizadorList>(dropAlterarPropriedades, 
                    MioResources.Restricoes, 
                    Resources.Alterarpropriedades_ref, 
                    new Func<bool,UtilizadorList>(PropriedadesRefeicoesMultiplos),
                    false,
                    SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.PermissoesRefeicoes.ActionName);
                this.AddCommand<UtilizadorList>(dropAlterarPropriedades, 
                    MioResources.TurmasEGrupos, 
                    Resources.turmas_grupos, 
                    new Func<bool,UtilizadorList>(GruposTurmasMultiplos),
                    false,
                    SecurityNS.Securities.NotasFaltasHorarios.GruposTurmasMultiplos.ActionName);
                this.AddCommand<UtilizadorList>(dropAlterarPropriedades, 
                    MioResources.ArtigoApoio, 
                    Resources.adicionar_artigo, 
                    new Func<bool,UtilizadorList>(ArtigosApoioMultiplos),
                    false,
                    SecurityNS.Securities.ComprasVendasCarregamentos.AdicionarArtigosApoio.ActionName);
                // Supplements reuse the support-article security action, so a single permission
                // controls both commands.
                this.AddCommand<UtilizadorList>(dropAlterarPropriedades, 
                    MioResources.Suplementos, 
                    Resources.adicionar_artigo, 
                    new Func<bool,UtilizadorList>(SuplementosMultiplos),
                    false,
                    SecurityNS.Securities.ComprasVendasCarregamentos.AdicionarArtigosApoio.ActionName);
                this.AddCommand<UtilizadorList>(dropAlterarPropriedades, 
                    MioResources.SaidasAutorizadas, 
                    Resources.saidas_autori, 
                    new Func<bool,UtilizadorList>(AcessosAutorizadosMultiplos),
                    false,
                    SecurityNS.Securities.Acessos.SaidasAutorizadasMultiplas.ActionName);
                this.AddCommand<UtilizadorList>(dropAlterarPropriedades, 
                    MioResources.Adicionar_regras_de_acesso, 
                    Resources.icon_acesso, 
                    new Func<bool,UtilizadorList>(AdicionarRegrasAcesso),
                    false,
                    SecurityNS.Securities.Acessos.AdicionarRegrasAcesso.ActionName);
                // Removing access rules is controlled by the same action name as adding them.
                this.AddCommand<UtilizadorList>(dropAlterarPropriedades,
                    MioResources.Remover_regras_de_acesso,
                    Resources.icon_acesso,
                    new Func<bool,UtilizadorList>(RemoverRegrasAcesso),
                    false,
                    SecurityNS.Securities.Acessos.AdicionarRegrasAcesso.ActionName);

                this.AddCommand<UtilizadorList>(dropAlterarPropriedades,
                    MioResources.Avencas,
                    Resources.ContaCorrente,
                    new Func<bool, UtilizadorList>(AvencasMultiplos),
                    false,
                    SecurityNS.Securities.Financeiro.Processamentos.AvencasMultiplas.ActionName);

                this.AddCommand<UtilizadorList>(dropAlterarPropriedades,
                    MioResources.Entidades,
                    Resources.entidade,
                    new Func<bool, UtilizadorList>(EntidadesMultiplos),
                    false,
                    SecurityNS.Securities.Utilizadores.EntidadesMultiplos.ActionName);

                this.AddCommand<UtilizadorList>(dropAlterarPropriedades,
                    MioResources.Configuracoes,
                    Resources.icon_configurar,
                    new Func<bool, UtilizadorList>(Configuracoes),
                    false,
                    SecurityNS.Securities.Utilizadores.Utilizador.ActionName);
                
                this.AddCommand<UtilizadorList>(dropAlterarPropriedades,
                     MioResources.InscricaoAnoLetivo,
                     Resources.icon_configurar,
                     new Func<bool,UtilizadorList>(Increver),
                    false,
                    SecurityNS.Securities.Utilizadores.InscricaoAnoLectivo.ActionName);

                // Basket add and remove commands exist only when the application parameter
                // SisteaUsaRequerAutorizacao is set.
                if(MioApplication.Params.SisteaUsaRequerAutorizacao)
                {
                    this.AddCommand<UtilizadorList>(dropAlterarPropriedades,
                         MioResources.AddCestoCompras,
                         Resources.icon_configurar,
                         new Func<bool,UtilizadorList>(AddCestoCompras),
                    false,
                    SecurityNS.Securities.Utilizadores.Utilizador.ActionName);
                    this.AddCommand<UtilizadorList>(dropAlterarPropriedades,
                         MioResources.RemoveCestoCompras,
                         Resources.icon_configurar,
                         new Func<bool, UtilizadorList>(RemoverCestoCompras),
                        false,
                        SecurityNS.Securities.Utilizadores.Utilizador.ActionName);
                }
               

                // Special search sits directly on the toolbar, outside the drop-down.
                this.AddCommand<Business.Utilizadores.UtilizadorList>(MioResources.PesquisaEspecial,
                            Resources.utilizadoresPesquisa,
                            new Func<bool, Business.Utilizadores.UtilizadorList>(PesquisaEspecial),
                            false,
                            SecurityNS.Securities.Utilizadores.PesquisaEspecial.ActionName);

                // Added after all drop-down items are registered, so the button opens a complete
                // menu.
                Tools.Items.Add(dropAlterarPropriedadesButton);
            
            }
            else
            {

                // The inactive-users view gets only this command and no drop-down button.
                this.AddCommand<Business.Utilizadores.UtilizadorList>(MioResources.Ativar_utilizador,
                               Resources.LockOpen,
                               new Func<bool, Business.Utilizadores.UtilizadorList>(this.AtivaUtilizadores),
                               false,
                             SecurityNS.Securities.Utilizadores.AtivarDesativarUtilizador.ActionName);
            }


         
            Fill();

            // The handler is attached before Visible is set to true, so setting Visible triggers
            // it. If ToolStripVisible is false, the handler hides the strip again at once.
            Tools.VisibleChanged += new EventHandler(Tools_VisibleChanged);

            Tools.Visible = true;



        }

        /// <summary>
        /// Builds a fresh UtilizadorList from Grid.Selecteds by casting each row to UtilizadorInfo
        /// and taking its Utilizador. It then runs the activation form and calls Refresh
        /// afterwards. It returns true whatever the form's result.
        /// </summary>
        private bool AtivaUtilizadores(Business.Utilizadores.UtilizadorList uts)
        {

            var users = Grid.Selecteds;
            var uts_ = new UtilizadorList(Sige3.Business.Sige3AppBase.Database);
            foreach (var item in users)
            {
                uts_.Add((item as Business.UtilizadorInfos.UtilizadorInfo).Utilizador );
            }

            frmAtivarUtilizadores.Run(uts_);

            this.Refresh();
            return true;
        }

        /// <summary>
        /// The base delete runs first, and logging happens only when it succeeds, so failed deletes
        /// leave no log entry.
        /// </summary>
        public override bool Apagar(Data.IDBEntityBase item)
        {
            bool result = base.Apagar(item);

            if(result)
            {
                // Logs the user's deletion before its Custom record, so each successful delete
                // writes two entries.
                global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.LogDelete((item as Utilizador));
                // tem que apagar o custom do utilizador
                global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.LogDelete((item as Utilizador).Custom);
            }

            return result;
        }

        /// <summary>
        /// Returns false when several rows are selected or when the user has no groups. In every
        /// other case it returns true.
        /// </summary>
        private bool RelogioTester(Utilizador x)
        {
            if (Grid.SelectedRows.Count > 1)
                return false;

            if (x.Grupos.Count == 0)
                return false;

            return true;
        }


        /// <summary>
        /// Keeps the tool strip hidden while ToolStripVisible is false, however Tools.Visible was
        /// set.
        /// </summary>
        private void Tools_VisibleChanged(object sender, EventArgs e)
        {
            if (!ToolStripVisible)
                if (this.Tools.Visible)
                    this.Tools.Visible = false;
        }

        private void Fill()
        {

        }

        /// <summary>
        /// Init runs before base.OnLoad, so the commands are registered before the base load logic
        /// runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.Init();
            base.OnLoad(e);

            // The log filter is empty unless a column is selected. For example, header "Nome" with
            // search text "Ana" gives "Nome = Ana".
            string filter_ = "";
            if (Grid.SelectedColumns.Count > 0)
            {
                filter_ = Grid.SelectedColumns[0].HeaderText + " = " + Grid.SearchDisplay.ShearchString;
            }

            global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.LogRead<Utilizador>(ActivityLogs.ActivityType.Read, filter_, null);
        }

        /// <summary>
        /// Base binding runs first, then columns are added by the GridUtilizadorTipo parameter. The
        /// Alunos layout starts with code and name. The other layout starts with process and card
        /// numbers.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();

            if (QuabeLor.Business.MioApplication.SIGE.Gestor.Params.GridUtilizadorTipo == GridUtilizadorTipos.Alunos)
            {
                AddColumn("Codigo", MioResources.Codigo, 15);
                AddColumn("NomeCompleto", MioResources.NomeCompleto, 40);
                AddColumn("Grupo", MioResources.Grupo, 15);
                AddColumn("Processo", MioResources.Processo, 15);
                AddColumn("BI", MioResources.BI, 15);
                AddColumn("TerceiroCodigo", MioResources.Cliente, 15);
            }
            else
            {
                AddColumn("Processo", MioResources.NProcesso, 15);
                AddColumn("CardNumber", MioResources.NCartao, 15);
                AddColumn("NomeCompleto", MioResources.NomeCompleto, 40);
                AddColumn("Grupo", MioResources.Grupo, 15);
                // Escalao is hidden only when NodeObject is a bool equal to false. For example,
                // null or true shows it, false hides it, and the string "Biometria" shows it.
                if (
                (NodeObject == null || !NodeObject.GetType().Equals(typeof(bool)))
                || (bool)NodeObject
                )
                    AddColumn("Escalao", MioResources.Escalao, 15);

                // The Regras column is added only when the node object is exactly the string
                // "Biometria".
                if (NodeObject != null && NodeObject.GetType().Equals(typeof(string)) && (string)NodeObject == "Biometria")
                    AddColumn("Regras", MioResources.Regras, 40);
            }
        }

        /// <summary>
        /// Returns null with no selection. Otherwise it reloads the complete Utilizador by the
        /// first selected info's UtilizadorID, instead of editing the lightweight row.
        /// </summary>
        public override IDBEntityBase GetEditingIten()
        {
            if (Grid.SelectedRows.Count <= 0)
                return null;
            var item = Grid.Selecteds[0] as QuabeLor.Business.UtilizadorInfos.UtilizadorInfo;

            return QuabeLor.Business.Utilizadores.Utilizador.GetByID(item.UtilizadorID);
        }

        /// <summary>
        /// A new user is bound to the application database.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            var result = new Utilizador(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // The exact-type test means only a node whose runtime type is UtilizadorGrupo itself
            // pre-fills the default group. That group is also added to Grupos, so the new user
            // starts in the group being viewed.
            if (NodeObject != null && NodeObject.GetType().Equals(typeof(UtilizadorGrupo)))
            {
                result.GruposDefault = (UtilizadorGrupo)NodeObject;
                result.Grupos.Add(result.GruposDefault);
            }

            return result;
        }
        
        /// <summary>
        /// Passes the user's own Horario, the user, and null for the third argument of the
        /// timetable graphic form.
        /// </summary>
        private DialogResult ShowGrafico(Utilizador u)
        {
            return QuabeLor.SIGE3.Gestor.Horarios.frmHorarioGrafico.Run(u.Horario, u, null);
        }

        /// <summary>
        /// Loads every user info and opens this viewer over that list.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return Show<lvUtilizadores, Business.UtilizadorInfos.UtilizadorInfoList>(p => Business.UtilizadorInfos.UtilizadorInfoList.GetAll());
        }

        /// <summary>
        /// Same as ShowAll, but the list holds only users whose group type matches tipo.
        /// </summary>
        public static DialogResult ShowByGrupoTipo(QuabeLor.Types.Enums2.UtilizadorGrupoTipos tipo)
		{
           return lvUtilizadores.Show<lvUtilizadores, Business.UtilizadorInfos.UtilizadorInfoList>(p => QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList.GetByGrupoTipo(tipo));
	   }

        

        /// <summary>
        /// Returns true as soon as the editor returns anything other than None. The success message
        /// and Refresh come only with OK. If nothing is selected, or the dialog returns None, the
        /// code falls through to the "select at least one user" error.
        /// </summary>
        private bool Configuracoes(UtilizadorList users)
        {
            if (Grid.SelectedRows.Count > 0)
            {

                UserPropertyEditorConfiguracoes frm = new QuabeLor.SIGE3.Gestor.Utilizadores.UserPropertyEditorConfiguracoes(Grid.SelectedRows);

                if (DialogResult.None != frm.ShowDialog())
                {
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        MsgBox.ShowInfo(MioResources.OperacaoEfectuadaComSucesso);
                        this.Refresh();
                    }
                    return true;
                }
            }

            MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
            return true;
        }

        /// <summary>
        /// Like the other bulk handlers, returns true unless the form returns None. With an empty
        /// selection it shows the error and still returns true.
        /// </summary>
        private bool RemoverRegrasAcesso(UtilizadorList users)
        {
            if (Grid.SelectedRows.Count > 0)
                return DialogResult.None != Regras.frmRetirarRegrasMultiUtilizador.Run(Grid.SelectedRows);
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }

        /// <summary>
        /// Opens the basket product removal view over the selected rows. Any result other than None
        /// counts as handled.
        /// </summary>
        private bool RemoverCestoCompras(UtilizadorList users)
        {
            if (Grid.SelectedRows.Count > 0) 
                return DialogResult.None != QuabeLor.SIGE3.Gestor.CestoComprasProduto.IvRemoverProdutoCesto.Show(Grid.SelectedRows);
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }
        
        /// <summary>
        /// Passes the selected rows to the multi-user access rules form. The result is true unless
        /// that form returns None.
        /// </summary>
        private bool AdicionarRegrasAcesso(UtilizadorList users)
        {
            if(Grid.SelectedRows.Count > 0)
                return DialogResult.None != Regras.frmRegrasMultiUtilizador.Run(Grid.SelectedRows);
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }
        
        /// <summary>
        /// Inserts authorised exits for all selected rows in one form.
        /// </summary>
        private bool AcessosAutorizadosMultiplos(UtilizadorList users)
        {
            if(Grid.SelectedRows.Count > 0)
                return DialogResult.None != frmSaidaAutorizadaMultiplas.Insert(Grid.SelectedRows);
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }

        /// <summary>
        /// Adds a support article to every selected row through the multiple-insert form.
        /// </summary>
        private bool ArtigosApoioMultiplos(UtilizadorList users)
        {
            if(Grid.SelectedRows.Count > 0)
                return DialogResult.None != ArtigosApoio.frmArtigoApoioMultiplos.Insert(Grid.SelectedRows);
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }
        
        /// <summary>
        /// Runs the supplements form on the selected rows.
        /// </summary>
        private bool SuplementosMultiplos(UtilizadorList users)
        {
            if(Grid.SelectedRows.Count > 0)
                return DialogResult.None != Suplementos.frmSuplementosMultiplos.Run(Grid.SelectedRows);
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }
       
        /// <summary>
        /// The meal-restrictions editor receives the selected rows in its constructor. Any dialog
        /// result other than None counts as handled.
        /// </summary>
        private bool PropriedadesRefeicoesMultiplos(UtilizadorList users)
        {
            if(Grid.SelectedRows.Count > 0)
            {
                UserPropertyEditorRefeicoes frm = new QuabeLor.SIGE3.Gestor.Utilizadores.UserPropertyEditorRefeicoes(Grid.SelectedRows);
                return DialogResult.None != frm.ShowDialog();
            }
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }
        
        /// <summary>
        /// Unlike the other bulk handlers, this returns true only for OK. Any other result returns
        /// false.
        /// </summary>
        private bool AddCestoCompras(UtilizadorList users)
        {
            if(Grid.SelectedRows.Count > 0)
            {
                return QuabeLor.SIGE3.Gestor.CestoComprasProduto.ivCestoComprasProdutos.Show(Grid.SelectedRows) == DialogResult.OK;
            }
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }
        
        /// <summary>
        /// Hands the rows to the school-year enrolment form through its Selecteds property before
        /// showing it, rather than through the constructor.
        /// </summary>
        private bool Increver(UtilizadorList users)
        {
            if(Grid.SelectedRows.Count > 0)
            {
                frmUtilizadorAnoLectivo frm = new frmUtilizadorAnoLectivo();
                frm.Selecteds = Grid.SelectedRows;
                return DialogResult.None != frm.ShowDialog();
            }
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }
        
        /// <summary>
        /// Opens the groups and classes editor for the selected rows.
        /// </summary>
        private bool GruposTurmasMultiplos(UtilizadorList users)
        {
            if (Grid.SelectedRows.Count > 0)
            {
                frmUsersGroupsAndClasses frm = new frmUsersGroupsAndClasses(Grid.SelectedRows);
                return DialogResult.None != frm.ShowDialog();
            }
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }
        
        /// <summary>
        /// Opens the entities form for the selected rows.
        /// </summary>
        private bool EntidadesMultiplos(UtilizadorList users)
        {
            if(Grid.SelectedRows.Count > 0)
            {
                QuabeLor.SIGE3.Gestor.Utilizadores.Entidades.frmUsersEntidades frm = new Entidades.frmUsersEntidades(Grid.SelectedRows);
                return DialogResult.None != frm.ShowDialog();
            }
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }
        
        /// <summary>
        /// Opens the fees form, which lives in the Entidades namespace, for the selected rows.
        /// </summary>
        private bool AvencasMultiplos(UtilizadorList users)
        {
            if(Grid.SelectedRows.Count > 0)
            {
                QuabeLor.SIGE3.Gestor.Utilizadores.Entidades.frmUsersAvencas frm = new Entidades.frmUsersAvencas(Grid.SelectedRows);
                return DialogResult.None != frm.ShowDialog();
            }
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }
        
        /// <summary>
        /// Opens the access permissions editor for the selected rows.
        /// </summary>
        private bool PermissoesAcessoMultiplos(UtilizadorList users)
        {
            if(Grid.SelectedRows.Count > 0)
            {
                UserPropertyEditorAcessos frm = new QuabeLor.SIGE3.Gestor.Utilizadores.UserPropertyEditorAcessos(Grid.SelectedRows);
                return DialogResult.None != frm.ShowDialog();
            }
            else
            {
                MsgBox.ShowError(MioResources.TemDeSelecionarPeloMenosUmUtilizador);
                return true;
            }
        }

        /// <summary>
        /// Runs the special search form without using the list and always returns true.
        /// </summary>
        public bool PesquisaEspecial(UtilizadorList ul)
        {
            frmPesquisaEspecial.Run();
            return true;
        }

        /// <summary>
        /// Passes the received list straight to the overtime form and always returns true.
        /// </summary>
        public bool HorasExtra(UtilizadorList ul)
        {
            TempoIO.frmHorasExtra.Run(ul);
            return true;
        }
        #region Security Testers

        /// <summary>
        /// Allows the companions command only for a single selected user who has at least one
        /// group.
        /// </summary>
        private bool AcompanhantesTester(Utilizador x)
        {
            if (Grid.SelectedRows.Count > 1)
                return false;

            if (x.Grupos.Count == 0)
                return false;

            return true;
        }


        /// <summary>
        /// Checks only the selection count: more than one selected row disables the command.
        /// </summary>
        private bool UtilizadoresTester(Utilizador x)
        {
            if (Grid.SelectedRows.Count > 1)
                return false;


            return true;
        }

        #endregion

        /// <summary>
        /// Loads every user info and opens a multi-select list.
        /// </summary>
        public static QuabeLor.Business.Utilizadores.UtilizadorList Select()
        {
            var result = QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList.GetAll();
            // Multiple selection is allowed. The chosen infos are converted into a UtilizadorList.
            // Returns null when the dialog is cancelled or closed.
            var sel = ShowSelectList<lvUtilizadores, Business.UtilizadorInfos.UtilizadorInfoList>(result, true) as Business.UtilizadorInfos.UtilizadorInfoList;
            if (sel == null)
                return null;

            return Convert(sel);
        }

        /// <summary>
        /// Builds a UtilizadorList on the application database by taking the Utilizador from each
        /// info in the given list.
        /// </summary>
        public static UtilizadorList Convert(Business.UtilizadorInfos.UtilizadorInfoList uil)
        {
            var result = new UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            result.AddRange(uil.ConvertAll<Utilizador>(p => p.Utilizador));

            return result;
        }

        /// <summary>
        /// Single-selection picker over all users, captioned with the Visualizar text. Returns null
        /// when nothing is chosen.
        /// </summary>
        public static QuabeLor.Business.Utilizadores.Utilizador SelectOne()
        {
            var result = QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList.GetAll();
            var info = ShowSelect<lvUtilizadores, Business.UtilizadorInfos.UtilizadorInfo>(result, true, MioResources.Visualizar);
            if (info == null)
                return null;

            return info.Utilizador;
        }

        /// <summary>
        /// When ComCartao is true the source is GetComCartao, otherwise every user is listed. The
        /// picker caption is empty, and null comes back when nothing is chosen.
        /// </summary>
        public static QuabeLor.Business.Utilizadores.Utilizador SelectOne(bool ComCartao)
        {
            QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList result = null;
            if (ComCartao)
                result = QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList.GetComCartao();
            else
                result = QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList.GetAll();

            var sel = ShowSelect<lvUtilizadores, Business.UtilizadorInfos.UtilizadorInfo>(result, true, "");
            if (sel == null)
                return null;

            return sel.Utilizador;
        }

        /// <summary>
        /// Same pattern as SelectOne(bool), with the source narrowed to the given group type.
        /// </summary>
        public static QuabeLor.Business.Utilizadores.Utilizador SelectTipo(bool ComCartao, QuabeLor.Types.Enums2.UtilizadorGrupoTipos tipo)
        {
            QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList result = null;
            if (ComCartao)
                result = QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList.GetComCartaoByTipo(tipo);
            else
                result = QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList.GetByGrupoTipo(tipo);

            var sel = ShowSelect<lvUtilizadores, Business.UtilizadorInfos.UtilizadorInfo>(result, true, "");
            if (sel != null)
                return sel.Utilizador;

            return null;
        }

        /// <summary>
        /// Lists users whose group type differs from tipo and returns the chosen one's Utilizador,
        /// or null.
        /// </summary>
        public static QuabeLor.Business.Utilizadores.Utilizador SelectNotTipo(QuabeLor.Types.Enums2.UtilizadorGrupoTipos tipo)
        {
            var result = QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList.GetByNotGrupoTipo(tipo);
            var sel = ShowSelect<lvUtilizadores, Business.UtilizadorInfos.UtilizadorInfo>(result, true, "");
            if (sel != null)
                return sel.Utilizador;

            return null;
        }

        /// <summary>
        /// Fills the list by positional Select arguments. The class ID is the second argument and
        /// the current school year ID is the last.
        /// </summary>
        public static QuabeLor.Business.Utilizadores.Utilizador SelectAlunoByTurma(QuabeLor.Business.Turmas.Turma t)
        {
            var result = new QuabeLor.Business.UtilizadorInfos.UtilizadorInfoList(Sige3.Business.Sige3AppBase.Database);
            result.Select(0, t.ID, false, 0, 0, 0, 0, 0, false, true, Sige3.Business.Sige3AppBase.AnoLectivoID);
            var sel = ShowSelect<lvUtilizadores, Business.UtilizadorInfos.UtilizadorInfo>(result, true, "");
            if (sel == null)
                return null;

            return sel.Utilizador;
        }

        /// <summary>
        /// Releases the designer container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resizes the inherited groupBox1 and Filter controls and this control. Layout is
        /// suspended so the size changes are applied in one pass when layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(723, 54);
            // 
            // Filter
            // 
            this.Filter.Size = new System.Drawing.Size(723, 28);
            // 
            // lvUtilizadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvUtilizadores";
            this.Size = new System.Drawing.Size(733, 465);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
