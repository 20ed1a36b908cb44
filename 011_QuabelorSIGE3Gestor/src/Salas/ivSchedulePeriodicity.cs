/*
 * Edit form for a SchedulePeriodicity with a name, a type, a value and a start time. The type
 * combo is bound to the SchedulePeriodicityTypes enum. Its SelectedIndexChanged handler shows or
 * hides the start-time label and picker, so the visible fields follow the chosen type. Save passes
 * straight through to the base viewer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Strings;
using System.Drawing;
using QuabeLor.Forms;
using QuabeLor.Business.Schedule.Enums;

namespace QuabeLor.SIGE3.Gestor.Salas
{
    public class ivSchedulePeriodicity : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudValor;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTIpo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblValor;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
        private System.ComponentModel.IContainer components = null;
        
        public ivSchedulePeriodicity()
        {
            InitializeComponent();
            // Repeats the time-only format in code, after InitializeComponent has already set it.
            dtpInicio.Format = DateTimePickerFormat.Time;
            Title = MioResources.Periodicidade;
            lblNome.Text = MioResources.Nome;
            lblInicio.Text = MioResources.Inicio;
            lblTipo.Text = MioResources.Tipo;
            lblValor.Text = MioResources.Valor;
            // The handler is attached only after InitializeComponent, so index changes made during
            // designer setup do not run it.
            cmbTIpo.SelectedIndexChanged += new EventHandler(cmbTIpo_SelectedIndexChanged);
            
        }

        void cmbTIpo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 hides both the label and the picker; any other index, including -1 when
            // nothing is selected, shows them. For example, index 0 or 1 gives true and both stay
            // visible. The test is by position, so reordering the combo entries changes which type
            // hides the start time.
            lblInicio.Visible = dtpInicio.Visible = cmbTIpo.SelectedIndex != 2;
        }

        public QuabeLor.Business.Salas.SchedulePeriodicity Item
        {
            // The as cast yields null for any other item type.
            get { return base.Item as QuabeLor.Business.Salas.SchedulePeriodicity; }
            set { base.Item = value; }
        }

        public override QuabeLor.Result Save()
        {
            return base.Save();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The string names must match the SchedulePeriodicity members Name, Tipo, Valor and
            // Inicio.
            txtNome.Bind(Item, "Name");
            cmbTIpo.Bind<SchedulePeriodicityTypes>(Item, "Tipo");
            nudValor.Bind(Item, "Valor");
            dtpInicio.Bind(Item, "Inicio");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblTipo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblValor = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblInicio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cmbTIpo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.nudValor = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.dtpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtpInicio);
            this.panel1.Controls.Add(this.nudValor);
            this.panel1.Controls.Add(this.cmbTIpo);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.lblInicio);
            this.panel1.Controls.Add(this.lblValor);
            this.panel1.Controls.Add(this.lblTipo);
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Location = new System.Drawing.Point(9, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(550, 223);
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(36, 43);
            this.lblNome.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(45, 17);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(36, 84);
            this.lblTipo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(36, 17);
            this.lblTipo.TabIndex = 1;
            this.lblTipo.Text = "Tipo";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(36, 128);
            this.lblValor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(41, 17);
            this.lblValor.TabIndex = 2;
            this.lblValor.Text = "Valor";
            // 
            // lblInicio
            // 
            this.lblInicio.AutoSize = true;
            this.lblInicio.Location = new System.Drawing.Point(36, 169);
            this.lblInicio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(40, 17);
            this.lblInicio.TabIndex = 3;
            this.lblInicio.Text = "Inicio";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(144, 34);
            this.txtNome.Margin = new System.Windows.Forms.Padding(4);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(349, 22);
            this.txtNome.TabIndex = 4;
            // 
            // cmbTIpo
            // 
            this.cmbTIpo.AutoSort = true;
            this.cmbTIpo.CanHaveNull = false;
            this.cmbTIpo.ConstrutorVazio = false;
            this.cmbTIpo.DisableSearch = false;
            this.cmbTIpo.FormattingEnabled = true;
            this.cmbTIpo.InListRefresh = false;
            this.cmbTIpo.Location = new System.Drawing.Point(144, 74);
            this.cmbTIpo.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTIpo.Name = "cmbTIpo";
            this.cmbTIpo.NullName = "Nenhum";
            this.cmbTIpo.Size = new System.Drawing.Size(349, 24);
            this.cmbTIpo.TabIndex = 5;
            // 
            // nudValor
            // 
            this.nudValor.Location = new System.Drawing.Point(144, 119);
            this.nudValor.Margin = new System.Windows.Forms.Padding(4);
            this.nudValor.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudValor.Name = "nudValor";
            this.nudValor.ShowMoney = false;
            this.nudValor.Size = new System.Drawing.Size(351, 22);
            this.nudValor.TabIndex = 6;
            // 
            // dtpInicio
            // 
            this.dtpInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpInicio.Location = new System.Drawing.Point(144, 167);
            this.dtpInicio.Margin = new System.Windows.Forms.Padding(4);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.NullToToday = true;
            this.dtpInicio.ShowUpDown = true;
            this.dtpInicio.Size = new System.Drawing.Size(349, 22);
            this.dtpInicio.TabIndex = 7;
            // 
            // ivSchedulePeriodicity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "ivSchedulePeriodicity";
            this.Padding = new System.Windows.Forms.Padding(9, 0, 9, 7);
            this.Size = new System.Drawing.Size(568, 329);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
