/*
 * Edits one student absence (FaltasUtilizador). The constructor builds the controls, sets the
 * security action and title, and swaps the fixed texts for resource strings. DataBind shows the
 * student's name as plain text, binds the date, notes and justified flag, and fills the discipline
 * and absence-type combos from two helpers that each return a list sorted by name.
 */
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using System;
using System.Windows.Forms;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
    public partial class ivFaltas : ItemViewer
    {
        public ivFaltas()
        {
            InitializeComponent();

            this.Action = Securities.NotasFaltasHorarios.Faltas;
            this.Title = MioResources.Falta;

            this.cLabel1.Text = MioResources.Aluno;
            this.cLabel2.Text = MioResources.Data;
            this.cLabel3.Text = MioResources.Disciplina;
            this.cLabel4.Text = MioResources.Tipo;
            this.chkJustificada.Text = MioResources.Justificada;
            this.cLabel6.Text = MioResources.Observacoes;
            this.btnCancel.Text = MioResources.Cancel;
            this.btnOk.Text = MioResources.Ok;
        }

        public FaltasUtilizador Item
        {
            get { return base.Item as FaltasUtilizador; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The student is shown in a label, not a bound control, so this viewer cannot change
            // which student the absence belongs to.
            this.lblAluno.Text = ((tblUtilizador)this.Item.Utilizador).Nome;

            this.txtObs.Bind(this.Item, "Observacao");
            // The date picker edits the item's HoraDisciplina value.
            this.cdtData.Bind(this.Item, "HoraDisciplina");
            this.chkJustificada.Bind(this.Item, "Justificada");

            this.cmbDisciplina.Bind(this.Item, "refDisciplina", GetDisciplinaList());
            // DropDownList lets the user pick only from the listed entries, never type free text.
            this.cmbDisciplina.DropDownStyle = ComboBoxStyle.DropDownList;

            this.cmbTipo.Bind(this.Item, "refFaltaTipo", GetFaltasTipoList());
            this.cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private DisciplinaList GetDisciplinaList()
        {
            DisciplinaList list = this.Item.Utilizador.GetDisciplinas();
            // When the student has no disciplines, SelectAll is called on the list before it is
            // sorted.
            if (list.Count == 0) list.SelectAll();
            list.Sort(delegate(Disciplina a, Disciplina b)
            {
                // Sorting uses string.CompareTo, which is culture-aware, so "Área" sorts next to
                // "Arte" rather than after every plain ASCII name.
                return a.Nome.CompareTo(b.Nome);
            });

            return list;
        }

        private FaltasTipoList GetFaltasTipoList()
        {
            // Unlike disciplines, absence types are not filtered by student: every type from
            // GetAll is offered.
            FaltasTipoList list = FaltasTipoList.GetAll();
            list.Sort(delegate(FaltasTipo a, FaltasTipo b)
            {
                return a.Nome.CompareTo(b.Nome);
            });
            return list;
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
