/*
 * Editor panel for one takeaway agenda entry: a product picked through a group filter, a period,
 * weight, preparation time, a date range with weekday availability, a reservation time limit, and
 * the sales points where it is offered. The constructor builds the controls and sets the localized
 * texts, and DataBind then ties each control to a property of Item and fills the sales point
 * chooser. Changing the group empties the cached product list, so the product combo is rebuilt
 * from the new group. Save refuses an entry with no sales point chosen and stores the chosen sales
 * points only after the base save succeeds.
 */
namespace QuabeLor.SIGE3.Gestor.TakeAways {
    using QuabeLor;
    using QuabeLor.Business.Produtos;
    using QuabeLor.Business.Produtos.Grupos;
    using QuabeLor.Business.Produtos.Refeicoes;
    using QuabeLor.Business.Takeaways;
    using QuabeLor.Data;
    using QuabeLor.Forms.Common;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.SIGE3.Gestor;
    using QuabeLor.Security;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Strings;
    using System;
    using System.Windows.Forms;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Forms.Containers;

    public class ivTakeAwayAgenda : ItemViewer
    {
        /// <summary>
        /// Cached product list for cbProduto; null means the Lista getter rebuilds it on next read.
        /// </summary>
        private ProdutoList _lista;
        private CTextBox tbTempo;
        private CLabel cLabel5;
        private CComboBox cbPeriodo;
        private CLabel cLabel4;
        private CTextBox tbPeso;
        private CLabel cLabel3;
        private CComboBox cbGrupo;
        private CLabel cLabel1;
        private CComboBox cbProduto;
        private CLabel cLabel2;
        private MioGroupBox mioGroupBox1;
        private CLabel cLabel6;
        private CLabel cLabel7;
        private MioDateTimePicker dpInicio;
        private MioCheckBox chkQua;
        private MioCheckBox chkSeg;
        private MioDateTimePicker dpFim;
        private MioCheckBox chkDom;
        private MioCheckBox chkTer;
        private MioCheckBox chkSex;
        private MioCheckBox chkQui;
        private MioCheckBox chkSab;
        private MioDateTimePicker dpLimite;
        private CLabel cLabel8;
        private MioGroupBox mioGroupBox2;
        protected MioListBoxChoose lb;
        private System.ComponentModel.IContainer components = null;

        public ivTakeAwayAgenda()
        {
            this.InitializeComponent();
            base.Action = SecurityNS.Securities.ComprasVendasCarregamentos.Takeaway.TakeAwayAgendas;
            base.Title = MioResources.Agenda + " - " + MioResources.TakeAway;
            // The product combo depends on the group, so a group change must rebind it.
            this.cbGrupo.SelectedIndexChanged += new EventHandler(cbGrupo_SelectedIndexChanged);
            // These resource texts replace the Text values set in InitializeComponent.
            this.cLabel3.Text = MioResources.Peso + " " + MioResources.SimboloMedidaPeso + ":";
            this.cLabel1.Text = MioResources.Filtro + ":";
            this.cLabel2.Text = MioResources.Produto + ":";
            this.cLabel4.Text = MioResources.Periodo + ":";
            this.cLabel5.Text = MioResources.TempoPreparacao_m_;
            this.cLabel6.Text = MioResources.Inicio + ":";
            this.cLabel7.Text = MioResources.Fim + ":";

            this.mioGroupBox1.Text = MioResources.Disponibilidade;
            this.cLabel8.Text = MioResources.LimiteReserva + ":";
            this.chkQua.Text = MioResources.AbrvQua;
            this.chkSeg.Text = MioResources.AbrvSeg;
            this.chkDom.Text = MioResources.AbrvDom;
            this.chkTer.Text = MioResources.AbrvTer;
            this.chkSex.Text = MioResources.AbrvSex;
            this.chkQui.Text = MioResources.AbrvQui;
            this.chkSab.Text = MioResources.AbrvSab;

            this.mioGroupBox2.Text = MioResources.Postos;
            
        }

        private void cbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Dropping the cache makes the Lista getter below rebuild from the group now set on
            // Item.
            _lista = null;
            this.cbProduto.Bind(Item, "refProduto", Lista, "ProdutoID", "Descricao");
        }

        private ProdutoList Lista
        {
            get
            {
                // With no group set but a product that has groups, the first group is written to
                // Item.ProdutoGrupoID and its products are used. With a group set, that group's
                // products are used. Otherwise the result is a new ProdutoList on which no select
                // is called here.
                if (_lista == null)
                {
                    _lista = new ProdutoList(Sige3AppBase.Database);
                    if (Item.ProdutoGrupo == null || Item.ProdutoGrupo.ProdutoGrupoID == 0)
                    {
                        if (this.Item.refProduto != 0 && Item.Produto.Grupos.Count > 0)
                        {
                            Item.ProdutoGrupoID = Item.Produto.Grupos[0].ID;
                            _lista = Item.Produto.Grupos[0].Produtos;
                        }
                    }
                    else
                        _lista = Item.ProdutoGrupo.Produtos;
                }
                return _lista;
            }
            set
            {
                _lista = value;
            }
        }

        public TakeawayAgenda Item
        {
            get
            {
                // Returns null if the base item is not a TakeawayAgenda.
                return base.Item as TakeawayAgenda;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.cbGrupo.Bind<ProdutoGrupoList>(this.Item, "ProdutoGrupoID");
            this.cbPeriodo.Bind<ProdPeriodoList>(this.Item, "refPeriodo");
            this.tbPeso.Bind(this.Item, "Peso");
            this.tbTempo.Bind(this.Item, "TempoPreparacao");
            this.dpInicio.DataBind(this.Item, "DataInicio");
            this.dpFim.DataBind(this.Item, "DataFim");
            this.dpLimite.DataBind(this.Item, "DataLimiteReserva");
            this.chkSeg.DataBind(this.Item, "Seg");
            this.chkTer.DataBind(this.Item, "Ter");
            this.chkQua.DataBind(this.Item, "Qua");
            this.chkQui.DataBind(this.Item, "Qui");
            this.chkSex.DataBind(this.Item, "Sex");
            this.chkSab.DataBind(this.Item, "Sab");
            this.chkDom.DataBind(this.Item, "Dom");

            // The chooser gets the entry's current sales points and every sales point from
            // GetPostoLista, shown by Nome and keyed by ID.
            this.lb.InitLists(Item.Postos.AsGeneric, GetPostoLista().AsGeneric, "Nome", "ID");
        }

        public override Result Save()
        {
            // The sales point check runs before the base save, so an entry with no sales point
            // is not stored and the save fails with the EscolhaPosto message.
            if (lb.Result.Count == 0)
                return Result.Error(MioResources.EscolhaPosto);
            var ret = base.Save();

            // The sales points are saved under Item.ID only when the base save reports success;
            // the returned result is the base one either way.
            if (ret.Ok)
            {
                Item.Postos.Save(lb.Result, Item.ID);
            }

            return ret;

        }

        private TakeawayPostosList GetPostoLista()
        {
            var lista = new TakeawayPostosList(Sige3AppBase.Database);
            // SelectAll loads every sales point, so the chooser offers all of them.
            lista.SelectAll();
            return lista;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbPeso = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbTempo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.dpLimite = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dpInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.chkQua = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkSeg = new QuabeLor.Forms.Common.MioCheckBox();
            this.dpFim = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.chkDom = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkTer = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkSex = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkQui = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkSab = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lb = new QuabeLor.Forms.Common.MioListBoxChoose();
            this.panel1.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
           
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mioGroupBox2);
            this.panel1.Controls.Add(this.mioGroupBox1);
            this.panel1.Controls.Add(this.tbTempo);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cbPeriodo);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.tbPeso);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cbGrupo);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cbProduto);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Size = new System.Drawing.Size(536, 547);
            // 
            // tbPeso
            // 
            this.tbPeso.Location = new System.Drawing.Point(82, 117);
            this.tbPeso.Name = "tbPeso";
            this.tbPeso.Size = new System.Drawing.Size(222, 20);
            this.tbPeso.TabIndex = 23;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(15, 120);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(49, 13);
            this.cLabel3.TabIndex = 22;
            this.cLabel3.Text = "Peso (g):";
            // 
            // cbGrupo
            // 
            this.cbGrupo.CanHaveNull = false;
            this.cbGrupo.FormattingEnabled = true;
            this.cbGrupo.Location = new System.Drawing.Point(82, 18);
            this.cbGrupo.Name = "cbGrupo";
            this.cbGrupo.NullName = null;
            this.cbGrupo.Size = new System.Drawing.Size(292, 21);
            this.cbGrupo.TabIndex = 21;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 21);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(32, 13);
            this.cLabel1.TabIndex = 20;
            this.cLabel1.Text = "Filtro:";
            // 
            // cbProduto
            // 
            this.cbProduto.CanHaveNull = false;
            this.cbProduto.FormattingEnabled = true;
            this.cbProduto.Location = new System.Drawing.Point(82, 49);
            this.cbProduto.Name = "cbProduto";
            this.cbProduto.NullName = null;
            this.cbProduto.Size = new System.Drawing.Size(292, 21);
            this.cbProduto.TabIndex = 19;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 52);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(47, 13);
            this.cLabel2.TabIndex = 18;
            this.cLabel2.Text = "Produto:";
            // 
            // cbPeriodo
            // 
            this.cbPeriodo.CanHaveNull = false;
            this.cbPeriodo.FormattingEnabled = true;
            this.cbPeriodo.Location = new System.Drawing.Point(82, 83);
            this.cbPeriodo.Name = "cbPeriodo";
            this.cbPeriodo.NullName = null;
            this.cbPeriodo.Size = new System.Drawing.Size(292, 21);
            this.cbPeriodo.TabIndex = 25;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(15, 86);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(48, 13);
            this.cLabel4.TabIndex = 24;
            this.cLabel4.Text = "Período:";
            // 
            // tbTempo
            // 
            this.tbTempo.Location = new System.Drawing.Point(143, 149);
            this.tbTempo.Name = "tbTempo";
            this.tbTempo.Size = new System.Drawing.Size(161, 20);
            this.tbTempo.TabIndex = 27;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(15, 152);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(118, 13);
            this.cLabel5.TabIndex = 26;
            this.cLabel5.Text = "Tempo Preparação (m):";
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(45, 23);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(37, 13);
            this.cLabel6.TabIndex = 28;
            this.cLabel6.Text = "Início:";
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(201, 23);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(26, 13);
            this.cLabel7.TabIndex = 29;
            this.cLabel7.Text = "Fim:";
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.dpLimite);
            this.mioGroupBox1.Controls.Add(this.cLabel8);
            this.mioGroupBox1.Controls.Add(this.dpInicio);
            this.mioGroupBox1.Controls.Add(this.chkQua);
            this.mioGroupBox1.Controls.Add(this.chkSeg);
            this.mioGroupBox1.Controls.Add(this.dpFim);
            this.mioGroupBox1.Controls.Add(this.chkDom);
            this.mioGroupBox1.Controls.Add(this.chkTer);
            this.mioGroupBox1.Controls.Add(this.chkSex);
            this.mioGroupBox1.Controls.Add(this.chkQui);
            this.mioGroupBox1.Controls.Add(this.chkSab);
            this.mioGroupBox1.Controls.Add(this.cLabel6);
            this.mioGroupBox1.Controls.Add(this.cLabel7);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(18, 185);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(510, 79);
            this.mioGroupBox1.TabIndex = 30;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Disponibilidade";
            // 
            // dpLimite
            // 
            this.dpLimite.CustomFormat = "HH:mm";
            this.dpLimite.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpLimite.Location = new System.Drawing.Point(441, 20);
            this.dpLimite.Name = "dpLimite";
            this.dpLimite.ShowUpDown = true;
            this.dpLimite.Size = new System.Drawing.Size(58, 20);
            this.dpLimite.TabIndex = 40;
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(340, 23);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(95, 13);
            this.cLabel8.TabIndex = 39;
            this.cLabel8.Text = "Limite de Reserva:";
            // 
            // dpInicio
            // 
            this.dpInicio.CustomFormat = "HH:mm";
            this.dpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpInicio.Location = new System.Drawing.Point(88, 20);
            this.dpInicio.Name = "dpInicio";
            this.dpInicio.Size = new System.Drawing.Size(79, 20);
            this.dpInicio.TabIndex = 30;
            // 
            // chkQua
            // 
            this.chkQua.AutoSize = true;
            this.chkQua.Checked = true;
            this.chkQua.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQua.Location = new System.Drawing.Point(121, 53);
            this.chkQua.Name = "chkQua";
            this.chkQua.Size = new System.Drawing.Size(46, 17);
            this.chkQua.TabIndex = 33;
            this.chkQua.Text = "Qua";
            this.chkQua.UseVisualStyleBackColor = true;
            // 
            // chkSeg
            // 
            this.chkSeg.AutoSize = true;
            this.chkSeg.Checked = true;
            this.chkSeg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSeg.Location = new System.Drawing.Point(10, 53);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.Size = new System.Drawing.Size(45, 17);
            this.chkSeg.TabIndex = 31;
            this.chkSeg.Text = "Seg";
            this.chkSeg.UseVisualStyleBackColor = true;
            // 
            // dpFim
            // 
            this.dpFim.CustomFormat = "HH:mm";
            this.dpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpFim.Location = new System.Drawing.Point(233, 20);
            this.dpFim.Name = "dpFim";
            this.dpFim.Size = new System.Drawing.Size(81, 20);
            this.dpFim.TabIndex = 38;
            // 
            // chkDom
            // 
            this.chkDom.AutoSize = true;
            this.chkDom.Checked = true;
            this.chkDom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDom.Location = new System.Drawing.Point(324, 53);
            this.chkDom.Name = "chkDom";
            this.chkDom.Size = new System.Drawing.Size(48, 17);
            this.chkDom.TabIndex = 37;
            this.chkDom.Text = "Dom";
            this.chkDom.UseVisualStyleBackColor = true;
            // 
            // chkTer
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.Checked = true;
            this.chkTer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTer.Location = new System.Drawing.Point(64, 53);
            this.chkTer.Name = "chkTer";
            this.chkTer.Size = new System.Drawing.Size(42, 17);
            this.chkTer.TabIndex = 32;
            this.chkTer.Text = "Ter";
            this.chkTer.UseVisualStyleBackColor = true;
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.Checked = true;
            this.chkSex.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSex.Location = new System.Drawing.Point(216, 53);
            this.chkSex.Name = "chkSex";
            this.chkSex.Size = new System.Drawing.Size(44, 17);
            this.chkSex.TabIndex = 36;
            this.chkSex.Text = "Sex";
            this.chkSex.UseVisualStyleBackColor = true;
            // 
            // chkQui
            // 
            this.chkQui.AutoSize = true;
            this.chkQui.Checked = true;
            this.chkQui.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQui.Location = new System.Drawing.Point(168, 53);
            this.chkQui.Name = "chkQui";
            this.chkQui.Size = new System.Drawing.Size(42, 17);
            this.chkQui.TabIndex = 34;
            this.chkQui.Text = "Qui";
            this.chkQui.UseVisualStyleBackColor = true;
            // 
            // chkSab
            // 
            this.chkSab.AutoSize = true;
            this.chkSab.Checked = true;
            this.chkSab.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSab.Location = new System.Drawing.Point(273, 53);
            this.chkSab.Name = "chkSab";
            this.chkSab.Size = new System.Drawing.Size(45, 17);
            this.chkSab.TabIndex = 35;
            this.chkSab.Text = "Sab";
            this.chkSab.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.lb);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(6, 267);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(522, 275);
            this.mioGroupBox2.TabIndex = 33;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Postos";
            // 
            // lb
            // 
            this.lb.Location = new System.Drawing.Point(3, 13);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(511, 256);
            this.lb.TabIndex = 33;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTakeAwayAgenda";
            this.Size = new System.Drawing.Size(546, 637);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
