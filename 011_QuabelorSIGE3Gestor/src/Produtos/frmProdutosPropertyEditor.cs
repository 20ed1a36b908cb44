/*
 * Edits a chosen set of properties on every product selected in a grid. Init localizes the labels
 * and SetupDatasource binds each property editor to one template Produto by property name. DoOk
 * then walks the selected rows and passes each form control to the inherited SetValues, saves the
 * product and reports progress. When the subsidy editor is active and a product is set to a full
 * subsidy, a second pass copies its base price into its subsidy price.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using System.ComponentModel;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.PropertyEditor;
using QuabeLor.Business;
using QuabeLor.Business.Familias;
using QuabeLor.Strings;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.UtilizadorInfos;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public class frmProdutosPropertyEditor : frmPropertyEditor
    {
        /// <summary>
        /// Takes the selected grid rows from the caller; each row's DataBoundItem must be a
        /// ProdutoInfo, because DoOk casts it that way.
        /// </summary>
        public frmProdutosPropertyEditor(DataGridViewSelectedRowCollection Selecteds)
            :base(Selecteds)
        {
            this.Icon = QuabeLor.Resources.Resources.GetIcon("prop_gerais");
        }

        /// <summary>
        /// Calls InitializeComponent first so the controls exist. It then replaces the designer's
        /// fixed label texts with localized resource strings.
        /// </summary>
        public override void Init()
        {
            InitializeComponent();
            mioGroupBox1.Text = QuabeLor.Strings.MioResources.Detalhes;
            peFamilia.PropertyDescription = QuabeLor.Strings.MioResources.Familia;
            peLimiteDiario.PropertyDescription = QuabeLor.Strings.MioResources.LimiteDiario;
            peIRS.PropertyDescription = QuabeLor.Strings.MioResources.IRS;
            peNomeLivre.PropertyDescription = QuabeLor.Strings.MioResources.NomeLivre;
            pePrecoVariavel.PropertyDescription = QuabeLor.Strings.MioResources.PrecoVariavel;
            pePodeVender.PropertyDescription = QuabeLor.Strings.MioResources.PodeVender;
            peControlaStock.PropertyDescription = QuabeLor.Strings.MioResources.ControlaStock;
            peTipo.PropertyDescription = QuabeLor.Strings.MioResources.Tipo;
            peIvaIncluido.PropertyDescription = QuabeLor.Strings.MioResources.IVAIncluido;
            peIva.PropertyDescription = QuabeLor.Strings.MioResources.TaxaIVA;
            labelNotaTipoSubsidio.Text = MioResources.Nota_TipoSubsidio;
            pTipoSubsidio.Text = MioResources.Subsidio;
            this.Text = QuabeLor.Strings.MioResources.Propriedades;
        }

        /// <summary>
        /// A single Produto created here serves as the bound object for every editor. PropertyName
        /// must match a property on Produto exactly, since the binding is by string. The editors
        /// that offer a list also name two properties on the PossibleValues items: a display text
        /// and a stored key.
        /// </summary>
        protected override void SetupDatasource()
        {
            Produto p = new Produto(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            peTipo.Object = p;
            peTipo.PropertyName = "TipoAsInt";
            peTipo.ListProperty = "Nome";
            peTipo.ListValue = "Value";
            // Type and subsidy type are bound through their "AsInt" forms, so the list values are
            // numbers rather than enum members.
            peTipo.PossibleValues = EnumList.ProdutoTipos;

            peIva.Object = p;
            peIva.PropertyName = "refIva";
            peIva.ListProperty = "Nome";
            peIva.ListValue = "IvaID";
            // Loads the VAT rates and families from the database each time the editor is set up.
            peIva.PossibleValues = Business.Taxes.IVA.IvaList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database).AsGeneric;

            peIvaIncluido.Object = p;
            peIvaIncluido.PropertyName = "IvaIncluido";

            peControlaStock.Object = p;
            peControlaStock.PropertyName = "ControlaStock";

            pePodeVender.Object = p;
            pePodeVender.PropertyName = "PodeVender";

            pePrecoVariavel.Object = p;
            pePrecoVariavel.PropertyName = "PrecoVariavel";

           
            peNomeLivre.Object = p;
            peNomeLivre.PropertyName = "NomeLivre";

            peIRS.Object = p;
            peIRS.PropertyName = "IRS";

            peLimiteDiario.Object = p;
            peLimiteDiario.PropertyName = "LimiteDiario";

            peFamilia.Object = p;
            peFamilia.PropertyName = "refFamilia";
            peFamilia.ListProperty = "Nome";
            peFamilia.ListValue = "ID";
            peFamilia.PossibleValues = FamiliaList.GetAll().AsGeneric;

            pTipoSubsidio.Object = p;
            pTipoSubsidio.PropertyName = "SubsidioTotalAsInt";
            pTipoSubsidio.ListProperty = "Nome";
            pTipoSubsidio.ListValue = "Value";
            pTipoSubsidio.PossibleValues = EnumList.ProdutoSubsidioTipos;
            
        }

        /// <summary>
        /// Applies the same edits to every selected product and saves each one before moving to the
        /// next.
        /// </summary>
        protected override bool DoOk()
        {
            // Counts the products processed for the progress report. It is passed before it is
            // incremented, so the first product reports 0 of N.
            int i = 0;
            foreach( DataGridViewRow row in Selecionados)
            {
                Produto p = (row.DataBoundItem as ProdutoInfo).Produto;

                // Only the form's direct child controls are passed to SetValues here; the editors
                // themselves sit inside group boxes.
                foreach(Control c in this.Controls)
                {
                    SetValues(p,c);
                }
                // The first save writes the edited values. The subsidy rule below reads the saved
                // SubsidioTotal and Tipo.
                p.Update();

                SetProgress(Selecionados.Count, i++, p.Descricao);

              

                // This runs only when the subsidy editor is active, so products whose subsidy type
                // was not edited keep their subsidy price. Services and travel insurance are
                // excluded. For example, a product with PrecoBase 10 set to a full subsidy gets
                // PrecoSubsidio 10 and is saved a second time.
                if (pTipoSubsidio.Active)
                {
                    if (p.SubsidioTotal == ProdutoSubsidioTipos.Total)
                    {
                        if (p.Tipo != ProdutoTipos.Servico && p.Tipo != ProdutoTipos.SegurosViagem)
                        {
                            p.PrecoSubsidio = p.PrecoBase;
                            p.Update();
                        }

                    }
                }
            }
            // Shows a single confirmation after all products are saved, then lets the base class
            // finish.
            MsgBox.Go(MsgTipo.Info, MioResources.ProdutosAlterados_, MsgBots.Ok);
            return base.DoOk();
        }

        /// <summary>
        /// Returns the localized name for a product.
        /// </summary>
        protected override string EntityName
        {
            get { return QuabeLor.Strings.MioResources.Produto; }
        }


        #region Auto Generated
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor peIvaIncluido;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor peIva;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor peTipo;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor peControlaStock;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor peLimiteDiario;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
        private System.Windows.Forms.Label labelNotaTipoSubsidio;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor pTipoSubsidio;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor pePrecoVariavel;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor peFamilia;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor pePodeVender;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor peNomeLivre;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor peIRS;
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdutosPropertyEditor));
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.labelNotaTipoSubsidio = new System.Windows.Forms.Label();
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.pTipoSubsidio = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.peIvaIncluido = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.peIva = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.peLimiteDiario = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.peTipo = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.peControlaStock = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.pePrecoVariavel = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.peFamilia = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.pePodeVender = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.peNomeLivre = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.peIRS = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.mioGroupBox1.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.labelNotaTipoSubsidio);
            this.mioGroupBox1.Controls.Add(this.cGroupBox2);
            this.mioGroupBox1.Controls.Add(this.cGroupBox1);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 8);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(561, 260);
            this.mioGroupBox1.TabIndex = 0;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Detalhes";
            this.mioGroupBox1.Enter += new System.EventHandler(this.mioGroupBox1_Enter);
            // 
            // labelNotaTipoSubsidio
            // 
            this.labelNotaTipoSubsidio.Location = new System.Drawing.Point(6, 206);
            this.labelNotaTipoSubsidio.Name = "labelNotaTipoSubsidio";
            this.labelNotaTipoSubsidio.Size = new System.Drawing.Size(549, 51);
            this.labelNotaTipoSubsidio.TabIndex = 13;
            this.labelNotaTipoSubsidio.Text = resources.GetString("labelNotaTipoSubsidio.Text");
            this.labelNotaTipoSubsidio.Click += new System.EventHandler(this.labelNotaTipoSubsidio_Click);
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.pTipoSubsidio);
            this.cGroupBox2.Controls.Add(this.peIvaIncluido);
            this.cGroupBox2.Controls.Add(this.peIva);
            this.cGroupBox2.Controls.Add(this.peLimiteDiario);
            this.cGroupBox2.Controls.Add(this.peTipo);
            this.cGroupBox2.Controls.Add(this.peControlaStock);
            this.cGroupBox2.Location = new System.Drawing.Point(6, 11);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(274, 192);
            this.cGroupBox2.TabIndex = 11;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Enter += new System.EventHandler(this.cGroupBox2_Enter);
            // 
            // pTipoSubsidio
            // 
            this.pTipoSubsidio.Active = false;
            this.pTipoSubsidio.ListProperty = null;
            this.pTipoSubsidio.ListValue = null;
            this.pTipoSubsidio.Location = new System.Drawing.Point(7, 162);
            this.pTipoSubsidio.Name = "pTipoSubsidio";
            this.pTipoSubsidio.Object = null;
            this.pTipoSubsidio.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("pTipoSubsidio.PossibleValues")));
            this.pTipoSubsidio.PropertyDescription = "TipoSubsídio";
            this.pTipoSubsidio.PropertyName = null;
            this.pTipoSubsidio.Size = new System.Drawing.Size(258, 23);
            this.pTipoSubsidio.TabIndex = 9;
            this.pTipoSubsidio.ValueLeft = 110;
            this.pTipoSubsidio.Load += new System.EventHandler(this.pTipoSubsidio_Load);
            // 
            // peIvaIncluido
            // 
            this.peIvaIncluido.Active = false;
            this.peIvaIncluido.ListProperty = null;
            this.peIvaIncluido.ListValue = null;
            this.peIvaIncluido.Location = new System.Drawing.Point(7, 75);
            this.peIvaIncluido.Name = "peIvaIncluido";
            this.peIvaIncluido.Object = null;
            this.peIvaIncluido.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peIvaIncluido.PossibleValues")));
            this.peIvaIncluido.PropertyDescription = "IVA Incluído";
            this.peIvaIncluido.PropertyName = null;
            this.peIvaIncluido.Size = new System.Drawing.Size(258, 23);
            this.peIvaIncluido.TabIndex = 1;
            this.peIvaIncluido.ValueLeft = 110;
            // 
            // peIva
            // 
            this.peIva.Active = false;
            this.peIva.ListProperty = null;
            this.peIva.ListValue = null;
            this.peIva.Location = new System.Drawing.Point(7, 46);
            this.peIva.Name = "peIva";
            this.peIva.Object = null;
            this.peIva.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peIva.PossibleValues")));
            this.peIva.PropertyDescription = "Taxa de IVA";
            this.peIva.PropertyName = null;
            this.peIva.Size = new System.Drawing.Size(258, 23);
            this.peIva.TabIndex = 0;
            this.peIva.ValueLeft = 110;
            // 
            // peLimiteDiario
            // 
            this.peLimiteDiario.Active = false;
            this.peLimiteDiario.ListProperty = null;
            this.peLimiteDiario.ListValue = null;
            this.peLimiteDiario.Location = new System.Drawing.Point(7, 133);
            this.peLimiteDiario.Name = "peLimiteDiario";
            this.peLimiteDiario.Object = null;
            this.peLimiteDiario.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peLimiteDiario.PossibleValues")));
            this.peLimiteDiario.PropertyDescription = "Limite Diário";
            this.peLimiteDiario.PropertyName = null;
            this.peLimiteDiario.Size = new System.Drawing.Size(258, 23);
            this.peLimiteDiario.TabIndex = 8;
            this.peLimiteDiario.ValueLeft = 110;
            // 
            // peTipo
            // 
            this.peTipo.Active = false;
            this.peTipo.ListProperty = null;
            this.peTipo.ListValue = null;
            this.peTipo.Location = new System.Drawing.Point(7, 17);
            this.peTipo.Name = "peTipo";
            this.peTipo.Object = null;
            this.peTipo.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peTipo.PossibleValues")));
            this.peTipo.PropertyDescription = "Tipo";
            this.peTipo.PropertyName = null;
            this.peTipo.Size = new System.Drawing.Size(258, 23);
            this.peTipo.TabIndex = 2;
            this.peTipo.ValueLeft = 110;
            // 
            // peControlaStock
            // 
            this.peControlaStock.Active = false;
            this.peControlaStock.ListProperty = null;
            this.peControlaStock.ListValue = null;
            this.peControlaStock.Location = new System.Drawing.Point(7, 104);
            this.peControlaStock.Name = "peControlaStock";
            this.peControlaStock.Object = null;
            this.peControlaStock.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peControlaStock.PossibleValues")));
            this.peControlaStock.PropertyDescription = "Controla Stock";
            this.peControlaStock.PropertyName = null;
            this.peControlaStock.Size = new System.Drawing.Size(258, 23);
            this.peControlaStock.TabIndex = 3;
            this.peControlaStock.ValueLeft = 110;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.pePrecoVariavel);
            this.cGroupBox1.Controls.Add(this.peFamilia);
            this.cGroupBox1.Controls.Add(this.pePodeVender);
            this.cGroupBox1.Controls.Add(this.peNomeLivre);
            this.cGroupBox1.Controls.Add(this.peIRS);
            this.cGroupBox1.Location = new System.Drawing.Point(281, 11);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(274, 192);
            this.cGroupBox1.TabIndex = 10;
            this.cGroupBox1.TabStop = false;
            // 
            // pePrecoVariavel
            // 
            this.pePrecoVariavel.Active = false;
            this.pePrecoVariavel.ListProperty = null;
            this.pePrecoVariavel.ListValue = null;
            this.pePrecoVariavel.Location = new System.Drawing.Point(7, 46);
            this.pePrecoVariavel.Name = "pePrecoVariavel";
            this.pePrecoVariavel.Object = null;
            this.pePrecoVariavel.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("pePrecoVariavel.PossibleValues")));
            this.pePrecoVariavel.PropertyDescription = "Preço Variável";
            this.pePrecoVariavel.PropertyName = null;
            this.pePrecoVariavel.Size = new System.Drawing.Size(258, 23);
            this.pePrecoVariavel.TabIndex = 5;
            this.pePrecoVariavel.ValueLeft = 109;
            // 
            // peFamilia
            // 
            this.peFamilia.Active = false;
            this.peFamilia.ListProperty = null;
            this.peFamilia.ListValue = null;
            this.peFamilia.Location = new System.Drawing.Point(7, 133);
            this.peFamilia.Name = "peFamilia";
            this.peFamilia.Object = null;
            this.peFamilia.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peFamilia.PossibleValues")));
            this.peFamilia.PropertyDescription = "Família";
            this.peFamilia.PropertyName = "refFamilia";
            this.peFamilia.Size = new System.Drawing.Size(258, 23);
            this.peFamilia.TabIndex = 9;
            this.peFamilia.ValueLeft = 110;
            // 
            // pePodeVender
            // 
            this.pePodeVender.Active = false;
            this.pePodeVender.ListProperty = null;
            this.pePodeVender.ListValue = null;
            this.pePodeVender.Location = new System.Drawing.Point(7, 17);
            this.pePodeVender.Name = "pePodeVender";
            this.pePodeVender.Object = null;
            this.pePodeVender.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("pePodeVender.PossibleValues")));
            this.pePodeVender.PropertyDescription = "Pode Vender";
            this.pePodeVender.PropertyName = null;
            this.pePodeVender.Size = new System.Drawing.Size(258, 23);
            this.pePodeVender.TabIndex = 4;
            this.pePodeVender.ValueLeft = 110;
            // 
            // peNomeLivre
            // 
            this.peNomeLivre.Active = false;
            this.peNomeLivre.ListProperty = null;
            this.peNomeLivre.ListValue = null;
            this.peNomeLivre.Location = new System.Drawing.Point(7, 75);
            this.peNomeLivre.Name = "peNomeLivre";
            this.peNomeLivre.Object = null;
            this.peNomeLivre.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peNomeLivre.PossibleValues")));
            this.peNomeLivre.PropertyDescription = "Nome Livre";
            this.peNomeLivre.PropertyName = null;
            this.peNomeLivre.Size = new System.Drawing.Size(258, 23);
            this.peNomeLivre.TabIndex = 6;
            this.peNomeLivre.ValueLeft = 110;
            // 
            // peIRS
            // 
            this.peIRS.Active = false;
            this.peIRS.ListProperty = null;
            this.peIRS.ListValue = null;
            this.peIRS.Location = new System.Drawing.Point(7, 104);
            this.peIRS.Name = "peIRS";
            this.peIRS.Object = null;
            this.peIRS.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("peIRS.PossibleValues")));
            this.peIRS.PropertyDescription = "IRS";
            this.peIRS.PropertyName = null;
            this.peIRS.Size = new System.Drawing.Size(258, 23);
            this.peIRS.TabIndex = 7;
            this.peIRS.ValueLeft = 110;
            // 
            // frmProdutosPropertyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 393);
            this.Controls.Add(this.mioGroupBox1);
            this.Name = "frmProdutosPropertyEditor";
            this.Text = "Propriedades";
            this.Controls.SetChildIndex(this.mioGroupBox1, 0);
            this.mioGroupBox1.ResumeLayout(false);
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        private void pTipoSubsidio_Load(object sender, EventArgs e)
        {

        }

        private void cGroupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void labelNotaTipoSubsidio_Click(object sender, EventArgs e)
        {

        }

        private void mioGroupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
