/*
 * Shows users (Utilizador objects) in a grid hosted by a ListBase form, and wires menu and toolbar
 * commands that act on the selected rows. Callers choose what to list with the FilterBy,
 * FilterClear and FilterOff methods, which only store a mode and its argument in fields.
 * ListSelect later reads those fields to fill the shared lista field, and GridAddRows binds that
 * list to the grid. Init must run first: it creates lista, and then InitCommands loads the grid
 * and registers each command key with a tester that enables it from the current selection.
 * OnRefresh re-queries with the stored filter and rebinds without rebuilding the columns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Types.Enums2;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Business;
using QuabeLor.Types;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.SIGE3;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.SIGE3.Gestor.Utilizadores.Alunos.Suspensoes;
using QuabeLor.SIGE3.Gestor.Utilizadores.ArtigosApoio;
using QuabeLor.SIGE3.Gestor.Utilizadores.Regras;
using QuabeLor.SIGE3.Gestor.Horarios;
using QuabeLor.Resources;
using QuabeLor.SIGE3.Gestor.Adultos;
using QuabeLor.Business.Turmas;
using QuabeLor.Forms.Data;

using QuabeLor.Forms.NewForms;
using SecurityNS;
using Event = QuabeLor.Forms.Event;
using QuabeLor.Business.Salas;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using System.Data.SqlClient;
using QuabeLor.SIGE3.Gestor.Turmas;
using MenuTipoEnum = QuabeLor.Forms.ListBase.ViewTypes;
using GridUtilizadorTipos = QuabeLor.Types.Enums.GridUtilizadorTipos;
using ModoFuncionamentoSistema = QuabeLor.Types.Enums.FuncionamentoSistemaTipos;

namespace QuabeLor.SIGE3.Gestor
{
    public class ucUtilizadores : ListBase
    {
        /// <summary>
        /// Selects which query ListSelect runs and which rule BelongsToActualGrid applies to
        /// inserted or updated rows.
        /// </summary>
        public enum FilterType
        {
            none=0,
            Clear=1,
            Grupo=2,
            GrupoTipo=3,
            GrupoTipoCard=4,
            Turma=5,
            TurmaWithCard=6,
            /// <summary>
            /// Has no explicit value, so it takes 7, one more than TurmaWithCard.
            /// </summary>
            TurmaAno,
            GrupoTurma=8,
            GrupoTurmas=9,
            ProfessoresSala=10,
            WithCard=11,
            UsersInsideSchool=12,
            GrupoSemTurma=13
        }

        /// <summary>
        /// With the default none, ListSelect lists every user through SelectAll. Changing this
        /// field does not re-query by itself; the new mode applies on the next ListSelect.
        /// </summary>
        private FilterType Filter = FilterType.none;
        private bool _selectSaidaAcompanhadaDoc;
        public bool SelectSaidaAcompanhadaDoc
        {
            get { return _selectSaidaAcompanhadaDoc; }
            set { _selectSaidaAcompanhadaDoc = value; }
        }

        /// <summary>
        /// The list bound to the grid. Most filter modes refill this same object in place, but
        /// TurmaAno and UsersInsideSchool assign a new list to the field.
        /// </summary>
        private UtilizadorList lista;
        private UtilizadorGrupo FilterGrupo;
        /// <summary>
        /// Set only by FilterByTipo and FilterByTipoCard. Both column layouts also read it to
        /// choose between BI and another column, so it must be set before GridFormat runs to change
        /// the columns.
        /// </summary>
        private UtilizadorTipos FilterGrupoTipo;
        private Turma FilterTurma;
        private Sala FilterProfessoresSala;
        private TurmaAno FilterTurmaAno;
        private TurmaList FilterTurmas;
        private System.ComponentModel.IContainer components = null;
        #region Events

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Init
        /// <summary>
        /// lista must exist before InitCommands, because InitCommands calls LoadGrid, and
        /// ListSelect returns early while lista is null, which would leave the grid empty.
        /// </summary>
        public override void Init(FormMioBase frm, object tag)
        {
            lista = new UtilizadorList(Sige3AppBase.Database);
            InitCommands(frm, tag);
        }

        /// <summary>
        /// base.Init is called ahead of LoadGrid and of the Form.Commands calls below. Each key
        /// gets a handler through Set and an enable check through AddTester. These keys must match
        /// the ones InitMenu passes to Menu_Add_Item, ToolBar_Add_Item and NewMenu; two of them use
        /// security action names instead of numbers.
        /// </summary>
        protected override void InitCommands(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            LoadGrid();

            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));

            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));

            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));

            Form.Commands.Set(SecurityNS.Securities.Utilizadores.RegistoOcorrencias.AlunosSuspensao.ActionName, new EventHandlerCommand(Suspensao));
            Form.Commands.AddTester(SecurityNS.Securities.Utilizadores.RegistoOcorrencias.AlunosSuspensao.ActionName, new EventHandlerCommandTester(SuspensaoTest));

            Form.Commands.Set(SecurityNS.Securities.Acessos.SaidasAutorizadas.ActionName, new EventHandlerCommand(SaidaAutorizada));
            Form.Commands.AddTester(SecurityNS.Securities.Acessos.SaidasAutorizadas.ActionName, new EventHandlerCommandTester(SaidaAutorizadaTest));

            Form.Commands.Set("06", new EventHandlerCommand(AdultoAutorizado));
            Form.Commands.AddTester("06", new EventHandlerCommandTester(AdultoAutorizadoTest));

            Form.Commands.Set("07", new EventHandlerCommand(Horarios));
            Form.Commands.AddTester("07", new EventHandlerCommandTester(HorariosTest));

            Form.Commands.Set("09", new EventHandlerCommand(PermissoesDeAcesso));
            Form.Commands.AddTester("09", new EventHandlerCommandTester(PermissoesDeAcessoTest));

            Form.Commands.Set("10", new EventHandlerCommand(EditarRefeicoes));
            Form.Commands.AddTester("10", new EventHandlerCommandTester(EditarRefeicoesTest));

            Form.Commands.Set("11", new EventHandlerCommand(TurmasGrupos));
            Form.Commands.AddTester("11", new EventHandlerCommandTester(TurmasGruposTest));

            Form.Commands.Set("12", new EventHandlerCommand(ArtigosApoio));
            Form.Commands.AddTester("12", new EventHandlerCommandTester(ArtigosApoioTest));

            Form.Commands.Set("13", new EventHandlerCommand(SaidaAutorizadaMultiplas));
            Form.Commands.AddTester("13", new EventHandlerCommandTester(SaidaAutorizadaMultiplasTest));

            Form.Commands.Set("14", new EventHandlerCommand(AdicionarRegrasAcesso));
            Form.Commands.AddTester("14", new EventHandlerCommandTester(AdicionarRegrasAcessoTest));
            Form.Commands.Set("15", new EventHandlerCommand(RemoverRegrasAcesso));
            Form.Commands.AddTester("15", new EventHandlerCommandTester(RemoverRegrasAcessoTest));


            Form.Commands.Set("16", new EventHandlerCommand(Configuracoes));
            Form.Commands.AddTester("16", new EventHandlerCommandTester(ConfiguracoesTest));

            Form.Commands.Set("17", new EventHandlerCommand(PesquisaEspecial));
            Form.Commands.AddTester("17", new EventHandlerCommandTester(PesquisaEspecialTest));

            // "08" gets no tester here; its enable check, CanRead, is passed to AddReadOnlyButton
            // in InitMenu.
            Form.Commands.Set("08", new EventHandlerCommand(ReadOnly));

            // Once every command is registered, RunTester evaluates the testers so the initial
            // enabled state matches the selection at load time.
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            // The read-only button is added for every view type, before the view check below.
            AddReadOnlyButton("08", new ReadOnlyTest(CanRead));

            // In the Simples view only the read-only button is shown, so the commands registered
            // in InitCommands have no menu entry there.
            if (ViewType != MenuTipoEnum.Simples)
            {
                Menu_Add_Item(MioResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"),
                              ItemsTipo.MenuNew);
                Menu_Add_Item(MioResources.Alterar, "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Alterar);
                Menu_Add_Item(MioResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Eliminar);

                ToolBar_Add_Item(MioResources.Suspensoes, SecurityNS.Securities.Utilizadores.RegistoOcorrencias.AlunosSuspensao.ActionName,
                                       Resources.Properties.Resources.Suspensoes);

                ToolBar_Add_Item(MioResources.SaidasAutorizadas, SecurityNS.Securities.Acessos.SaidasAutorizadas.ActionName,
                                        Resources.Properties.Resources.SaidasAutorizadas);

                // The same command "06" gets a different label. It reads Acompanhados when the
                // grid lists a group whose type is not EntidadesEstadoNulo, and Acompanhantes
                // otherwise, including when the grid is unfiltered. The choice uses the filter
                // stored at the moment InitMenu runs.
                if (Filter == FilterType.Grupo && FilterGrupo != null && (UtilizadorTipos)FilterGrupo.Tipo != UtilizadorTipos.EntidadesEstadoNulo)
                    ToolBar_Add_Item(MioResources.Acompanhados, "06", 
                        Resources.Resources.GetIcon("LevantamentoAdultosAutorizados"));
                else
                    ToolBar_Add_Item(MioResources.Acompanhantes, "06",
                        Resources.Resources.GetIcon("LevantamentoAdultosAutorizados"));

                ToolBar_Add_Item(MioResources.Gráfico, "07", Resources.Resources.GetIcon("Horario"));

                // Drop-down that groups the commands from 09 to 17, most of which accept several
                // selected rows.
                ToolStripDropDownButton bt = new ToolStripDropDownButton(MioResources.Alterar + " " + MioResources.Propriedades, BitmapCache.GetBitmap(Resources.Resources.GetIcon("Alterarpropriedades"), 0));
                ToolStripDownBar_Add_Item(bt);
                bt.DropDownItems.Add(NewMenu(MioResources.PermissoesAcesso, "09", Resources.Resources.GetIcon("Alterarpropriedades")));
                bt.DropDownItems.Add(NewMenu(MioResources.PermissoesRefeicoes, "10", Resources.Resources.GetIcon("Alterarpropriedades_ref")));
                bt.DropDownItems.Add(NewMenu(MioResources.TurmasEGrupos, "11", Resources.Resources.GetIcon("turmas_grupos")));
                bt.DropDownItems.Add(NewMenu(MioResources.Adicionar + " " + MioResources.ArtigoApoio, "12", Resources.Resources.GetIcon("adicionar_artigo")));
                bt.DropDownItems.Add(NewMenu(MioResources.SaidasAutorizadas, "13", Resources.Properties.Resources.SaidasAutorizadas));
                bt.DropDownItems.Add(NewMenu(MioResources.Adicionar + " " + MioResources.RegrasAcesso, "14", Resources.Resources.GetIcon("icon_acesso")));
                bt.DropDownItems.Add(NewMenu(MioResources.Remover + " " + MioResources.RegrasAcesso, "15", Resources.Resources.GetIcon("icon_acesso")));
                bt.DropDownItems.Add(NewMenu(MioResources.Configuracoes, "16", Resources.Resources.GetIcon("icon_configurar")));
                bt.DropDownItems.Add(NewMenu(MioResources.PesquisaEspecial, "17", Resources.Resources.GetIcon("find")));
                Menu.Items.Add(new ToolStripSeparator());
            }

            // The refresh handler is subscribed for every view type, including Simples.
            OnRefresh += new Event(ucUtilizadores_OnRefresh);
        }
        
        protected override void LoadGrid()
        {
            // Shows the wait cursor while the query runs and the columns are built.
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        protected override void GridFormat()
        {
            // Only the Colegio setting picks the college layout; any other value falls to the
            // default school layout.
            switch (Business.MioApplication.SIGE.Gestor.Params.GridUtilizadorTipo)
            {
                case GridUtilizadorTipos.Colegio: GridColegio(); break;
                default: GridEscola(); break;
            }
            // SetGridColumns runs after DefaultColumns is filled, and the rows are bound last.
            SetGridColumns();

            GridAddRows();
        }

        private void GridColegio()
        {
            // Widths are fractions: four columns at 0.14285715 (1/7) and the name at 0.42857143
            // (3/7), so 4/7 + 3/7 = 1.
            this.DefaultColumns.Add(new DataGridColumn("Codigo", MioResources.Codigo, 0.14285715f));
            this.DefaultColumns.Add(new DataGridColumn("NomeCompleto", MioResources.Nome, 0.42857143f));
            this.DefaultColumns.Add(new DataGridColumn("GrupoNome", MioResources.Grupo, 0.14285715f));
            this.DefaultColumns.Add(new DataGridColumn("Processo", 0.14285715f));
            // Guardians (Encarregado) show their BI in the last column; any other type shows the
            // client code from TerceiroCodigo.
            if (FilterGrupoTipo == UtilizadorTipos.Encarregado)
                this.DefaultColumns.Add(new DataGridColumn("BI", 0.14285715f));
            else
                this.DefaultColumns.Add(new DataGridColumn("TerceiroCodigo", MioResources.Cliente, 0.14285715f));
        }

        private void GridEscola()
        {
            // In Tortara mode the establishment column is left out, and the other widths become
            // sevenths (1/7 each, 3/7 for the name).
            if (MioApplication.Params.ModoFuncionamentoSistema != ModoFuncionamentoSistema.Tortara)
            {
                // This branch mixes eighths (0.125) and ninths (0.11111111), with 0.375 (3/8) for
                // the name. It has six columns, against five in the Tortara branch.
                this.DefaultColumns.Add(new DataGridColumn("Processo", MioResources.NProcesso, 0.125f));
                this.DefaultColumns.Add(new DataGridColumn("CardNumber", MioResources.NCartao, 0.11111111f));
                this.DefaultColumns.Add(new DataGridColumn("NomeCompleto", MioResources.Nome, 0.375f));
                this.DefaultColumns.Add(new DataGridColumn("GrupoNome", MioResources.Grupo, 0.11111111f));

                if (FilterGrupoTipo == UtilizadorTipos.Encarregado)
                    this.DefaultColumns.Add(new DataGridColumn("BI", 0.125f));
                else
                {
                    this.DefaultColumns.Add(new DataGridColumn("EscalaoNome", MioResources.Escalao, 0.11111111f));
                }

                this.DefaultColumns.Add(new DataGridColumn("EntidadeNome", MioResources.Estabelecimento, 0.125f));
                                        
            }
            else 
            {
                this.DefaultColumns.Add(new DataGridColumn("Processo", MioResources.NProcesso, 0.14285715f));
                this.DefaultColumns.Add(new DataGridColumn("CardNumber", MioResources.NCartao, 0.14285715f));
                this.DefaultColumns.Add(new DataGridColumn("NomeCompleto", MioResources.Nome, 0.42857143f));
                this.DefaultColumns.Add(new DataGridColumn("GrupoNome", MioResources.Grupo, 0.14285715f));

                if (FilterGrupoTipo == UtilizadorTipos.Encarregado)
                    this.DefaultColumns.Add(new DataGridColumn("BI", 0.14285715f));
                else
                {
                    this.DefaultColumns.Add(new DataGridColumn("EscalaoNome", MioResources.Escalao, 0.14285715f));
                }
            }
        }

        public Utilizador GetUtilizador()
        {
            // Returns null when nothing is selected; the testers below treat null as "no
            // selection".
            if (grid.SelectedRows.Count==0)
                return null;

            // The cast assumes every bound item is a Utilizador, as it is when rows come from
            // lista.AsGeneric.
            return (Utilizador)grid.SelectedRows[0].DataBoundItem;
        }

        public UtilizadorList GetUtilizadorList()
        {
            // This local lista hides the field of the same name. Each call builds a new list from
            // the selected rows and leaves the grid's list untouched.
            UtilizadorList lista = new UtilizadorList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                lista.Add((Utilizador)grid.SelectedRows[i].DataBoundItem);
            }
            return lista;
        }

        void ListSelect()
        {
            // CanView always returns true, so only a null lista stops the query.
            if (!CanView()) return;

            if (lista == null) return;
            // Most modes call a Select method on the existing lista; the mode's argument comes
            // from the field set by the matching FilterBy method.
            switch (Filter)
            {
                case FilterType.Clear:
                    lista.Clear();
                    break;

                case FilterType.WithCard:
                    lista.SelectComCartao();
                    break;

                case FilterType.Grupo:
                    lista.SelectByGrupo(FilterGrupo);
                    break;

                case FilterType.GrupoTurma:
                    lista.SelectByGrupoTurma(FilterGrupo, FilterTurma);
                    break;

                case FilterType.GrupoTurmas:
                    // Collects the group's users from each class in turn and skips users already
                    // present. Example: group G with classes A and B, and a user who is in both.
                    // The user is added while A is processed, and IndexOf then returns a value
                    // other than -1 for B, so the user is not added again. The check depends on
                    // how Utilizador equality works for IndexOf.
                    UtilizadorList aListTemp = new UtilizadorList(Sige3AppBase.Database);
                    lista.Clear();
                    foreach (var aTurma in FilterTurmas)
	                {
                        aListTemp.SelectByGrupoTurma(FilterGrupo, aTurma);
                        if (aListTemp != null)
                        {
                            for (int j = 0; j < aListTemp.Count; j++)
                            {
                                if (lista.IndexOf(aListTemp[j])==-1)
                                    lista.Add(aListTemp[j]);
                            }
                        }
	                }
                    break;

                case FilterType.GrupoSemTurma:
                    lista.SelectByGrupoSemTurma(FilterGrupo);
                    break;

                case FilterType.Turma:
                    lista.SelectAlunosByTurma(FilterTurma);
                    break;

                // Loads through the same call as Turma; the card data filled after the switch
                // applies to every mode.
                case FilterType.TurmaWithCard:
                    {
                        lista.SelectAlunosByTurma(FilterTurma);
                    }
                    break;
                case FilterType.TurmaAno:
                    // Assigns a new list to the field instead of refilling the old one.
                    lista = GetListSelectByTurma(FilterTurmaAno);
                    break;

                case FilterType.GrupoTipo:
                    lista.SelectByTipo(FilterGrupoTipo);
                    break;

                case FilterType.GrupoTipoCard:
                    lista.SelectComCartaoByTipo(FilterGrupoTipo);
                    break;

                case FilterType.ProfessoresSala:
                    lista.SelectProfessoresBySala(FilterProfessoresSala); break;

                case FilterType.UsersInsideSchool:
                    // Also assigns a new list to the field; building it runs one access query per
                    // user.
                    lista = ShowAllUsersInsideSchool();
                    break;
                // Placed next to none, so any value not listed above, such as an integer cast to
                // FilterType, lists every user.
                default:
                case FilterType.none:
                    lista.SelectAll();
                    break;
            }
            // Runs on whatever list the field now holds, including lists that were replaced or
            // cleared.
            lista.FillCartao();
        }

        private UtilizadorList GetListSelectByTurma(TurmaAno filterTurmaAno)
        {
            // Built on the TurmaAno's own database. AddRange appends each class's users without
            // the duplicate check used for GrupoTurmas, so a user in two classes of the same year
            // is listed twice.
            UtilizadorList aReturn = new UtilizadorList(filterTurmaAno.Database);
            TurmaList aTurmas = new TurmaList(filterTurmaAno.Database);
            aTurmas.SelectByAno(filterTurmaAno);
            foreach (Turma aTurma in aTurmas)
                aReturn.AddRange(aTurma.Utilizadores);

            return aReturn;
        }

        private UtilizadorList ShowAllUsersInsideSchool()
        {
            // The access list is reused for each user, and SelectLast loads that user's most
            // recent access record.
            UtilizadorAcessoList aAcessoList = new UtilizadorAcessoList(Sige3AppBase.Database);
            UtilizadorList aList = new UtilizadorList(Sige3AppBase.Database);

            aList.SelectAll();

            for (int i = 0; i < aList.Count; i++)
            {
                aAcessoList.SelectLast(aList[i]);
                // A user is kept only when their last record is an Entrada. A user with no record,
                // or whose last record is of any other type, is removed.
                if (aAcessoList.Count == 0 || (aAcessoList.Count > 0 && aAcessoList[0].InOut != AccessTypes.Entrada))
                {
                    // Removing an item shifts the later users down one index, so i -= 1 and the
                    // loop's i++ check the same index again. Example: after removing the user at
                    // index 3, the next user moves to index 3 and is checked on the next pass.
                    aList.Remove(aList[i]);
                    i -= 1;
                }
            }

            return aList;
        }
        #endregion

        #region Filter
        /// <summary>
        /// Each method in this region only stores the mode and any argument. Arguments stored by
        /// earlier calls stay in their fields but are ignored by other modes. Nothing is re-queried
        /// until LoadGrid or the refresh handler runs ListSelect.
        /// </summary>
        public void FilterClear()
        {
            // ListSelect then empties the list instead of querying.
            Filter = FilterType.Clear;
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        public void FilterByTurmaAno(TurmaAno turmaAno)
        {
            Filter = FilterType.TurmaAno;
            FilterTurmaAno = turmaAno;
        }

        public void FilterByUsersInsideSchool()
        {
            Filter = FilterType.UsersInsideSchool;
        }

        public void FilterByGrupo(UtilizadorGrupo grupo)
        {
            Filter = FilterType.Grupo;
            FilterGrupo = grupo;
        }

        public void FilterByTurma(Turma turma)
        {
            Filter = FilterType.Turma;
            FilterTurma = turma;
        }

        public void FilterByTurmaWithCard(Turma turma)
        {
            Filter = FilterType.TurmaWithCard;
            FilterTurma = turma;
        }

        public void FilterByGrupoTurma(UtilizadorGrupo grupo,Turma turma)
        {
            Filter = FilterType.GrupoTurma;
            FilterGrupo = grupo;
            FilterTurma = turma;
        }

        public void FilterByGrupoTurmas(UtilizadorGrupo grupo, TurmaList turmalist)
        {
            Filter = FilterType.GrupoTurmas;
            FilterGrupo = grupo;
            FilterTurmas = turmalist;
        }

        public void FilterByGrupoSemTurma(UtilizadorGrupo grupo)
        {
            Filter = FilterType.GrupoSemTurma;
            FilterGrupo = grupo;
        }

        public void FilterByTipo(UtilizadorTipos grupoTipo)
        {
            Filter = FilterType.GrupoTipo;
            FilterGrupoTipo = grupoTipo;
        }
        public void FilterByTipoCard(UtilizadorTipos grupoTipo)
        {
            Filter = FilterType.GrupoTipoCard;
            FilterGrupoTipo = grupoTipo;
        }

        public void FilterWithCard()
        {
            Filter = FilterType.WithCard;
        }

        /// <summary>
        /// Internal, so it can be called only from within this assembly.
        /// </summary>
        internal void FilterBySala(Sala professoresSala)
        {
            Filter = FilterType.ProfessoresSala;
            FilterProfessoresSala = professoresSala;
        }
        #endregion

        #region Grid
        /// <summary>
        /// Decides whether a user passed to InsertRow or UpdateRow belongs under the current
        /// filter. Only none, Grupo and GrupoTipo are checked; every other mode accepts the user,
        /// so a user added under a Turma filter is kept whatever their class.
        /// </summary>
        protected override bool BelongsToActualGrid(object obj)
        {
            bool processo = false;
            Utilizador objUtilizador = (Utilizador)obj;
            switch (Filter)
            {
                case FilterType.none:
                    processo = true;
                    break;
                case FilterType.Grupo:
                    // Contains relies on the equality of the group objects in the user's Grupos
                    // collection.
                    processo = objUtilizador.Grupos.Contains(FilterGrupo);
                    break;
                case FilterType.GrupoTipo:
                    processo = objUtilizador.IsTipo(FilterGrupoTipo);
                    break;
                default:
                    processo = true;
                    break;
            }

            return processo;
        }

        /// <summary>
        /// A null user is ignored. The grid gets the user together with BelongsToActualGrid, so it
        /// can test the user against the current filter.
        /// </summary>
        private void InsertRow(Utilizador utilizador)
        {
            if (utilizador == null)
                return;
            grid.AddBindRow(new MioDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), utilizador);
        }

        private void UpdateRow(Utilizador utilizador)
        {
            if (utilizador == null)
                return;
            grid.UpdateBindRow(new MioDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), utilizador);
        }

        private void GridAddRows()
        {
            if (lista == null) return;
            // Must run after ListSelect, because ListSelect may have assigned a new list to lista.
            grid.SetDataSource(lista.AsGeneric);
        }
        #endregion

        #region Shortcut Menu
        /// <summary>
        /// Inserting is always enabled, whatever is selected.
        /// </summary>
        protected override bool InsertTest()
        {
            return true;
        }

        protected override void Insert(object sender, object tag)
        {
            Utilizador O = new Utilizador(Sige3AppBase.Database);
            // Under a Grupo filter, the insert view gets the base member Filtro cast with as,
            // which gives null when Filtro is not a UtilizadorGrupo. The new O is used only in the
            // other branch.
            if (Filter==FilterType.Grupo)
                ivUtilizadores.ShowInsert(Filtro as UtilizadorGrupo);
            else
                ivUtilizadores.Show(O);
        }

        protected override void Edit(object sender, object tag)
        {
            Utilizador O = this.GetUtilizador();
            if (O == null) return;
            // Re-selects the user by its own UtilizadorID before opening the editor, rather than
            // passing the grid row's object as it was loaded.
            O.Select(O.UtilizadorID);
            ivUtilizadores.Show(O);
        }

        private bool EditTest()
        {
            // Requires exactly one selected row, so selecting several rows disables Edit.
            bool res = GetUtilizador() != null && grid.SelectedRows.Count == 1 ;
            return res;
        }

        private void ReadOnly(object sender, object tag)
        {
            // Passes the grid's object as it stands, without the re-select that Edit does.
            ivUtilizadores.Show(GetUtilizador());
        }

        protected override bool CanRead()
        {
            bool res = GetUtilizador() != null && grid.SelectedRows.Count == 1 ;
            return res;
        }

        private bool CanView()
        {
            return true;
        }

        void Select(object sender, object tag)
        {

            // Setting DialogResult on a form shown modally closes it with OK, and the caller can
            // then read the choice through GetUtilizador.
            if (this.ParentForm != null)
                this.ParentForm.DialogResult = DialogResult.OK;
        }

        bool SelectTest()
        {
            return GetUtilizador() != null && grid.SelectedRows.Count == 1;
        }

        void Suspensao(object sender, object tag)
        {
            // Checks its own tester again before opening the view, so a call with zero or several
            // selected rows does nothing.
            if (SuspensaoTest())
                lvSuspensao.ShowByUtilizador(GetUtilizador());
        }
        bool SuspensaoTest()
        {
            return GetUtilizador() != null && grid.SelectedRows.Count == 1;
        }

        void SaidaAutorizada(object sender, object tag)
        {
            if (SaidaAutorizadaTest())
                lvSaidaAutorizada.ShowByUser(GetUtilizador());
        }
        
        bool SaidaAutorizadaTest()
        {
            return GetUtilizador() != null && grid.SelectedRows.Count == 1;
        }

        void AdultoAutorizado(object sender, object tag)
        {
            Utilizador u = GetUtilizador();
            // The tester requires one selected user with a first group; this handler checks only
            // the group again.
            if (u.PrimeiroGrupo == null) return;
            lvAdultosAutorizados.ShowByUser(u);
        }
        bool AdultoAutorizadoTest()
        {
            Utilizador u = GetUtilizador();
            return u != null && u.PrimeiroGrupo != null && grid.SelectedRows.Count == 1;
        }

        void Horarios(object sender, object tag)
        {
            Utilizador u = GetUtilizador();
            if (u == null) return;
            // Teachers get the schedules loaded by professor; every other user gets the schedule
            // held on the user itself.
            if (u.IsTipo(UtilizadorTipos.Professor))
            {
                HorarioList aHorarios = new HorarioList(Sige3AppBase.Database); aHorarios.SelectByProfessor(u);
                frmHorarioGrafico.Run(aHorarios, u, null);
            }
            else
            {
                frmHorarioGrafico.Run(u.Horario, u, null);
            }
        }

        bool HorariosTest()
        {
            return GetUtilizador() != null && grid.SelectedRows.Count == 1;
        }

        void PermissoesDeAcesso(object sender, object tag)
        {
            // The editor receives the whole SelectedRows collection, and the tester enables it for
            // one or more rows. The commands down to Configuracoes work the same way.
            UserPropertyEditorAcessos upe = new UserPropertyEditorAcessos(grid.SelectedRows);
            upe.ShowDialog();
        }
        bool PermissoesDeAcessoTest()
        {
            return (GetUtilizador() != null) && (grid.SelectedRows.Count >= 1);
        }

        void EditarRefeicoes(object sender, object tag)
        {
            UserPropertyEditorRefeicoes upr = new UserPropertyEditorRefeicoes(grid.SelectedRows);
            upr.ShowDialog();
        }
        bool EditarRefeicoesTest()
        {
            return (GetUtilizador() != null) && (grid.SelectedRows.Count >= 1);
        }

        void TurmasGrupos(object sender, object tag)
        {
            frmUsersGroupsAndClasses aForm = new frmUsersGroupsAndClasses(grid.SelectedRows);
            aForm.ShowDialog();
        }
        bool TurmasGruposTest()
        {
            return (GetUtilizador() != null) && (grid.SelectedRows.Count >= 1);
        }

        void ArtigosApoio(object sender, object tag)
        {
            frmArtigoApoioMultiplos.Insert(grid.SelectedRows);
        }
        bool ArtigosApoioTest()
        {
            return (GetUtilizador() != null) && (grid.SelectedRows.Count >= 1);
        }

        void SaidaAutorizadaMultiplas(object sender, object tag)
        {
            frmSaidaAutorizadaMultiplas.Insert(grid.SelectedRows);
        }
        bool SaidaAutorizadaMultiplasTest()
        {
            return (GetUtilizador() != null) && (grid.SelectedRows.Count >= 1);
        }

        void AdicionarRegrasAcesso(object sender, object tag)
        {
            frmRegrasMultiUtilizador.Run(grid.SelectedRows);
        }

        bool AdicionarRegrasAcessoTest()
        {
            return (GetUtilizador() != null) && (grid.SelectedRows.Count >= 1);
        }

        void RemoverRegrasAcesso(object sender, object tag)
        {
            frmRetirarRegrasMultiUtilizador.Run(grid.SelectedRows);
        }

        bool RemoverRegrasAcessoTest()
        {
            return (GetUtilizador() != null) && (grid.SelectedRows.Count >= 1);
        }

        void Configuracoes(object sender, object tag)
        {
            UserPropertyEditorConfiguracoes upe = new UserPropertyEditorConfiguracoes(grid.SelectedRows);
            upe.ShowDialog();
        }

        bool ConfiguracoesTest()
        {
            return (GetUtilizador() != null) && (grid.SelectedRows.Count >= 1);
        }

        void PesquisaEspecial(object sender, object tag)
        {
            // Always enabled, since it does not depend on the selection.
            frmPesquisaEspecial.Run();
        }

        bool PesquisaEspecialTest()
        {
            return true;
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Re-runs the stored filter and rebinds the rows, but skips GridFormat, so the column
        /// layout chosen at load time stays.
        /// </summary>
        private void ucUtilizadores_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        #endregion

        #region Código gerado pelo Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucUtilizadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ucUtilizadores";
            this.Size = new System.Drawing.Size(893, 478);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only forwards to the base implementation; the lista field is not changed here.
        /// </summary>
        public override void SetList(IList list)
        {
            base.SetList(list);
        }

        #endregion
    }
}
