/*
 * Item viewer that edits a Turma through bound controls on two tabs: the constructor sets the
 * security action and localized captions, and DataBind ties each field to a property of Item. Each
 * combo box is filled from a lookup list that a private helper loads and sorts by name. The
 * disciplines tab shows the Turma's Disciplinas, rebuilt by RefreshDisciplinas at the end of
 * DataBind and again after the discipline editor closes.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.RegimeEnsinos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Horarios;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores;

using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Data;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Licences;
using Securities = SecurityNS.Securities;
using QuabeLor.SIGE3.Gestor.Disciplinas;


namespace QuabeLor.SIGE3.Gestor.Turmas
{
    public partial class ivTurmas : ItemViewer
    {
        public ivTurmas()
        {
            InitializeComponent();
            // Security action tied to this viewer; it is set right after InitializeComponent,
            // before any captions are changed.
            this.Action = Securities.Utilizadores.Turma;
                                    
            this.Title = QuabeLor.Strings.MioResources.Turmas;
            this.tabPage1.Text = MioResources.Geral;
            this.cGroupBox1.Text = MioResources.Turma;
            this.cLabel8.Text = MioResources.Estabelecimento;
            this.cLabel7.Text = MioResources.PerfilPublicacao;
            this.cLabel6.Text = MioResources.PerfilAvaliacao;
            this.cLabel5.Text = MioResources.DirectorTurma;
            this.cLabel4.Text = MioResources.Descricao;
            this.cLabel3.Text = MioResources.Ano;
            this.cLabel2.Text = MioResources.RegimeEnsino;
            this.cLabel1.Text = MioResources.Ciclo;
            this.tabPage2.Text = MioResources.Disciplinas;
            this.btnDisciplinas.Text = MioResources.AlterarDisciplinas;


            // The percurso label and text box start hidden in the designer and are shown only when
            // the licence system ID equals this exact value; otherwise ExternalID is still bound
            // but cannot be seen.
            if (QuabeLor.Business.Licences.Licenca.SYSID == "WELRILIO")
            {
                this.lPercurso.Visible = true;
                this.tbPercurso.Visible = true;
            }

        }
        /// <summary>
        /// Hides the base Item with a typed view; the getter uses "as", so it returns null when the
        /// base item is not a Turma.
        /// </summary>
        public new Turma Item
        {
            get { return base.Item as Turma; }
            set { base.Item = value; }
        }
        #region Data Methods
        /// <summary>
        /// Calls base.DataBind first, then binds each control to a named property of Item, so those
        /// property names must match the Turma members.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();

            this.txtNome.Bind(this.Item, "Nome");

            this.tbPercurso.Bind(this.Item, "ExternalID");

            this.cmbCiclo.Bind<TurmaCicloList>(Item, "refCiclo", this.GetTurmaCicloList());
            this.cmbRegimeEnsino.Bind<RegimeEnsinoList>(Item, "refRegime", "Nome", this.GetRegimeEnsinoList());
            this.cmbAno.Bind<AnoList>(Item, "refAno", this.GetAnoList());
            this.cmbDiretorTurma.Bind<UtilizadorList>(Item, "refDirectorTurma", "Nome", this.GetProfessores());
            this.cmbPerfilAvaliacao.Bind<NotasPerfilPeriodoList>(this.Item, "refNotasPerfilPeriodo");
            this.cmbPerfilPublicacao.Bind<NotasPerfilPublicacaoList>(this.Item, "refNotasPerfilPublicacao", this.GetNotasPerfilPublicacaoList());

            // Outside SchoolServer mode the user picks an establishment from the full list. In
            // SchoolServer mode the picker and its label are hidden and Item gets the default
            // establishment's ID, overwriting any value it had.
            if (MioApplication.Params.ModoFuncionamentoSistema != QuabeLor.Types.Enums.FuncionamentoSistemaTipos.SchoolServer)
            {
                cmbEstabelecimento.Bind<EstablecimentoList>(Item, "refEstablecimento", "Nome", this.GetEstablecimentoList());
            }
            else
            {
                cmbEstabelecimento.Visible = false;
                cLabel8.Visible = false;
                Item.refEstablecimento = Establecimento.GetDefaultEntidade().ID;
            }

            // Runs last so the list reflects the Item that was just bound.
            RefreshDisciplinas();
        }
        private void btnDisciplinas_Click(object sender, EventArgs e)
        {
            // The list is refreshed after Run returns, so any changes made in the discipline form
            // show up here.
            frmTurmaDisciplina.Run(this.Item);
            this.RefreshDisciplinas();
        }
        /// <summary>
        /// Does nothing when Item is null. Otherwise it clears and refills the list, so repeated
        /// calls do not duplicate entries.
        /// </summary>
        private void RefreshDisciplinas()
        {
            if (Item != null)
            {
                lbDisciplinas.Items.Clear();
                foreach (TurmaDisciplina td in Item.Disciplinas)
                {
                    // Makes one database lookup per TurmaDisciplina, so a Turma with 10
                    // disciplines makes 10 GetByID calls.
                    lbDisciplinas.Items.Add(Disciplina.GetByID(Sige3AppBase.Database, td.refDisciplina));
                }
            }
        }
        #endregion
        #region Metodos
        /// <summary>
        /// Only users of the Professor type are offered as class director, sorted by name.
        /// </summary>
        private UtilizadorList GetProfessores()
        {
            UtilizadorList lista = UtilizadorList.GetByTipo(UtilizadorTipos.Professor);
            lista.SortByNome();
            return lista;
        }
        /// <summary>
        /// This helper and the others below load every row, then sort by Nome with
        /// string.CompareTo, which compares culture-sensitively, so "Álgebra" sorts near "Algebra".
        /// </summary>
        private RegimeEnsinoList GetRegimeEnsinoList()
        {
            RegimeEnsinoList list = RegimeEnsinoList.GetAll();
            list.Sort(new Comparison<RegimeEnsino>(delegate (RegimeEnsino a, RegimeEnsino b)
            {
                return a.Nome.CompareTo(b.Nome);
            }));
            return list;
        }
        private TurmaCicloList GetTurmaCicloList()
        {
            TurmaCicloList list = TurmaCicloList.GetAll();
            list.Sort(new Comparison<TurmaCiclo>(delegate (TurmaCiclo a, TurmaCiclo b)
            {
                return a.Nome.CompareTo(b.Nome);
            }));
            return list;
        }
        private AnoList GetAnoList()
        {
            AnoList list = AnoList.GetAll();
            list.Sort(new Comparison<Ano>(delegate (Ano a, Ano b)
            {
                return a.Nome.CompareTo(b.Nome);
            }));
            return list;
        }
        /// <summary>
        /// Loads all establishments from Sige3AppBase.Database and orders them through the list's
        /// own OrderByNome rather than a Comparison.
        /// </summary>
        private EstablecimentoList GetEstablecimentoList()
        {
            EstablecimentoList establecimentos = new EstablecimentoList(Sige3AppBase.Database);
            establecimentos.SelectAll();
            establecimentos.OrderByNome();
            return establecimentos;

        }
        private NotasPerfilPublicacaoList GetNotasPerfilPublicacaoList()
        {
            NotasPerfilPublicacaoList perfilPublicacao = new NotasPerfilPublicacaoList(Sige3AppBase.Database);
            perfilPublicacao.SelectAll();
            perfilPublicacao.Sort(new Comparison<NotasPerfilPublicacao>(delegate (NotasPerfilPublicacao a, NotasPerfilPublicacao b)
            {
                return a.Nome.CompareTo(b.Nome);
            }));
            return perfilPublicacao;
        }
        private NotasPerfilPeriodoList GetNotasPerfilPeriodoList()
        {
            NotasPerfilPeriodoList perfilAvaliacao = new NotasPerfilPeriodoList(Sige3AppBase.Database);
            perfilAvaliacao.SelectAll();
            perfilAvaliacao.Sort(new Comparison<NotasPerfilPeriodo>(delegate (NotasPerfilPeriodo a, NotasPerfilPeriodo b)
            {
                return a.Nome.CompareTo(b.Nome);
            }));
            return perfilAvaliacao;

        }
        #endregion
    }
}
