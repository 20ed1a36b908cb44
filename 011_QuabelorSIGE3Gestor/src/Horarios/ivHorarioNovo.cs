/*
 * Edits one Horario: binds its start and end times, disciplina and weekday to the pickers and
 * combos, and shows its salas with their professores in a tree. DataBind prepares the item and
 * fills the controls, then InitTree rebuilds the tree from Item.Salas through InitNodes and
 * AddNode. The Salas and Professores buttons open dialogs over the same Item and call InitTree
 * afterwards, so the tree shows what those dialogs changed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Horarios
{
    public partial class ivHorarioNovo : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivHorarioNovo()
        {
            // Texts are set after InitializeComponent, so these resource strings replace the
            // designer's fixed texts; btnCancel and btnOk come from the base viewer.
            InitializeComponent();
            this.Action = SecurityNS.Securities.NotasFaltasHorarios.Horarios;
            this.Icon = QuabeLor.Resources.Properties.Resources.Horario;
            this.btnProfs.Icone = QuabeLor.Resources.Properties.Resources.fato;
            this.btnSalas.Icone = QuabeLor.Resources.Properties.Resources.Salas;

            this.Title = QuabeLor.Strings.MioResources.Horario;
            this.cLabel1.Text = QuabeLor.Strings.MioResources.HoraInicio + ":";
            this.cLabel2.Text = QuabeLor.Strings.MioResources.HoraFim + ":";
            this.cLabel3.Text = QuabeLor.Strings.MioResources.Disciplina + ":";
            this.cLabel4.Text = QuabeLor.Strings.MioResources.DiaDaSemana + ":";
            this.cLabel5.Text = QuabeLor.Strings.MioResources.Salas + "/" + QuabeLor.Strings.MioResources.Professores;
            this.btnProfs.Text = QuabeLor.Strings.MioResources.Professores;
            this.btnSalas.Text = QuabeLor.Strings.MioResources.Salas;
            this.btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            this.btnOk.Text = QuabeLor.Strings.MioResources.Ok;
        }

        public QuabeLor.Business.Utilizadores.Horarios.Horario Item
        {
            get
            {
                return base.Item as QuabeLor.Business.Utilizadores.Horarios.Horario;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // An item with ID 0 gets InsertTemp before any control is bound and before the tree is
            // built from its Salas.
            if (this.Item.ID == 0)
                this.Item.InsertTemp();

            dtpInicio.Bind(this.Item, "Inicio");
            dtpFim.Bind(this.Item, "Fim");

            cmbDisciplina.Bind<QuabeLor.Business.Disciplinas.DisciplinaList>(this.Item, "refDisciplina");
            cmbDiaSemana.Bind<QuabeLor.Types.Enums2.DiasSemanaSemDomingo>(this.Item, "DiaDaSemanaAsInt", QuabeLor.EnumT.ToString);

            // Covers 0 and negative values: e.g. a new item with DiaDaSemanaAsInt 0 gets value 1
            // selected, while 1 or more stays as bound.
            if (!(this.Item.DiaDaSemanaAsInt > 0))
                this.cmbDiaSemana.SelectedValue = 1;

            InitTree();
        }

        public void InitTree()
        {
            // Clearing first lets InitTree run again after each dialog without duplicating nodes.
            this.treeSalasProfs.Nodes.Clear();
            this.treeSalasProfs.ImageList.Images.Add(QuabeLor.Resources.Properties.Resources.stopwatch_run);
            this.treeSalasProfs.ImageList.Images.Add(QuabeLor.Resources.Properties.Resources.placas);

            InitNodes();

            this.treeSalasProfs.ExpandAll();
        }

        private Tree.HorarioNodo AddNode(Tree.HorarioNodo pai, String label, object dados, int indice_imagem, int indice_imagem_selected)
        {
            // A null parent makes the node a root; otherwise it nests under the parent's TreeNode,
            // and the wrapper is returned so children can be hung on it.
            Tree.HorarioNodo nodo = new Tree.HorarioNodo(pai, label, indice_imagem, indice_imagem_selected, dados);

            if (pai == null)
                this.treeSalasProfs.Nodes.Add(nodo.TreeNode);
            else
                pai.TreeNode.Nodes.Add(nodo.TreeNode);

            return nodo;
        }

        private void InitNodes()
        {
            Tree.HorarioNodo pai;
            Tree.HorarioNodo filho;

            foreach (QuabeLor.Business.Utilizadores.Horarios.HorarioSala hs in this.Item.Salas)
            {
                pai = AddNode(null, hs.SalaNome, hs, 1, 1);

                foreach (QuabeLor.Business.Utilizadores.Horarios.HorarioSalaProfessor hp in hs.Professores)
                {
                    // The child stores the sala hs as its data, not the professor hp, so
                    // btnProfs_Click resolves a selected professor node to its sala.
                    filho = AddNode(pai, hp.ProfessorNome, hs, 0, 0);
                }
            }
        }

        private void btnSalas_Click(object sender, EventArgs e)
        {
            frmHorarioSalas.Run(this.Item);

            InitTree();
        }

        private void btnProfs_Click(object sender, EventArgs e)
        {
            // With no node selected the user is told to choose a sala and no dialog opens.
            if (this.treeSalasProfs.SelectedNode == null)
            {
                MsgBox.Go(MsgTipo.Accao, QuabeLor.Strings.MioResources.TemDeEscolherASala + "!", MsgBots.Ok);
            }
            else
            {
                TreeNode noSelecionado = this.treeSalasProfs.SelectedNode;

                Tree.HorarioNodo n = null;    

                // The exact-type check rejects any Tag that is not precisely a HorarioNodo,
                // leaving n null so nothing opens and the tree is not rebuilt.
                if (noSelecionado.Tag != null && noSelecionado.Tag.GetType() == typeof(Tree.HorarioNodo))
                {
                    n = (Tree.HorarioNodo)noSelecionado.Tag;
                }

                if (n != null && n.Dados != null)
                {
                    if (n.Dados.GetType() == typeof(QuabeLor.Business.Utilizadores.Horarios.HorarioSala))
                    {
                        QuabeLor.Business.Utilizadores.Horarios.HorarioSala sala = (QuabeLor.Business.Utilizadores.Horarios.HorarioSala)n.Dados;

                        frmHorarioSalasProfessores.Run(this.Item, sala);
                    }

                    // Rebuilds whenever the node has data, even when that data was not a sala and
                    // no dialog opened.
                    InitTree();
                }
            }
        }
    }
}
