/*
 * Edits one product discount: a percentage from 0 to 100 and a recipient type that decides which
 * target selector is shown. DataBind binds the combos and the numeric field to the ProdutoDesconto
 * item, then calls the type handler once so the layout matches the loaded type. That handler shows
 * only the control for the current Tipo and sets every other target reference to 0. The private
 * builders supply sorted lists for the combos.
 */
using System;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;

using QuabeLor.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Desconto;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Escaloes;

using SecurityNS;

using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.Desconto
{
    public partial class ivProdutoDesconto : ItemViewer
    {
        /// <summary>
        /// Resource strings replace the designer texts, and Action ties the viewer to its security
        /// permission.
        /// </summary>
        public ivProdutoDesconto()
        {
            InitializeComponent();

            Action = Securities.ComprasVendasCarregamentos.Produtos.ProdutoDesconto;
            Title = MioResources.Desconto;

            cLabel1.Text = MioResources.TipoDestinatario;
            cLabel2.Text = MioResources.Desconto0_;

            nudDesconto.DecimalPlaces = 2;
        }

        /// <summary>
        /// This is a typed view of the base item; the as cast yields null when the base item is not
        /// a ProdutoDesconto.
        /// </summary>
        public QuabeLor.Business.Produtos.Desconto.ProdutoDesconto Item
        {
            get { return base.Item as QuabeLor.Business.Produtos.Desconto.ProdutoDesconto; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            cmbTipo.Bind<ProdutoDescontoTipos>(Item, "TipoAsInt", (p) => EnumT.ToString<ProdutoDescontoTipos>(p));
            nudDesconto.Bind(Item, "Desconto");
            // The limits are set after binding and replace the very large designer maximum, so the
            // percentage stays within 0..100.
            nudDesconto.Maximum = 100;
            nudDesconto.Minimum = 0;

            cmbAno.Bind<AnoList>(Item as ProdutoDesconto, "refAno");
            cmbCiclo.Bind<TurmaCicloList>(Item as ProdutoDesconto, "refCiclo");
            cmbEscalao.Bind<EscalaoList>(Item as ProdutoDesconto, "refEscalao");
            // The Turma, group and class combos get presorted lists and the DropDownList style, so
            // only listed entries can be chosen.
            cmbTurma.Bind(Item as ProdutoDesconto, "refTurma", GetTurmaList());
            cmbTurma.DropDownStyle = ComboBoxStyle.DropDownList;

            //----Utilizador
            ucUserPicker1.Utilizador = Item.Utilizador;
            // The picker is not bound like the combos, so this handler copies the selected user
            // back into the item.
            ucUserPicker1.UserSelectionChanged += new EventHandler(ucUserPicker1_UserSelectionChanged);

            //----Utilizador Grupo
            cmbGrupo.Bind(Item as ProdutoDesconto, "refUtilizadorGrupo", GetUtilizadorGrupoList());
            cmbGrupo.DropDownStyle = ComboBoxStyle.DropDownList;

            //Utilizador Classe
            cmbClasse.Bind(Item, "refUtilizadorClasse", GetUtilizadorClasseList());
            cmbClasse.DropDownStyle = ComboBoxStyle.DropDownList;

            // This runs once with null arguments so that visibility and the cleared references
            // match the Tipo already loaded into the item. The handler never reads its arguments.
            this.cmbTipo_SelectedIndexChanged(null, null);
        }

        private void ucUserPicker1_UserSelectionChanged(object sender, EventArgs e)
        {
            Item.Utilizador = ucUserPicker1.Utilizador;
        }

        /// <summary>
        /// All target selectors sit at the same spot in the panel, so each Tipo shows exactly one
        /// of them.
        /// </summary>
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label shows the current type's text, read from the item rather than from the
            // combo.
            lblTipo.Text = EnumT.ToString<ProdutoDescontoTipos>(Item.Tipo);

            ucUserPicker1.Visible = Item.Tipo == ProdutoDescontoTipos.Utilizador;
            cmbGrupo.Visible = Item.Tipo == ProdutoDescontoTipos.Grupo;
            cmbEscalao.Visible = Item.Tipo == ProdutoDescontoTipos.Escalao;
            cmbCiclo.Visible = Item.Tipo == ProdutoDescontoTipos.Ciclo;
            cmbAno.Visible = Item.Tipo == ProdutoDescontoTipos.Ano;
            cmbTurma.Visible = Item.Tipo == ProdutoDescontoTipos.Turma;
            cmbClasse.Visible = Item.Tipo == ProdutoDescontoTipos.UtilizadorClasse;

            // Zeroing the other references leaves only the one that matches Tipo. For example,
            // Tipo Turma keeps refTurma and sets refUtilizador, refUtilizadorGrupo, refEscalao,
            // refCiclo, refAno and refUtilizadorClasse to 0.
            if (Item.Tipo != ProdutoDescontoTipos.Utilizador)
                Item.refUtilizador = 0;
            if (Item.Tipo != ProdutoDescontoTipos.Grupo)
                Item.refUtilizadorGrupo = 0;
            if (Item.Tipo != ProdutoDescontoTipos.Escalao)
                Item.refEscalao = 0;
            if (Item.Tipo != ProdutoDescontoTipos.Ciclo)
                Item.refCiclo = 0;
            if (Item.Tipo != ProdutoDescontoTipos.Ano)
                Item.refAno = 0;
            if (Item.Tipo != ProdutoDescontoTipos.Turma)
                Item.refTurma = 0;
            if (Item.Tipo != ProdutoDescontoTipos.UtilizadorClasse)
                Item.refUtilizadorClasse = 0;
        }

        private UtilizadorList GetUtilizadorList()
        {
            UtilizadorList lst = UtilizadorList.GetAll();
            lst.SortByNome();

            return lst;
        }

        private UtilizadorGrupoList GetUtilizadorGrupoList()
        {
            UtilizadorGrupoList lst = UtilizadorGrupoList.GetAll();
            // Groups are ordered by Nome with string.CompareTo, which follows the current
            // culture's ordering.
            lst.Sort(delegate(UtilizadorGrupo a, UtilizadorGrupo b) { return a.Nome.CompareTo(b.Nome); });

            return lst;
        }

        private UtilizadorClasseList GetUtilizadorClasseList()
        {
            // The class list is loaded from the application database with SelectAll, then sorted
            // by Nome like the group list.
            UtilizadorClasseList lst = new UtilizadorClasseList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            lst.SelectAll();
            lst.Sort(delegate(UtilizadorClasse a, UtilizadorClasse b) { return a.Nome.CompareTo(b.Nome); });

            return lst;
        }

        private TurmaList GetTurmaList()
        {
            TurmaList lst = TurmaList.GetAll();
            // Turmas are ordered by year through SortByAno.
            lst.SortByAno();

            return lst;
        }
    }
}
