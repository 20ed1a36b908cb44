/*
 * Adds or removes one percentage discount on every product row selected in a grid. Init builds the
 * controls and a blank ProdutoDesconto that serves as a template, and SetupDatasource binds the
 * template's fields to the combos and the numeric box. The type combo's handler shows only the
 * combo for the chosen recipient type and zeroes every other reference on the template. DoOk then
 * walks the selected rows and either inserts a copy of the template for each product or deletes
 * that product's discounts that match it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.PropertyEditor;
using QuabeLor.Forms.Common;
using QuabeLor;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Produtos.Desconto;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    using MB = QuabeLor.Forms.MsgBox;
    using MTipo = QuabeLor.Forms.MsgTipo;
    using MBot = QuabeLor.Forms.MsgBots;
    using Strings = QuabeLor.Strings.MioResources;

    public partial class frmDescontoPropertyEditor : frmPropertyEditor
    {
        /// <summary>
        /// Template that the bound controls edit; it is never inserted itself, only copied per
        /// product in SetDesconto and compared against in RemoveDesconto.
        /// </summary>
        private ProdutoDesconto Item;

        public frmDescontoPropertyEditor(System.Windows.Forms.DataGridViewSelectedRowCollection Selecteds)
            : base(Selecteds)
        {
            this.Icon = QuabeLor.Resources.Resources.GetIcon("prop_gerais");
        }

        /// <summary>
        /// The resource texts replace the designer texts, and the 0 to 100 range with a 0.01 step
        /// replaces the designer's much larger Maximum. Item is created here because
        /// SetupDatasource binds to it.
        /// </summary>
        public override void Init()
        {
            InitializeComponent();
            Text = Strings.Desconto;
            this.cLabel1.Text = Strings.TipoDestinatario;
            this.cLabel2.Text = Strings.Desconto0_;
            rdbAdd.Text = Strings.Adicionar;
            rdbRemove.Text = Strings.Remover;
            this.nudDesconto.DecimalPlaces = 2;
            this.nudDesconto.Maximum = 100;
            this.nudDesconto.Minimum = 0;
            this.nudDesconto.Increment = 0.01M;
            Item = new ProdutoDesconto(QuabeLor.Sige3.Business.Sige3AppBase.Database);
        }

        protected override void SetupDatasource()
        {
            cmbTipo.Bind<ProdutoDescontoTipos>(Item, "TipoAsInt", EnumT.ToString);
            this.nudDesconto.Bind(Item, "Desconto");
            cmbAno.Bind<AnoList>(Item, "refAno");
            cmbCiclo.Bind<TurmaCicloList>(Item, "refCiclo");
            cmbEscalao.Bind<EscalaoList>(Item, "refEscalao");
            cmbTurma.Bind(Item, "refTurma", GetTurmaList());
            cmbTurma.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUtilizador.Bind(Item, "refUtilizador", GetUtilizadorList());
            cmbUtilizador.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbGrupo.Bind(Item, "refUtilizadorGrupo", GetUtilizadorGrupoList());
            cmbGrupo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUtilizadorClasse.Bind(Item, "refUtilizadorClasse", GetUtilizadorClasseList());
            cmbUtilizadorClasse.DropDownStyle = ComboBoxStyle.DropDownList;
            // Runs the type handler once so that combo visibility and the zeroed references
            // already fit the template's starting Tipo before the user changes anything.
            cmbTipo_SelectedIndexChanged_1(null, null);
        }

        protected override bool DoOk()
        {
            int I = 0;
            foreach (DataGridViewRow Row in this.Selecionados)
            {
                // Each row must be bound to a ProdutoInfo; for any other item the cast yields null
                // and this line throws.
                Produto P = (Row.DataBoundItem as ProdutoInfo).Produto;
                if (rdbAdd.Checked)
                    SetDesconto(P.ProdutoID);
                else
                    RemoveDesconto(P.ProdutoID);

                // I++ passes the value before the increment, so the first product reports progress
                // 0 of Count.
                SetProgress(Selecionados.Count, I++, P.Descricao);
            }
            MB.Go(MTipo.Sucesso, Strings.ProdutosAlterados_, MBot.Ok);
            return base.DoOk();
        }

        /// <summary>
        /// Loads every discount of the product, drops those of another type, then deletes each one
        /// whose seven references all equal the template's. Because the type handler zeroed the
        /// unused references, the match comes down to the single chosen one: with Tipo Turma and
        /// refTurma 5, only Turma rows with refTurma 5 and all other references 0 are deleted. The
        /// percentage is not compared, so a match is removed whatever its Desconto.
        /// </summary>
        private void RemoveDesconto(long p)
        {
            ProdutoDescontoList List = new ProdutoDescontoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            List.SelectRowByProduto(p);
            List.RemoveAll(k => k.Tipo != Item.Tipo);
            foreach (var R in List)
            {
                if (R.refAno == Item.refAno
                && R.refCiclo == Item.refCiclo
                && R.refEscalao == Item.refEscalao
                && R.refTurma == Item.refTurma
                && R.refUtilizador == Item.refUtilizador
                && R.refUtilizadorGrupo == Item.refUtilizadorGrupo
                && R.refUtilizadorClasse == Item.refUtilizadorClasse)
                    R.Delete();
            }
        }

        /// <summary>
        /// Builds a new record for the product by copying the template's type, percentage and all
        /// seven references. It returns true when Insert gives a positive ID.
        /// </summary>
        private bool SetDesconto(long p)
        {
            ProdutoDesconto List = new ProdutoDesconto(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            List.refProduto = p;
            List.refAno = Item.refAno;
            List.refCiclo = Item.refCiclo;
            List.refEscalao = Item.refEscalao;
            List.refTurma = Item.refTurma;
            List.refUtilizador = Item.refUtilizador;
            List.refUtilizadorGrupo = Item.refUtilizadorGrupo;
            List.refUtilizadorClasse = Item.refUtilizadorClasse;
            List.Tipo = Item.Tipo;
            List.Desconto = Item.Desconto;
            long ID = List.Insert();
            return ID > 0;
        }

        protected override string EntityName
        {
            get { return Strings.Produto; }
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void frmDescontoPropertyEditor_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// All seven reference combos share one position in the designer, so making only the
        /// matching one visible shows one picker under lblTipo, which takes the type's name as its
        /// caption. Zeroing the other references keeps the template holding only the chosen target,
        /// which RemoveDesconto depends on.
        /// </summary>
        private void cmbTipo_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            this.lblTipo.Text = EnumT.ToString(Item.Tipo);
            this.cmbUtilizador.Visible = Item.Tipo == ProdutoDescontoTipos.Utilizador;
            this.cmbGrupo.Visible = Item.Tipo == ProdutoDescontoTipos.Grupo;
            this.cmbEscalao.Visible = Item.Tipo == ProdutoDescontoTipos.Escalao;
            this.cmbCiclo.Visible = Item.Tipo == ProdutoDescontoTipos.Ciclo;
            this.cmbAno.Visible = Item.Tipo == ProdutoDescontoTipos.Ano;
            this.cmbTurma.Visible = Item.Tipo == ProdutoDescontoTipos.Turma;
            this.cmbUtilizadorClasse.Visible = Item.Tipo == ProdutoDescontoTipos.UtilizadorClasse;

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
            UtilizadorList D = UtilizadorList.GetAll();
            D.SortByNome();
            return D;
        }

        private UtilizadorGrupoList GetUtilizadorGrupoList()
        {
            UtilizadorGrupoList D = UtilizadorGrupoList.GetAll();
            // Orders groups by name with string CompareTo; a group with a null Nome would throw
            // here.
            D.Sort((a, b) => a.Nome.CompareTo(b.Nome));
            return D;
        }

        private UtilizadorClasseList GetUtilizadorClasseList()
        {
            // Classes are loaded through a list built on the application database and SelectAll,
            // not through a static GetAll like the other lists.
            UtilizadorClasseList D = new UtilizadorClasseList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            D.SelectAll();
            D.Sort((a, b) => a.Nome.CompareTo(b.Nome));
            return D;
        }
        /// <summary>
        /// Turmas are ordered by year, not by name.
        /// </summary>
        private TurmaList GetTurmaList()
        {
            TurmaList D = TurmaList.GetAll();
            D.SortByAno();
            return D;
        }
    }
}
