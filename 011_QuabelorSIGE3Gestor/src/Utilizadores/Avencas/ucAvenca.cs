/*
 * Edits one billing record of a user: the record is created on first read, filled with defaults,
 * and bound field by field to the controls. CleanRecord takes the start date, end date and end
 * flag from the user's last existing record when a user is set; otherwise it uses the current
 * time. Event handlers enable or disable dependent inputs, keep the end date in step with the
 * start date, and re-filter the product list by the chosen group. SetUtilizador has to run before
 * Avenca is first read, or the dates are not defaulted.
 */
using System;
using System.Collections.Generic;

using QuabeLor;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Business.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas
{
    public partial class ucAvenca : RecordBase
    {
        /// <summary>
        /// Owner of the record; CleanRecord reads it to find earlier records, and while it is null
        /// the dates are left as the new record has them.
        /// </summary>
        private Business.Utilizadores.Utilizador _utilizador;

        public ucAvenca()
        {
            InitializeComponent();

            mioLabel1.Text = MioResources.Nome;
            mioLabel2.Text = MioResources.Descricao;
            mioLabel3.Text = MioResources.Inicio + ":";
            chkFim.Text = MioResources.Fim + ":";
            mioLabel4.Text = MioResources.Periodicidade;
            cbPeriodicidade.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel5.Text = MioResources.Quantidade;
            mioLabel6.Text = MioResources.Desconto;
            mioLabel7.Text = MioResources.Tipo;
            cbTipo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gbDias.Text = MioResources.DiasDaSemana;
            chkSab.Text = MioResources.AbrvSab;
            chkSex.Text = MioResources.AbrvSex;
            chkQui.Text = MioResources.AbrvQui;
            chkQua.Text = MioResources.AbrvQua;
            chkTer.Text = MioResources.AbrvTer;
            chkSeg.Text = MioResources.AbrvSeg;
            chkDom.Text = MioResources.AbrvDom;
            cDescontoIrmaos.Text = MioResources.DescontoIrmaos;
            lGrupo.Text = MioResources.Grupo;
            mioGroupBox1.Text = MioResources.Produto;
            
            mioLabel8.Text = MioResources.Preco + ":";


            mioGroupBox2.Text = MioResources.PeriodoFacturacao;
            cPrecoProprio.Text = MioResources.PrecoProprio;
            // Wired here instead of in the designer; it keeps the own-price input usable only
            // while its checkbox is ticked.
            cPrecoProprio.CheckedChanged += new EventHandler(cPrecoProprio_CheckedChanged);
        }

        private void cPrecoProprio_CheckedChanged(object sender, EventArgs e)
        {
            cnPrecoProprio.Enabled = cPrecoProprio.Checked;
        }

        public Business.Utilizadores.Utilizador Utilizador { get {return _utilizador; } }

        /// <summary>
        /// Only stores the user; it does not reset or reload a record that already exists.
        /// </summary>
        public void SetUtilizador(Business.Utilizadores.Utilizador ut) {
            _utilizador = ut;
        }

        /// <summary>Retorna a avenca deste record</summary>
        [System.ComponentModel.Browsable(false)]
        public UtilizadorAvenca Avenca { get { return GetAvenca(); } set { SetAvenca(value); } }

        /// <summary>
        /// Cached record; null means the next read of Avenca builds a new one.
        /// </summary>
        private UtilizadorAvenca _avenca = null;

        /// <summary>Obtém a avenca associada a este record</summary>
        private UtilizadorAvenca GetAvenca() {
            // In design mode no record exists, so the designer never touches the database.
            if (MioEnv.InDesignMode) return null;
            if (_avenca != null) return _avenca;
            // Assigned before CleanRecord runs, because CleanRecord reads Avenca and would
            // otherwise re-enter GetAvenca without end.
            _avenca = new UtilizadorAvenca(Sige3AppBase.Database);
            CleanRecord();
            return _avenca;
        }

        /// <summary>Define a avenca associada a este record</summary>
        private void SetAvenca(UtilizadorAvenca value) {
            if (MioEnv.InDesignMode) return;
            // Keeps a Clone of the given record instead of the object itself; passing null clears
            // the cache so the next read builds a fresh default record.
            _avenca = value;
            if(_avenca != null)
                _avenca = _avenca.Clone();
        }

        /// <summary>Redefine todas os campos deste record passando-os para os valores default</summary>
        protected override void CleanRecord() {
            if (_utilizador != null) {
                UtilizadorAvencaList al = new UtilizadorAvencaList(_utilizador.Database);
                al.SelectByUtilizador(_utilizador);
                if (al.Count > 0)
                {
                    // Uses the last entry in the order SelectByUtilizador returns them.
                    Avenca.Inicio = al[al.Count - 1].Inicio; //novas avenças ficam com a mesma data de início das anteriores.
                    Avenca.FimActive = al[al.Count - 1].FimActive; 
                    Avenca.Fim = al[al.Count - 1].Fim; //novas avenças ficam com a mesma data de fim das anteriores.
                }
                else
                {
                    // With no earlier record, start and end are both the current time and the end
                    // date is switched off.
                    Avenca.Inicio = Sige3AppBase.Now;
                    Avenca.Fim = Sige3AppBase.Now;
                    Avenca.FimActive = false;
                }
            }
            // These resets apply with or without a user; weekdays default to Monday through Friday
            // on and the weekend off.
            Avenca.refProduto = 0;
            Avenca.Descricao = "";
            Avenca.Quant = 1;
            Avenca.Desconto = 0;
            Avenca.Tipo = AvencaTipos.Nenhum;
            Avenca.Seg = true;
            Avenca.Ter = true;
            Avenca.Qua = true;
            Avenca.Qui = true;
            Avenca.Sex = true;
            Avenca.Sab = false;
            Avenca.Dom = false;
        }

        /// <summary>Associa a lista de produtos aos controlos</summary>
        protected override void DefineDataBind() {
            base.DefineDataBind();

            BindProduto();

            cbGrupo.CanHaveNull = true;
            cbGrupo.NullName = "Todos";
            cbGrupo.BindList<ProdutoGrupoList>();

            tbDescricao.DataBind(Avenca, "Descricao");

            cbInicio.DataBind(Avenca, "Inicio");
            cbFim.DataBind(Avenca, "Fim");
            chkFim.DataBind(Avenca, "FimActive");
            tbQuant.Bind(Avenca, "Quant");
            
            cbPeriodicidade.DataBind(Avenca, "refAvencaPeriodicidade", GetPeriodicidadeList(), "Nome", "AvencaPeriodicidadeID");
            
            tbDesconto.Bind(Avenca, "Desconto");
            
            cbTipo.DataBind(Avenca, "TipoAsInt", EnumList.AvencaTipos, "Nome", "Value");
            
            chkDom.DataBind(Avenca, "Dom");
            chkSeg.DataBind(Avenca, "Seg");
            chkTer.DataBind(Avenca, "Ter");
            chkQua.DataBind(Avenca, "Qua");
            chkQui.DataBind(Avenca, "Qui");
            chkSex.DataBind(Avenca, "Sex");
            chkSab.DataBind(Avenca, "Sab");

            cDescontoIrmaos.Bind(Avenca, "DescontoIrmaos");


            // Same rule as in cbTipo_SelectedIndexChanged; only these two types use the weekday
            // boxes, so change both places together.
            gbDias.Enabled = (Avenca.Tipo == AvencaTipos.EfectuaAlteracoes || Avenca.Tipo == AvencaTipos.AvencaEMensalidade);

            // Sets the initial state here, because chkFim_CheckedChanged only runs on later
            // changes.
            cbFim.Enabled = chkFim.Checked;

            cPrecoProprio.Bind(Avenca, "UsaPrecoProprio");
            cnPrecoProprio.Bind(Avenca, "PrecoProprio");

            cnPrecoProprio.Enabled = Avenca.UsaPrecoProprio;

            // Runs after binding, so the product's own description replaces the stored one on
            // screen.
            if (Avenca.Produto != null) tbDescricao.Text = Avenca.Produto.Descricao;

        }

        /// <summary>
        /// Reads every periodicity again on each call, so it also picks up edits made in the
        /// periodicity list.
        /// </summary>
        private List<object> GetPeriodicidadeList() {
            AvencaPeriodicidadeList apl = new AvencaPeriodicidadeList(Avenca.Database);
            apl.SelectAll();
            return apl.AsGeneric;
        }


        /// <summary>
        /// Loads the active products sorted by display name. With a group chosen, it drops each
        /// product that has no group with that ID; for example, choosing group 5 keeps only the
        /// products whose Grupos contain ID 5. The result is then bound again to refProduto.
        /// </summary>
        private void BindProduto() {
            ProdutoList pl = new ProdutoList(Sige3AppBase.Database);
            pl.SelectRowActivos();
            pl.Sort(p => { return p.DisplayName; });

            ProdutoGrupo pg = cbGrupo.GetSelected<ProdutoGrupo>();
            if (pg != null)
                if (pg.ID != 0)
                    pl.RemoveAll(p => !(p.Grupos.Exists(j => (j.ID == pg.ID))));
            cbProduto.Bind<ProdutoList>(Avenca, "refProduto", pl);
        }

        private void sbProdutos_Click(object sender, EventArgs e) {
            // The product list is shown first, then the combo is rebuilt so products added or
            // changed there appear.
            lvProdutos.ShowAll();
            BindProduto();
        }

        private void chkFim_CheckedChanged(object sender, EventArgs e) {
            cbFim.Enabled = chkFim.Checked;
        }

        /// <summary>
        /// Reads Avenca.Tipo, so it relies on the binding having already written the combo's value
        /// to the record.
        /// </summary>
        private void cbTipo_SelectedIndexChanged(object sender, EventArgs e) {
            gbDias.Enabled = (Avenca.Tipo == AvencaTipos.EfectuaAlteracoes || Avenca.Tipo == AvencaTipos.AvencaEMensalidade);
        }

        private void cbProduto_SelectedIndexChanged(object sender, EventArgs e) {
            // Returns when no product is chosen, leaving the description and price as they are.
            if (Avenca == null || Avenca.Produto == null) return;
            tbDescricao.Text = Avenca.Produto.Descricao;
            lblPreco.Text = MioConv.MoneyToStr(Avenca.Preco);
        }

        private void sbPeriodicidade_Click(object sender, EventArgs e) {
            lvAvencaPeriodicidades.ShowAll();
            cbPeriodicidade.ListBindRefresh(GetPeriodicidadeList());
        }

        /// <summary>
        /// Handles ValueChanged for both pickers: when MioCompare.Dates returns a negative value
        /// for (start, end), the end is set equal to the start.
        /// </summary>
        private void cbInicio_ValueChanged(object sender, EventArgs e) {
            if (MioCompare.Dates(cbInicio.Value, cbFim.Value) < 0)
                cbFim.Value = cbInicio.Value;
        }

        /// <summary>
        /// True fixes the quantity at 1, locks it and ticks the end checkbox, which enables the end
        /// date through chkFim_CheckedChanged. False only unlocks the quantity and leaves the end
        /// checkbox as it was.
        /// </summary>
        public void SetAvencaUnica(bool True) {
            if (True)
            {
                tbQuant.Text = "1";
                tbQuant.Enabled = false;
                chkFim.Checked = true;
            }
            else
            {
                tbQuant.Enabled = true;
            }
        }

        private void mioLabel7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each group change rebuilds the product list with the new filter.
        /// </summary>
        private void cbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindProduto();
        }

        private void mioGroupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
