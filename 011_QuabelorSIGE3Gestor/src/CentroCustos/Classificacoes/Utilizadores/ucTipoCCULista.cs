/*
 * Shows groups, years, cycles, classes or students in one grid, picked through a kind combo box,
 * and returns the rows the user selects as a typed list. The host calls Init with its form, which
 * sets up the list, binds the combos and picks the first kind. Each later change goes through
 * cBoxTipoCCU_SelectedIndexChanged, which resets the grid columns for that kind and binds the
 * matching sorted list. For students, the year and class combos appear and form a chain: a year
 * fills the class combo, and a class loads its students into the grid. Reading Selecao uses Tipo
 * to turn the selected rows back into the type of the current kind, and stores that result in the
 * matching public list field.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using System.Windows.Forms;

using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms.CommonControls;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Business.NotasFaltas;

namespace QuabeLor.SIGE3.Gestor.CentroCustos.Classificacoes.Utilizadores
{
    public class ucTipoCCULista : UserControl
    {
        /// <summary>
        /// The kinds offered in cBoxTipoCCU, labelled through TipoToString.
        /// </summary>
        public enum TipoCCU { Grupo, Ano, Ciclo, Turma, Aluno };
        public IEnumerable Lista;
        /// <summary>
        /// Kind chosen last in cBoxTipoCCU; GetSelecao uses it to decide which type the selected
        /// rows are read as, so it must match what the grid is bound to.
        /// </summary>
        public TipoCCU Tipo;

        /// <summary>
        /// Each of these fields holds the last selection returned for its kind, assigned by the
        /// matching GetSelected method when Selecao is read.
        /// </summary>
        public UtilizadorGrupoList ListaGrupos;
        public TurmaCicloList ListaCiclos;
        public TurmaList ListaTurmas;
        public AnoList ListaAnos;
        public UtilizadorList ListaUtilizadores;

        private CGroupBox cGroupBox1;
        private CComboBox cBoxTipoCCU;
        private CLabel lblTipoCCU;
        private CComboBox cBoxTurma;
        private CLabel lblTurma;
        private CComboBox cBoxAno;
        private CLabel lblAno;
        /// <summary>
        /// Hosts the grid that every kind is shown in; all column and data changes go through
        /// ListCCU.Grid.
        /// </summary>
        private ListBase ListCCU;
        private System.ComponentModel.IContainer components = null;

        public ucTipoCCULista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list takes its commands from the hosting form, so it is given the form before anything is bound.
        /// </summary>
        public void Init(FormMioBase form)
        {
            // ListCCU is set up before the combos are bound, because their change handlers write
            // columns and data into ListCCU.Grid.
            ListCCU.HideCloseButton();
            ListCCU.Init(form, null);
            AtribuirNomes();
            Databind();
            // Each time the list loads, the kind is reset to the first entry, which rebuilds
            // columns and data.
            ListCCU.Load += new EventHandler(ListCCU_Load);
            cBoxTipoCCU.SelectedIndex = 0;
        }

        public IList ListaCCU { get { return (IList)this.Lista; } }
        /// <summary>
        /// Builds a new list on every read, and as a side effect replaces the stored selection
        /// field for the current kind; it is null when no row is selected.
        /// </summary>
        public IList Selecao { get { return GetSelecao(); } }

        private void SetListaGrupos()
        {
            UtilizadorGrupoList grupos = UtilizadorGrupoList.GetAll();
            grupos.Sort(delegate(UtilizadorGrupo a, UtilizadorGrupo b) { return a.Nome.CompareTo(b.Nome); });
            // Columns are set before binding because SetColunas unbinds the grid; binding first
            // would leave the grid empty.
            SetColunas(TipoCCU.Grupo);
            SetLista(grupos);
        }

        private void SetListaTurmaAnos()
        {
            // Bound as Ano, the type GetSelectedAnos reads the selected rows as.
            AnoList anos = AnoList.GetAll();
            anos.Sort(delegate(Ano a, Ano b) { return a.Ano.CompareTo(b.Ano); });
            SetColunas(TipoCCU.Ano);
            SetLista(anos);
        }

        private void SetListaCiclos()
        {
            TurmaCicloList ciclos = TurmaCicloList.GetAll();
            ciclos.Sort(delegate(TurmaCiclo a, TurmaCiclo b) { return a.Nome.CompareTo(b.Nome); });
            SetColunas(TipoCCU.Ciclo);
            SetLista(ciclos);
        }

        private void SetListaTurmas()
        {
            TurmaList turmas = TurmaList.GetAll();
            // Sorted by NomeAno, the same property the Turma column shows.
            turmas.Sort(delegate(Turma a, Turma b) { return a.NomeAno.CompareTo(b.NomeAno); });
            SetColunas(TipoCCU.Turma);
            SetLista(turmas);
        }

        #region ======================= Eventos =======================
        private void ListCCU_Load(object sender, EventArgs e)
        {
            cBoxTipoCCU.SelectedIndex = 0;
        }

        private void cBoxAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the combo has no selection, for example while its data
            // source is being replaced; there is then no year to read classes from.
            if(cBoxAno.SelectedIndex == -1) return;
            // Replacing the class combo's data source can change its selection, which then loads
            // that class's students through cBoxTurma_SelectedIndexChanged.
            cBoxTurma.DataSource = GetTurmasByAno(cBoxAno.GetSelected<TurmaAno>());
            cBoxTurma.DisplayMember = "NomeAno";
        }

        private void cBoxTurma_SelectedIndexChanged(object sender, EventArgs e)
        {
            Turma turma = cBoxTurma.GetSelected<Turma>();
            // Students are loaded from the application database for the selected class; the
            // student columns are already in place from the Aluno case.
            UtilizadorList alunos = UtilizadorList.SelectByTurma(QuabeLor.Sige3.Business.Sige3AppBase.Database, turma);
            SetLista(alunos);
        }

        private void cBoxTipoCCU_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tipo = cBoxTipoCCU.GetSelected<TipoCCU>();
            switch (Tipo)
            {
                case TipoCCU.Grupo:
                    MostraFiltrosTurmas(false);
                    SetListaGrupos();
                    break;
                case TipoCCU.Ano:
                    MostraFiltrosTurmas(false);
                    SetListaTurmaAnos();
                    break;
                case TipoCCU.Ciclo:
                    MostraFiltrosTurmas(false);
                    SetListaCiclos();
                    break;
                case TipoCCU.Turma:
                    MostraFiltrosTurmas(false);
                    SetListaTurmas();
                    break;
                // Aluno and any unknown value share this branch, so an unexpected kind shows the
                // student view.
                case TipoCCU.Aluno: default:
                    MostraFiltrosTurmas(true);
                    SetColunasAluno();
                    // With no years, the grid gets an empty student list. If year index 0 is
                    // already selected, setting it again would raise no change event, so the class
                    // handler is called directly to reload students. Otherwise setting index 0
                    // starts the chain year to classes to students.
                    if (cBoxAno.Items.Count == 0) SetLista(new UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database));
                    else if (cBoxAno.SelectedIndex == 0) cBoxTurma_SelectedIndexChanged(cBoxTurma, EventArgs.Empty);
                    else cBoxAno.SelectedIndex = 0;
                    break;
            }
        }
        #endregion

        #region ======================= Outros Métodos =======================
        /// <summary>
        /// The columns are cleared first, so switching kinds never adds up columns. The previous
        /// kind's rows are unbound before, as the grid's selection handler reads the columns of the
        /// rows it deselects (Mono clears the columns before the rows).
        /// DataPropertyName must match the property on the bound type: Ano for years, NomeAno for
        /// classes, and Nome for groups and cycles.
        /// </summary>
        private void SetColunas(TipoCCU t)
        {
            this.ListCCU.Grid.DataSource = null;
            this.ListCCU.Grid.Columns.Clear();
            DataGridViewTextBoxColumn colNome = new DataGridViewTextBoxColumn();

            if (t == TipoCCU.Ano) colNome.DataPropertyName = "Ano";
            else if (t == TipoCCU.Turma) colNome.DataPropertyName = "NomeAno";
            else colNome.DataPropertyName = "Nome";

            colNome.HeaderText = MioResources.Nome;
            this.ListCCU.Grid.Columns.Add(colNome);
        }

        /// <summary>
        /// Same unbind-then-clear order as SetColunas; the bound student type must expose
        /// NomeCompleto and ProcessoAsString, or those cells stay empty.
        /// </summary>
        private void SetColunasAluno()
        {
            this.ListCCU.Grid.DataSource = null;
            this.ListCCU.Grid.Columns.Clear();
            DataGridViewTextBoxColumn colNome = new DataGridViewTextBoxColumn();
            colNome.DataPropertyName = "NomeCompleto";
            colNome.HeaderText = MioResources.Nome;

            DataGridViewTextBoxColumn colPro = new DataGridViewTextBoxColumn();
            colPro.DataPropertyName = "ProcessoAsString";
            colPro.HeaderText = MioResources.Processo;

            this.ListCCU.Grid.Columns.Add(colNome);
            this.ListCCU.Grid.Columns.Add(colPro);
        }

        private IList GetSelecao()
        {
            // With no selected rows the result is null, not an empty list, and no stored field is
            // changed.
            if (ListCCU.Grid.SelectedRows.Count > 0)
            {
                switch (Tipo)
                {
                    // Grupo shares its case with default, so a Tipo outside the enum is read as
                    // groups.
                    case TipoCCU.Grupo: default:
                        return GetSelectedGrupos();
                    case TipoCCU.Ano:
                        return GetSelectedAnos();
                    case TipoCCU.Ciclo:
                        return GetSelectedCiclos();
                    case TipoCCU.Turma:
                        return GetSelectedTurmas();
                    case TipoCCU.Aluno:
                        return GetSelectedUtilizadores();
                }
            }
            return null;
        }

        private UtilizadorList GetSelectedUtilizadores()
        {
            UtilizadorList utilizadores = new UtilizadorList(Sige3.Business.Sige3AppBase.Database);
            foreach (DataGridViewRow item in ListCCU.Grid.SelectedRows)
            {
                // Rows are read with as, so a row bound to another type adds null rather than
                // throwing; the grid must hold the kind in Tipo.
                utilizadores.Add(item.DataBoundItem as Utilizador);
            }
            ListaUtilizadores = new UtilizadorList(Sige3.Business.Sige3AppBase.Database);
            // The field refers to the same list object that is returned, so later changes to one
            // show in the other.
            ListaUtilizadores = utilizadores;
            return utilizadores;
        }

        private TurmaList GetSelectedTurmas()
        {
            TurmaList turmas = new TurmaList(Sige3.Business.Sige3AppBase.Database);
            foreach (DataGridViewRow item in ListCCU.Grid.SelectedRows)
            {
                turmas.Add(item.DataBoundItem as Turma);
            }
            ListaTurmas = new TurmaList(Sige3.Business.Sige3AppBase.Database);
            ListaTurmas = turmas;
            return turmas;
        }

        private TurmaCicloList GetSelectedCiclos()
        {
            TurmaCicloList ciclos = new TurmaCicloList(Sige3.Business.Sige3AppBase.Database);
            foreach (DataGridViewRow item in ListCCU.Grid.SelectedRows)
            {
                ciclos.Add(item.DataBoundItem as TurmaCiclo);
            }
            ListaCiclos = new TurmaCicloList(Sige3.Business.Sige3AppBase.Database);
            ListaCiclos = ciclos;
            return ciclos;
        }

        private AnoList GetSelectedAnos()
        {
            AnoList anos = new AnoList(Sige3.Business.Sige3AppBase.Database);
            foreach (DataGridViewRow item in ListCCU.Grid.SelectedRows)
            {
                anos.Add(item.DataBoundItem as Ano);
            }
            ListaAnos= new AnoList(Sige3.Business.Sige3AppBase.Database);
            ListaAnos = anos;
            return anos;
        }

        private UtilizadorGrupoList GetSelectedGrupos()
        {
            UtilizadorGrupoList grupos = new UtilizadorGrupoList(Sige3.Business.Sige3AppBase.Database);
            foreach (DataGridViewRow item in ListCCU.Grid.SelectedRows)
            {
                grupos.Add(item.DataBoundItem as UtilizadorGrupo);
            }
            ListaGrupos = new UtilizadorGrupoList(Sige3.Business.Sige3AppBase.Database);
            ListaGrupos = grupos;
            return grupos;
        }
        #endregion

        #region ======================= Preenche Controlos =======================
        private void AtribuirNomes()
        {
            this.lblTipoCCU.Text = MioResources.Tipo;
        }

        private void Databind()
        {
            // Each enum value is shown by its localized name from TipoToString, through the Nome
            // display member.
            this.cBoxTipoCCU.DataSource = EnumData.GetEnumList<TipoCCU>(TipoToString);
            cBoxTipoCCU.DisplayMember = "Nome";
            cBoxTipoCCU.SelectedItem = TipoCCU.Aluno;
            cBoxAno.DataSource = GetAnos();
            cBoxAno.DisplayMember = "Ano";
        }

        private string TipoToString(TipoCCU t)
        {
            switch (t)
            {
                case TipoCCU.Grupo: return MioResources.Grupo;
                case TipoCCU.Ano: return MioResources.Ano;
                case TipoCCU.Ciclo: return MioResources.Ciclo;
                case TipoCCU.Turma: return MioResources.Turma;
                case TipoCCU.Aluno: return MioResources.Aluno;
                // A value with no label gets an empty name.
                default: return "";
            }
        }

        /// <summary>
        /// The four year and class filter controls are shown or hidden together; only the student
        /// view uses them.
        /// </summary>
        private void MostraFiltrosTurmas(bool mostra)
        {
            this.lblAno.Visible = mostra;
            this.lblTurma.Visible = mostra;
            this.cBoxAno.Visible = mostra;
            this.cBoxTurma.Visible = mostra;
        }

        /// <summary>
        /// Fills the class combo by hand: index 0 holds the localized "all" text rather than a
        /// Turma, the year's classes follow, and index 0 is selected.
        /// </summary>
        private void LoadTurmasByAno(TurmaAno turmaAno)
        {
            cBoxTurma.Items.Clear();
            TurmaList turmas = new TurmaList(turmaAno.Database);
            turmas.SelectByAno(turmaAno);
            cBoxTurma.DisplayMember = "Nome";
            cBoxTurma.Items.Insert(0, MioResources.Todos);
            foreach (Turma item in turmas)
            {
                this.cBoxTurma.Items.Add(item);
            }
            cBoxTurma.SelectedIndex = 0;
        }

        private TurmaAnoList GetAnos()
        {
            // Sorted by Ano so the year combo lists years in ascending order.
            TurmaAnoList anos = TurmaAnoList.GetAll();
            anos.Sort(delegate(TurmaAno a, TurmaAno b) { return a.Ano.CompareTo(b.Ano); });
            return anos;
        }

        private TurmaList GetTurmasByAno(TurmaAno al)
        {
            TurmaList turmas = new TurmaList(al.Database);
            turmas = al.Turmas;
            // Classes are ordered by NomeAno for the class combo.
            turmas.Sort(delegate(Turma a, Turma b) { return a.NomeAno.CompareTo(b.NomeAno); });
            return turmas;
        }

        private void SetLista(IList l)
        {
            // Called after each kind or class change; the list is refreshed and its close button
            // hidden again, as in Init.
            ListCCU.SetList(l);
            ListCCU.Refresh();
            ListCCU.HideCloseButton();
        }
        #endregion

        #region ======================= Designer =======================
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ListCCU is added to Controls before cGroupBox1 so that, under WinForms dock order, the
        /// top group box first takes its 60 pixels and the filled list takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new CGroupBox(this.components);
            this.cBoxTurma = new CComboBox(this.components);
            this.lblTurma = new CLabel(this.components);
            this.cBoxAno = new CComboBox(this.components);
            this.lblAno = new CLabel(this.components);
            this.cBoxTipoCCU = new CComboBox(this.components);
            this.lblTipoCCU = new CLabel(this.components);
            this.ListCCU = new ListBase();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cBoxTurma);
            this.cGroupBox1.Controls.Add(this.lblTurma);
            this.cGroupBox1.Controls.Add(this.cBoxAno);
            this.cGroupBox1.Controls.Add(this.lblAno);
            this.cGroupBox1.Controls.Add(this.cBoxTipoCCU);
            this.cGroupBox1.Controls.Add(this.lblTipoCCU);
            this.cGroupBox1.Dock = DockStyle.Top;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(573, 60);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            // 
            // cBoxTurma
            // 
            this.cBoxTurma.AutoSort = true;
            this.cBoxTurma.CanHaveNull = false;
            this.cBoxTurma.ConstrutorVazio = false;
            this.cBoxTurma.DisableSearch = false;
            this.cBoxTurma.FormattingEnabled = true;
            this.cBoxTurma.InListRefresh = false;
            this.cBoxTurma.Location = new System.Drawing.Point(370, 21);
            this.cBoxTurma.Name = "cBoxTurma";
            this.cBoxTurma.NullName = "Nenhum";
            this.cBoxTurma.Size = new System.Drawing.Size(176, 21);
            this.cBoxTurma.TabIndex = 5;
            this.cBoxTurma.SelectedIndexChanged += new EventHandler(this.cBoxTurma_SelectedIndexChanged);
            // 
            // lblTurma
            // 
            this.lblTurma.AutoSize = true;
            this.lblTurma.Location = new System.Drawing.Point(327, 25);
            this.lblTurma.Name = "lblTurma";
            this.lblTurma.Size = new System.Drawing.Size(37, 13);
            this.lblTurma.TabIndex = 4;
            this.lblTurma.Text = "Turma";
            // 
            // cBoxAno
            // 
            this.cBoxAno.AutoSort = true;
            this.cBoxAno.CanHaveNull = false;
            this.cBoxAno.ConstrutorVazio = false;
            this.cBoxAno.DisableSearch = false;
            this.cBoxAno.FormattingEnabled = true;
            this.cBoxAno.InListRefresh = false;
            this.cBoxAno.Location = new System.Drawing.Point(222, 21);
            this.cBoxAno.Name = "cBoxAno";
            this.cBoxAno.NullName = "Nenhum";
            this.cBoxAno.Size = new System.Drawing.Size(73, 21);
            this.cBoxAno.TabIndex = 3;
            this.cBoxAno.SelectedIndexChanged += new EventHandler(this.cBoxAno_SelectedIndexChanged);
            // 
            // lblAno
            // 
            this.lblAno.AutoSize = true;
            this.lblAno.Location = new System.Drawing.Point(190, 25);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(26, 13);
            this.lblAno.TabIndex = 2;
            this.lblAno.Text = "Ano";
            // 
            // cBoxTipoCCU
            // 
            this.cBoxTipoCCU.AutoSort = true;
            this.cBoxTipoCCU.CanHaveNull = false;
            this.cBoxTipoCCU.ConstrutorVazio = false;
            this.cBoxTipoCCU.DisableSearch = false;
            this.cBoxTipoCCU.FormattingEnabled = true;
            this.cBoxTipoCCU.InListRefresh = false;
            this.cBoxTipoCCU.Location = new System.Drawing.Point(42, 21);
            this.cBoxTipoCCU.Name = "cBoxTipoCCU";
            this.cBoxTipoCCU.NullName = "Nenhum";
            this.cBoxTipoCCU.Size = new System.Drawing.Size(121, 21);
            this.cBoxTipoCCU.TabIndex = 1;
            this.cBoxTipoCCU.SelectedIndexChanged += new EventHandler(this.cBoxTipoCCU_SelectedIndexChanged);
            // 
            // lblTipoCCU
            // 
            this.lblTipoCCU.AutoSize = true;
            this.lblTipoCCU.Location = new System.Drawing.Point(8, 25);
            this.lblTipoCCU.Name = "lblTipoCCU";
            this.lblTipoCCU.Size = new System.Drawing.Size(28, 13);
            this.lblTipoCCU.TabIndex = 0;
            this.lblTipoCCU.Text = "Tipo";
            // 
            // ListCCU
            // 
            this.ListCCU.ActionKey = null;
            this.ListCCU.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ListCCU.CommandID = null;
            this.ListCCU.Dock = DockStyle.Fill;
            this.ListCCU.ListID = null;
            this.ListCCU.Location = new System.Drawing.Point(0, 60);
            this.ListCCU.Name = "ListCCU";
            this.ListCCU.NextViewType = default(ListBase.ViewTypes);
            this.ListCCU.Size = new System.Drawing.Size(573, 399);
            this.ListCCU.TabIndex = 1;
            this.ListCCU.ViewType = ListBase.ViewTypes.Grid;
            // 
            // ucTipoCCULista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ListCCU);
            this.Controls.Add(this.cGroupBox1);
            this.Name = "ucTipoCCULista";
            this.Size = new System.Drawing.Size(573, 459);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
