/*
 * Edit form for one TR2000Utilizador entry that lets the user pick a type and then either a user
 * or a group. cmbTipo is bound to TipoAsInt, cmbUtilizador to refUtilizador and cmbGrupo to
 * refUtilizadorGrupo. The two lower combos share the same location, so DataBind and the cmbTipo
 * handler keep at most one of them visible. Both also relabel lblTipo to match the current Tipo.
 */
using QuabeLor.Business.Tr2000;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.Partners.TempoReal2000.Utilizadores
{
    public class ivTR2000Utilizador : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbUtilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbGrupo;
     
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivTR2000Utilizador()
        {
            // InitializeComponent creates the controls, so label text can only be set after it
            // runs. cLabel1 carries the fixed type caption, while lblTipo is relabelled later for
            // each type.
            InitializeComponent();
            base.Action = SecurityNS.Securities.ImportacoesExportacoes.ExportacaoPerfisUtilizadores;
            base.Title = QuabeLor.Strings.MioResources.Utilizador;
            this.cLabel1.Text = QuabeLor.Strings.MioResources.Tipo;

        }

        public TR2000Utilizador Item
        {
            get { return base.Item as TR2000Utilizador; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // EnumT.ToString is passed as the third argument, alongside the integer property
            // TipoAsInt that holds the enum value.
            cmbTipo.Bind<TR2000UtilizadorTipos>(Item, "TipoAsInt", EnumT.ToString);
            cmbUtilizador.Bind<UtilizadorList>(Item, "refUtilizador");
            cmbGrupo.Bind<UtilizadorGrupoList>(Item, "refUtilizadorGrupo");
            
            // This block only hides controls and never shows them, so it relies on both combos
            // starting visible from the designer. A Tipo that is neither value hides both combos
            // and blanks the label.
            if (Item.Tipo == TR2000UtilizadorTipos.Utilizador)
            {
                this.cmbGrupo.Visible = false;
                this.lblTipo.Text = QuabeLor.Strings.MioResources.Utilizador;
            }
            else if (Item.Tipo == TR2000UtilizadorTipos.Grupo)
            {
                this.cmbUtilizador.Visible = false;
                this.lblTipo.Text = QuabeLor.Strings.MioResources.Grupo;
            }
            else
            {
                this.cmbUtilizador.Visible = false;
                this.cmbGrupo.Visible = false;
                this.lblTipo.Text = "";
            }
        }

        /// <summary>
        /// Reads the type from Item.Tipo rather than from the combo itself. It sets both combos
        /// explicitly, so one hidden by DataBind can reappear. Any other type leaves visibility and
        /// the label unchanged.
        /// </summary>
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Item.Tipo == TR2000UtilizadorTipos.Utilizador)
            {
                this.cmbGrupo.Visible = false;
                this.cmbUtilizador.Visible = true;
                this.lblTipo.Text = QuabeLor.Strings.MioResources.Utilizador;
            }
            else if (Item.Tipo == TR2000UtilizadorTipos.Grupo)
            {
                this.cmbUtilizador.Visible = false;
                this.cmbGrupo.Visible = true;
                this.lblTipo.Text = QuabeLor.Strings.MioResources.Grupo;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblTipo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbUtilizador);
            this.panel1.Controls.Add(this.cmbGrupo);
            this.panel1.Controls.Add(this.lblTipo);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(267, 61);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(11, 12);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(28, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(84, 9);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(179, 21);
            this.cmbTipo.TabIndex = 1;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(11, 42);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(13, 13);
            this.lblTipo.TabIndex = 2;
            this.lblTipo.Text = "_";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.CanHaveNull = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(84, 39);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.NullName = null;
            this.cmbGrupo.Size = new System.Drawing.Size(179, 21);
            this.cmbGrupo.TabIndex = 3;
            // 
            // cmbUtilizador
            // 
            this.cmbUtilizador.CanHaveNull = false;
            this.cmbUtilizador.FormattingEnabled = true;
            this.cmbUtilizador.Location = new System.Drawing.Point(84, 39);
            this.cmbUtilizador.Name = "cmbUtilizador";
            this.cmbUtilizador.NullName = null;
            this.cmbUtilizador.Size = new System.Drawing.Size(179, 21);
            this.cmbUtilizador.TabIndex = 4;
            // 
            // ivTR2000Utilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTR2000Utilizador";
            this.Size = new System.Drawing.Size(277, 151);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
    }
}
