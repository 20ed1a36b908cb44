/*
 * Edits one RelogioTurno in a small form, with a text box bound to its Nome and a combo box bound
 * to its type. lvRelogioPontoTurno opens this viewer through SetViewerType, and DataBind binds
 * both controls to the current Item after the base binding.
 */
using System;
using QuabeLor.Business.TempoIO;

namespace QuabeLor.SIGE3.Gestor.Acessos.Times
{
    public class ivRelogioPontoTurno: QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivRelogioPontoTurno()
            : base()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.Acessos.RelogioPontoTurno;
            Title = Strings.MioResources.Turno;
            cLabel1.Text = Strings.MioResources.Nome;
        }

        public new RelogioTurno Item
        {
            get
            {
                return base.Item as RelogioTurno;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            txtNome.Bind(Item, "Nome");
            // The combo lists the RelogioPontoTurnoTipos values with labels from EnumT.ToString,
            // and it reads and writes the choice as an integer through TipoAsInt. The type picked
            // here decides whether lvRelogioPontoTurno offers its Periodicidades command, which is
            // refused for Outros.
            cTipo.Bind<RelogioPontoTurnoTipos>(Item, "TipoAsInt", QuabeLor.EnumT.ToString);
        }

        #region Component Designer generated code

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
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cTipo);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(243, 73);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(17, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(58, 14);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(174, 20);
            this.txtNome.TabIndex = 1;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(17, 43);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 14;
            this.cLabel2.Text = "Tipo";
            // 
            // cTipo
            // 
            this.cTipo.AutoSort = true;
            this.cTipo.CanHaveNull = false;
            this.cTipo.ConstrutorVazio = false;
            this.cTipo.DisableSearch = false;
            this.cTipo.FormattingEnabled = true;
            this.cTipo.InListRefresh = false;
            this.cTipo.Location = new System.Drawing.Point(58, 40);
            this.cTipo.Name = "cTipo";
            this.cTipo.NullName = "Nenhum";
            this.cTipo.Size = new System.Drawing.Size(174, 21);
            this.cTipo.TabIndex = 13;
            // 
            // ivRelogioPontoTurno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRelogioPontoTurno";
            this.Size = new System.Drawing.Size(253, 163);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
