/*
 * Edits one ConfigPorteiroPostoLocal record, where the record's type decides whether it points to
 * an access point or to a refeitorio. DataBind fills the type combo from the VisualizacaoTipo
 * enum, the refeitorio combo from RefeitorioList, and the terminal combo from an AcessoPontoList
 * narrowed to the record's posto. It then calls SetTipo, which runs again each time the type
 * selection changes. SetTipo shows only the combo that matches the type and zeroes the reference
 * held by the other one, so only the matching reference can stay non-zero.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Config.RedeSIGE.Postos.Visualizacao;
using QuabeLor.Security;
using QuabeLor.Strings;


namespace QuabeLor.SIGE3.Gestor.Postos.Visualizacao
{
    /// <summary>
    /// Descrição resumida de ivPorteiroPostoLocais.
    /// </summary>
    public class ivPorteiroPostoLocais : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblPosto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTerminal;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRefeitorio;
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivPorteiroPostoLocais()
        {
            //
            // Necessário para Suporte ao Designer do Windows Forms
            //
            InitializeComponent();
            // These resource strings replace the literal texts set in InitializeComponent; btnOk
            // and btnCancel come from the ItemViewer base.
            cGroupBox1.Text = QuabeLor.Strings.MioResources.Posto;
            cLabel1.Text = QuabeLor.Strings.MioResources.Tipo;
            btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            btnOk.Text = QuabeLor.Strings.MioResources.Ok;

            this.Title = MioResources.VisualizacaoNestePosto;
            this.Action = SecurityNS.Securities.Sistema.Rede.PostosVisualizacao;
        }

        /// <summary>
        /// The "as" cast gives null when the base item is not a ConfigPorteiroPostoLocal, and
        /// DataBind would then fail at Item.refPosto. Callers must assign a record of this type.
        /// </summary>
        public ConfigPorteiroPostoLocal Item
        {
            get { return base.Item as ConfigPorteiroPostoLocal; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.cmbTipo.Bind<VisualizacaoTipo>(this.Item, "Tipo", QuabeLor.EnumT.ToString);
            this.cmbRefeitorio.Bind<RefeitorioList>(this.Item, "refRefeitorio");
            // The terminal choices depend on refPosto, so a new record needs refPosto set before
            // binding; lvPorteiroPostoLocais.CreateItem fills it from the parent posto.
            var list = new AcessoPontoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            list.SelectRowByPostoID(Item.refPosto);
            this.cmbTerminal.Bind<AcessoPontoList>(this.Item, "refLocal", list);
            // This runs after binding so the visible combo matches the loaded type. It can also
            // write to the record when it opens, by zeroing the reference the type does not use.
            SetTipo();
            this.lblPosto.Text = Item.PostoNome;
        }

        private void SetTipo()
        {
            // Only the value 1 selects the access-point branch. Any other value, 0 included, falls
            // to the refeitorio branch. The two combos sit at the same location, so exactly one of
            // them is visible.
            if (Item.TipoAsInt == 1)
            {
                this.cmbRefeitorio.Visible = false;
                this.cmbTerminal.Visible = true;
                // Clearing the hidden reference stops a record from keeping both a terminal and a
                // refeitorio after its type changes.
                Item.refRefeitorio = 0;
                this.lblTipo.Text = QuabeLor.Strings.MioResources.PontoAcesso;
            }
            else
            {
                this.cmbRefeitorio.Visible = true;
                this.cmbTerminal.Visible = false;
                Item.refLocal = 0;
                this.lblTipo.Text = QuabeLor.Strings.MioResources.Refeitorio;
            }
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo utilizados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lblPosto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblTipo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTerminal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbRefeitorio);
            this.panel1.Controls.Add(this.cmbTerminal);
            this.panel1.Controls.Add(this.lblTipo);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(298, 144);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblPosto);
            this.cGroupBox1.Location = new System.Drawing.Point(13, 14);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(281, 52);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Posto";
            // 
            // lblPosto
            // 
            this.lblPosto.AutoSize = true;
            this.lblPosto.Location = new System.Drawing.Point(47, 23);
            this.lblPosto.Name = "lblPosto";
            this.lblPosto.Size = new System.Drawing.Size(13, 13);
            this.lblPosto.TabIndex = 0;
            this.lblPosto.Text = "_";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(22, 91);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(28, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(112, 88);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(182, 21);
            this.cmbTipo.TabIndex = 2;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(22, 125);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(13, 13);
            this.lblTipo.TabIndex = 3;
            this.lblTipo.Text = "_";
            // 
            // cmbTerminal
            // 
            this.cmbTerminal.AutoSort = true;
            this.cmbTerminal.CanHaveNull = false;
            this.cmbTerminal.ConstrutorVazio = false;
            this.cmbTerminal.DisableSearch = false;
            this.cmbTerminal.FormattingEnabled = true;
            this.cmbTerminal.InListRefresh = false;
            this.cmbTerminal.Location = new System.Drawing.Point(112, 122);
            this.cmbTerminal.Name = "cmbTerminal";
            this.cmbTerminal.NullName = null;
            this.cmbTerminal.Size = new System.Drawing.Size(182, 21);
            this.cmbTerminal.TabIndex = 4;
            // 
            // cmbRefeitorio
            // 
            this.cmbRefeitorio.AutoSort = true;
            this.cmbRefeitorio.CanHaveNull = false;
            this.cmbRefeitorio.ConstrutorVazio = false;
            this.cmbRefeitorio.DisableSearch = false;
            this.cmbRefeitorio.FormattingEnabled = true;
            this.cmbRefeitorio.InListRefresh = false;
            this.cmbRefeitorio.Location = new System.Drawing.Point(112, 122);
            this.cmbRefeitorio.Name = "cmbRefeitorio";
            this.cmbRefeitorio.NullName = null;
            this.cmbRefeitorio.Size = new System.Drawing.Size(182, 21);
            this.cmbRefeitorio.TabIndex = 5;
            // 
            // ivPorteiroPostoLocais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPorteiroPostoLocais";
            this.Size = new System.Drawing.Size(308, 234);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTipo();
        }
    }
}
