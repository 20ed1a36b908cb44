/*
 * Edits one product restriction. The type combo picks which kind of recipient it targets, and only
 * the selector for that type is shown. The constructor moves the selectors onto one shared row.
 * DataBind runs once an item is set: it stores a new item as a temporary record, binds each combo
 * to its reference field and applies the visibility rules. Changing the type repeats those rules
 * and zeroes every recipient reference that does not belong to the new type, so only the chosen
 * type's reference can stay non-zero.
 */
using QuabeLor;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.Restricoes
{
    public partial class ivProdutoRestricoes : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivProdutoRestricoes()
        {
            InitializeComponent();

            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.RestricoesProd;
            Title = MioResources.Restricao;

            // The designer spreads these selectors over rows from y 39 to y 201. Moving each one
            // to cmbTurma's row (y 39) lets whichever selector is visible sit on the second row of
            // the 65-pixel panel, beside lblTipo.
            int top = cmbTurma.Top;
            cmbAno.Top = top;
            cmbArmazem.Top = top;
            cmbCiclo.Top = top;
            cmbEscalao.Top = top;
            cmbGrupo.Top = top;
            ucUserSelector.Top = top;
            cLabel1.Text = MioResources.TipoDestinatario;
        }

        public ProdutoRestricao Item
        {
            get { return base.Item as ProdutoRestricao; }
            set { base.Item = value; }
        }
        
        protected override void DataBind()
        {
            base.DataBind();

            // A new item is recognised by ID 0 and is inserted as a temporary record before any
            // control binds to it.
            if (Item.ID == 0)
                Item.InsertTemp();

            // Binds the combo to the integer form of Tipo and shows enum names through
            // EnumT.ToString. Its SelectedIndexChanged handler then drives visibility and
            // clearing.
            cmbTipo.Bind<ProdutoRestricaoTipos>(Item, "TipoAsInt", EnumT.ToString);
            cmbClasse.Bind<UtilizadorClasseList>(Item, "refClasse");
            cmbAno.Bind<AnoList>(Item, "refAno");
            // Turmas come from GetTurmaList rather than the combo's default list, and are
            // displayed by NomeAno.
            cmbTurma.Bind<TurmaList>(Item, "refTurma", "NomeAno", GetTurmaList());
            cmbCiclo.Bind<TurmaCicloList>(Item, "refCiclo");
            cmbEscalao.Bind<EscalaoList>(Item, "refEscalao");
            // The user picker is not a bound combo. Its value is copied in here, and
            // ucUserSelector_UserSelectionChanged writes selections back.
            ucUserSelector.Utilizador = Item.Utilizador;
            ucUserSelector.UserSelectionChanged += ucUserSelector_UserSelectionChanged;
            UtilizadorList uList = new UtilizadorList(Sige3AppBase.Database);
            uList.SelectRowAll1(Sige3AppBase.AnoLectivoID);
            uList.Sort("NomeCompleto");
            cmbGrupo.Bind<UtilizadorGrupoList>(Item, "refUtilizadorGrupo");
            cmbArmazem.Bind<ArmazemList>(Item, "refArmazem");

            lblTipo.Text = Item.Tipo != ProdutoRestricaoTipos.Todos ?
                EnumT.ToString(Item.Tipo) : "";
            cmbEscalao.Visible = Item.Tipo == ProdutoRestricaoTipos.Escalao;
            ucUserSelector.Visible = Item.Tipo == ProdutoRestricaoTipos.Utilizador;
            cmbArmazem.Visible = Item.Tipo == ProdutoRestricaoTipos.Armazem;
            cmbGrupo.Visible = Item.Tipo == ProdutoRestricaoTipos.Grupo;
            cmbAno.Visible = Item.Tipo == ProdutoRestricaoTipos.Ano;
            cmbCiclo.Visible = Item.Tipo == ProdutoRestricaoTipos.Ciclo;
            cmbTurma.Visible = Item.Tipo == ProdutoRestricaoTipos.Turma;
            cmbClasse.Visible = Item.Tipo == ProdutoRestricaoTipos.ClasseUtilizador;
        }

        private void ucUserSelector_UserSelectionChanged(object sender, EventArgs e)
        {
            // Skips the write-back when no item is bound yet.
            if (Item == null)
                return;

            Item.Utilizador = ucUserSelector.Utilizador;
        }

        /// <summary>
        /// Loads every turma and orders the list by year for cmbTurma.
        /// </summary>
        private TurmaList GetTurmaList()
        {
            TurmaList lst = new TurmaList(Sige3AppBase.Database);
            lst.SelectAll();
            lst.SortByAno();

            return lst;
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblTipo.Text = EnumT.ToString(Item.Tipo);
            cmbEscalao.Visible = Item.Tipo == ProdutoRestricaoTipos.Escalao;
            ucUserSelector.Visible = Item.Tipo == ProdutoRestricaoTipos.Utilizador;
            cmbArmazem.Visible = Item.Tipo == ProdutoRestricaoTipos.Armazem;
            cmbGrupo.Visible = Item.Tipo == ProdutoRestricaoTipos.Grupo;
            cmbAno.Visible = Item.Tipo == ProdutoRestricaoTipos.Ano;
            cmbCiclo.Visible = Item.Tipo == ProdutoRestricaoTipos.Ciclo;
            cmbTurma.Visible = Item.Tipo == ProdutoRestricaoTipos.Turma;
            cmbClasse.Visible = Item.Tipo == ProdutoRestricaoTipos.ClasseUtilizador;


            // Clears references left over from other types. For example, switching from Ano to
            // Turma sets refAno to 0, while refTurma keeps whatever it holds.
            if (Item.Tipo != ProdutoRestricaoTipos.Escalao)
                Item.refEscalao = 0;

            if (Item.Tipo != ProdutoRestricaoTipos.Utilizador)
                Item.refUtilizador = 0;

            if (Item.Tipo != ProdutoRestricaoTipos.Armazem)
                Item.refArmazem = 0;

            if (Item.Tipo != ProdutoRestricaoTipos.Grupo)
                Item.refUtilizadorGrupo = 0;

            if (Item.Tipo != ProdutoRestricaoTipos.Ano)
                Item.refAno = 0;

            if (Item.Tipo != ProdutoRestricaoTipos.Ciclo)
                Item.refCiclo = 0;

            if (Item.Tipo != ProdutoRestricaoTipos.Turma)
                Item.refTurma = 0;

            if (Item.Tipo != ProdutoRestricaoTipos.ClasseUtilizador)
                Item.refClasse = 0;
        }
    }
}
