/*
 * Edits one authorized-exit record for a user inside the ItemViewer host, under the
 * SaidasAutorizadas access action. The record's Tipo chooses between two layouts: by hours uses
 * one date plus start and end times (gpbDH1), and by days uses a start and end date (gpbDH2). Only
 * the group that matches the type is enabled. DataBind pushes the item into the controls and sets
 * the radio buttons, and from then on the rdbPorHoras handler keeps Tipo and the enabled group in
 * step with the user's choice. A shared date handler keeps the end date picker from going below
 * the start date.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using SecurityNS;


namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class ivSaidaAutorizada : ItemViewer
    {
        public ivSaidaAutorizada()
        {
            this.InitializeComponent();

            // The captions set next replace the fixed designer text with localized strings.
            this.Action = (QuabeLor.Security.IProfileAction)SecurityNS.Securities.Acessos.SaidasAutorizadas;
            this.Title = QuabeLor.Strings.MioResources.SaidaAutorizada;
            this.cGroupBox1.Text = QuabeLor.Strings.MioResources.Utilizador;
            this.cGroupBox2.Text = QuabeLor.Strings.MioResources.Tipo;
            this.rdbPorDias.Text = QuabeLor.Strings.MioResources.PorDias;
            this.rdbPorHoras.Text = QuabeLor.Strings.MioResources.PorHoras;
            this.gpbDH1.Text = QuabeLor.Strings.MioResources.Data_Hora;
            this.cLabel6.Text = QuabeLor.Strings.MioResources.Fim;
            this.cLabel5.Text = QuabeLor.Strings.MioResources.Inicio;
            this.cLabel2.Text = QuabeLor.Strings.MioResources.Data;
            this.gpbDH2.Text = QuabeLor.Strings.MioResources.Data;
            this.cLabel3.Text = QuabeLor.Strings.MioResources.Fim;
            this.cLabel4.Text = QuabeLor.Strings.MioResources.Inicio;
            this.cLabel1.Text = QuabeLor.Strings.MioResources.Observacoes;

            // Both pickers share one handler, so a change to either date re-applies the start date
            // as the end picker's minimum.
            this.cdtDataInicio.ValueChanged += new EventHandler(cdtDataInicio_ValueChanged);
            this.cdtDataFim.ValueChanged += new EventHandler(cdtDataInicio_ValueChanged);
        }

        void cdtDataInicio_ValueChanged(object sender, EventArgs e)
        {
            this.cdtDataFim.MinDate = this.cdtDataInicio.Value;
        }

        public QuabeLor.Business.Utilizadores.SaidasAutorizadas.UtilizadorSaidaAutorizada Item
        {
            // Returns null if the base item is not a UtilizadorSaidaAutorizada, and DataBind and
            // the radio handler both dereference it, so the host must supply that type.
            get { return base.Item as QuabeLor.Business.Utilizadores.SaidasAutorizadas.UtilizadorSaidaAutorizada; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.lblUtilizador.Bind(this.Item, "UtilizadorNome");

            // Only SaidaAutorizadaTipos.Dias selects by days, and any other Tipo shows as by
            // hours. If this flips rdbPorHoras, its CheckedChanged handler also runs and writes
            // the matching Tipo back to the item.
            this.rdbPorDias.Checked = (this.Item.Tipo == QuabeLor.Business.Utilizadores.SaidasAutorizadas.SaidaAutorizadaTipos.Dias);
            this.rdbPorHoras.Checked = !this.rdbPorDias.Checked;

            this.gpbDH1.Enabled = this.rdbPorHoras.Checked;
            this.gpbDH2.Enabled = this.rdbPorDias.Checked;

            this.cdtData.Bind(this.Item, "Data");
            this.cdtDataInicio.Bind(this.Item, "DataInicio");
            this.cdtDataFim.Bind(this.Item, "DataFim");
            this.cdtHoraInicio.Bind(this.Item, "HoraInicio");
            this.cdtHoraFim.Bind(this.Item, "HoraFim");
            this.txtObs.Bind(this.Item, "Obs");
        }

        private void rdbPorHoras_CheckedChanged(object sender, EventArgs e)
        {
            this.gpbDH1.Enabled = this.rdbPorHoras.Checked;
            this.gpbDH2.Enabled = !this.rdbPorHoras.Checked;

            // Writes the choice straight to the item, so switching the radio changes Tipo without
            // touching the bound date and hour values.
            if (this.rdbPorHoras.Checked)
                this.Item.Tipo = QuabeLor.Business.Utilizadores.SaidasAutorizadas.SaidaAutorizadaTipos.Horas;
            else                
                this.Item.Tipo = QuabeLor.Business.Utilizadores.SaidasAutorizadas.SaidaAutorizadaTipos.Dias;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container owns every control built in InitializeComponent, so disposing it
            // releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lblUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.rdbPorDias = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.rdbPorHoras = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.gpbDH1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cdtHoraFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cdtHoraInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cdtData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.gpbDH2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cdtDataFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cdtDataInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.gpbDH1.SuspendLayout();
            this.gpbDH2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtObs);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.gpbDH2);
            this.panel1.Controls.Add(this.gpbDH1);
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(328, 316);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblUtilizador);
            this.cGroupBox1.Location = new System.Drawing.Point(10, 6);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(311, 42);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Utilizador";
            // 
            // lblUtilizador
            // 
            this.lblUtilizador.AutoSize = true;
            this.lblUtilizador.Location = new System.Drawing.Point(55, 17);
            this.lblUtilizador.Name = "lblUtilizador";
            this.lblUtilizador.Size = new System.Drawing.Size(13, 13);
            this.lblUtilizador.TabIndex = 0;
            this.lblUtilizador.Text = "_";
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.rdbPorDias);
            this.cGroupBox2.Controls.Add(this.rdbPorHoras);
            this.cGroupBox2.Location = new System.Drawing.Point(10, 54);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(311, 51);
            this.cGroupBox2.TabIndex = 1;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Tipo";
            // 
            // rdbPorDias
            // 
            this.rdbPorDias.AutoSize = true;
            this.rdbPorDias.Location = new System.Drawing.Point(189, 20);
            this.rdbPorDias.Name = "rdbPorDias";
            this.rdbPorDias.Size = new System.Drawing.Size(65, 17);
            this.rdbPorDias.TabIndex = 1;
            this.rdbPorDias.TabStop = true;
            this.rdbPorDias.Text = "Por Dias";
            this.rdbPorDias.UseVisualStyleBackColor = true;
            // 
            // rdbPorHoras
            // 
            this.rdbPorHoras.AutoSize = true;
            this.rdbPorHoras.Location = new System.Drawing.Point(27, 20);
            this.rdbPorHoras.Name = "rdbPorHoras";
            this.rdbPorHoras.Size = new System.Drawing.Size(72, 17);
            this.rdbPorHoras.TabIndex = 0;
            this.rdbPorHoras.TabStop = true;
            this.rdbPorHoras.Text = "Por Horas";
            this.rdbPorHoras.UseVisualStyleBackColor = true;
            this.rdbPorHoras.CheckedChanged += new System.EventHandler(this.rdbPorHoras_CheckedChanged);
            // 
            // gpbDH1
            // 
            this.gpbDH1.Controls.Add(this.cdtHoraFim);
            this.gpbDH1.Controls.Add(this.cdtHoraInicio);
            this.gpbDH1.Controls.Add(this.cLabel6);
            this.gpbDH1.Controls.Add(this.cLabel5);
            this.gpbDH1.Controls.Add(this.cdtData);
            this.gpbDH1.Controls.Add(this.cLabel2);
            this.gpbDH1.Location = new System.Drawing.Point(10, 111);
            this.gpbDH1.Name = "gpbDH1";
            this.gpbDH1.Size = new System.Drawing.Size(149, 100);
            this.gpbDH1.TabIndex = 2;
            this.gpbDH1.TabStop = false;
            this.gpbDH1.Text = "Data/Hora";
            // 
            // cdtHoraFim
            // 
            this.cdtHoraFim.CustomFormat = "HH:mm";
            this.cdtHoraFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtHoraFim.Location = new System.Drawing.Point(55, 71);
            this.cdtHoraFim.Name = "cdtHoraFim";
            this.cdtHoraFim.NullToToday = true;
            this.cdtHoraFim.ShowUpDown = true;
            this.cdtHoraFim.Size = new System.Drawing.Size(79, 20);
            this.cdtHoraFim.TabIndex = 5;
            // 
            // cdtHoraInicio
            // 
            this.cdtHoraInicio.CustomFormat = "HH:mm";
            this.cdtHoraInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtHoraInicio.Location = new System.Drawing.Point(55, 46);
            this.cdtHoraInicio.Name = "cdtHoraInicio";
            this.cdtHoraInicio.NullToToday = true;
            this.cdtHoraInicio.ShowUpDown = true;
            this.cdtHoraInicio.Size = new System.Drawing.Size(79, 20);
            this.cdtHoraInicio.TabIndex = 4;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(10, 77);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(23, 13);
            this.cLabel6.TabIndex = 3;
            this.cLabel6.Text = "Fim";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(10, 52);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(34, 13);
            this.cLabel5.TabIndex = 2;
            this.cLabel5.Text = "Início";
            // 
            // cdtData
            // 
            this.cdtData.CustomFormat = "dd-MM-yyyy";
            this.cdtData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtData.Location = new System.Drawing.Point(55, 21);
            this.cdtData.Name = "cdtData";
            this.cdtData.NullToToday = true;
            this.cdtData.Size = new System.Drawing.Size(79, 20);
            this.cdtData.TabIndex = 1;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(10, 23);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(30, 13);
            this.cLabel2.TabIndex = 0;
            this.cLabel2.Text = "Data";
            // 
            // gpbDH2
            // 
            this.gpbDH2.Controls.Add(this.cLabel3);
            this.gpbDH2.Controls.Add(this.cLabel4);
            this.gpbDH2.Controls.Add(this.cdtDataFim);
            this.gpbDH2.Controls.Add(this.cdtDataInicio);
            this.gpbDH2.Location = new System.Drawing.Point(172, 111);
            this.gpbDH2.Name = "gpbDH2";
            this.gpbDH2.Size = new System.Drawing.Size(149, 100);
            this.gpbDH2.TabIndex = 3;
            this.gpbDH2.TabStop = false;
            this.gpbDH2.Text = "Data";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(14, 65);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(23, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Fim";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(14, 23);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(34, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Início";
            // 
            // cdtDataFim
            // 
            this.cdtDataFim.CustomFormat = "dd-MM-yyyy";
            this.cdtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtDataFim.Location = new System.Drawing.Point(56, 61);
            this.cdtDataFim.Name = "cdtDataFim";
            this.cdtDataFim.NullToToday = true;
            this.cdtDataFim.Size = new System.Drawing.Size(79, 20);
            this.cdtDataFim.TabIndex = 2;
            // 
            // cdtDataInicio
            // 
            this.cdtDataInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtDataInicio.Location = new System.Drawing.Point(56, 21);
            this.cdtDataInicio.Name = "cdtDataInicio";
            this.cdtDataInicio.NullToToday = true;
            this.cdtDataInicio.Size = new System.Drawing.Size(79, 20);
            this.cdtDataInicio.TabIndex = 3;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(10, 218);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(70, 13);
            this.cLabel1.TabIndex = 4;
            this.cLabel1.Text = "Observações";
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(13, 235);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.OnlyNumbers = false;
            this.txtObs.Size = new System.Drawing.Size(308, 78);
            this.txtObs.TabIndex = 5;
            // 
            // ivSaidaAutorizada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivSaidaAutorizada";
            this.Size = new System.Drawing.Size(338, 406);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.gpbDH1.ResumeLayout(false);
            this.gpbDH1.PerformLayout();
            this.gpbDH2.ResumeLayout(false);
            this.gpbDH2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblUtilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rdbPorDias;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rdbPorHoras;
        /// <summary>
        /// gpbDH1 holds the single date with start and end hours, and gpbDH2 holds the start and
        /// end dates; the radio buttons enable exactly one of them.
        /// </summary>
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gpbDH2;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gpbDH1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtObs;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtData;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtDataFim;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtDataInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtHoraFim;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtHoraInicio;
    }
}
