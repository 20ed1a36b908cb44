/*
 * Provides a Windows Forms item viewer for editing an Agendas schedule record. The schedule holds
 * a processing time, an optional end time, and either a day of the month or a set of weekday
 * checkboxes. The constructor builds the controls and then replaces their designer texts with
 * resource strings. DataBind ties each control to a record property and shows the end-time picker
 * only for one schedule type. DataBind and the Mensal checkbox handler keep exactly one of the two
 * day groups enabled.
 */
namespace QuabeLor.SIGE3.Gestor.Agenda
{
    using QuabeLor.Business.Agenda;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Security;
    using QuabeLor.SIGE3.Gestor.Agenda;
    using QuabeLor.Strings;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    
    public class ivAgenda : ItemViewer
    {
        
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gpbMensal;
        
        /// <summary>
        /// Day of the month for monthly schedules; the designer limits it to 1–28.
        /// </summary>
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudDia;
        
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSeg;
        
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkTer;
        
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQua;
        
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQui;
        
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSex;
        
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSab;
        
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkDom;
        
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkMensal;
        
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtHora;
        
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gpbDias;
        
        /// <summary>
        /// End-time picker, shown only beside its "às" label for LumpsumConcentradora schedules.
        /// </summary>
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtHoraF;
        
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        
        private System.ComponentModel.IContainer components = null;
        
        public ivAgenda()
        {
            // Must run first, because the lines below set texts on controls that it creates.
            this.InitializeComponent();
            this.Title = MioResources.Agenda;
            this.Action = SecurityNS.Securities.ComprasVendasCarregamentos.POS.QuiosqueVDAgenda;
            this.cLabel1.Text = MioResources.HoraProcessamento;
            this.chkMensal.Text = MioResources.Mensal;
            this.chkDom.Text = MioResources.AbrvDom;
            this.chkSab.Text = MioResources.AbrvSab;
            this.chkSex.Text = MioResources.AbrvSex;
            this.chkQui.Text = MioResources.AbrvQui;
            this.chkQua.Text = MioResources.AbrvQua;
            this.chkTer.Text = MioResources.AbrvTer;
            this.chkSeg.Text = MioResources.AbrvSeg;
            this.cLabel2.Text = MioResources.Dia;
            this.cLabel3.Text = MioResources.As;
        }
        
        /// <summary>
        /// Typed view of base.Item; the `as` cast yields null when the item is not an Agendas.
        /// </summary>
        public Agendas Item
        {
            get
            {
                return base.Item as Agendas;
            }
            set
            {
                base.Item = value;
            }
        }
        
        protected override void DataBind()
        {
            base.DataBind();
            // An ID of 0 marks a record not yet stored, so InsertTemp runs on it before any
            // control is bound.
            if ((this.Item.ID == 0))
            {
                this.Item.InsertTemp();
            }
            this.chkMensal.Bind(this.Item, "Mensal");
            this.chkSeg.Bind(this.Item, "Seg");
            this.chkTer.Bind(this.Item, "Ter");
            this.chkQua.Bind(this.Item, "Qua");
            this.chkQui.Bind(this.Item, "Qui");
            this.chkSex.Bind(this.Item, "Sex");
            this.chkSab.Bind(this.Item, "Sab");
            this.chkDom.Bind(this.Item, "Dom");
            this.nudDia.Bind(this.Item, "Dia");
            this.cdtHora.Bind(this.Item, "HoraLeitura");
            this.cdtHoraF.Bind(this.Item, "HoraLeituraF");
            // The label and end-time picker are shown for LumpsumConcentradora and hidden for
            // every other Tipo.
            if ((AgendaTipos.LumpsumConcentradora == this.Item.Tipo))
            {
                this.cLabel3.Visible = true;
                this.cdtHoraF.Visible = true;
            }
            else
            {
                this.cLabel3.Visible = false;
                this.cdtHoraF.Visible = false;
            }
            this.gpbMensal.Enabled = this.chkMensal.Checked;
            // This equals !Checked, so the groups alternate: a checked Mensal enables gpbMensal
            // and disables gpbDias.
            this.gpbDias.Enabled = ((this.chkMensal.Checked == false) 
                        == true);
        }
        
        /// <summary>
        /// Repeats the group toggling from DataBind and writes Mensal to the item through a
        /// tblAgenda cast.
        /// </summary>
        private void chkMensal_CheckedChanged(object sender, System.EventArgs e)
        {
            this.gpbMensal.Enabled = this.chkMensal.Checked;
            this.gpbDias.Enabled = ((this.chkMensal.Checked == false) 
                        == true);
            ((tblAgenda)(this.Item)).Mensal = this.chkMensal.Checked;
        }
        
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not from a
            // finalizer.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates all controls and wires chkMensal's CheckedChanged handler. It also sets both
        /// time pickers to an HH:mm up-down format.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkMensal = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkDom = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSab = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.gpbMensal = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.nudDia = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.gpbDias = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cdtHora = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cdtHoraF = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.panel1.SuspendLayout();
            this.gpbMensal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDia)).BeginInit();
            this.gpbDias.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cdtHoraF);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cdtHora);
            this.panel1.Controls.Add(this.gpbDias);
            this.panel1.Controls.Add(this.gpbMensal);
            this.panel1.Controls.Add(this.chkMensal);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(392, 147);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(21, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(121, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Hora de Processamento";
            // 
            // chkMensal
            // 
            this.chkMensal.AutoSize = true;
            this.chkMensal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMensal.Location = new System.Drawing.Point(24, 63);
            this.chkMensal.Name = "chkMensal";
            this.chkMensal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMensal.Size = new System.Drawing.Size(60, 17);
            this.chkMensal.TabIndex = 1;
            this.chkMensal.Text = "Mensal";
            this.chkMensal.UseVisualStyleBackColor = true;
            this.chkMensal.CheckedChanged += new System.EventHandler(this.chkMensal_CheckedChanged);
            // 
            // chkDom
            // 
            this.chkDom.AutoSize = true;
            this.chkDom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDom.Location = new System.Drawing.Point(311, 17);
            this.chkDom.Name = "chkDom";
            this.chkDom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDom.Size = new System.Drawing.Size(48, 17);
            this.chkDom.TabIndex = 2;
            this.chkDom.Text = "Dom";
            this.chkDom.UseVisualStyleBackColor = true;
            // 
            // chkSab
            // 
            this.chkSab.AutoSize = true;
            this.chkSab.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSab.Location = new System.Drawing.Point(260, 17);
            this.chkSab.Name = "chkSab";
            this.chkSab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSab.Size = new System.Drawing.Size(45, 17);
            this.chkSab.TabIndex = 3;
            this.chkSab.Text = "Sab";
            this.chkSab.UseVisualStyleBackColor = true;
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSex.Location = new System.Drawing.Point(210, 17);
            this.chkSex.Name = "chkSex";
            this.chkSex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSex.Size = new System.Drawing.Size(44, 17);
            this.chkSex.TabIndex = 4;
            this.chkSex.Text = "Sex";
            this.chkSex.UseVisualStyleBackColor = true;
            // 
            // chkQui
            // 
            this.chkQui.AutoSize = true;
            this.chkQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQui.Location = new System.Drawing.Point(162, 17);
            this.chkQui.Name = "chkQui";
            this.chkQui.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQui.Size = new System.Drawing.Size(42, 17);
            this.chkQui.TabIndex = 5;
            this.chkQui.Text = "Qui";
            this.chkQui.UseVisualStyleBackColor = true;
            // 
            // chkQua
            // 
            this.chkQua.AutoSize = true;
            this.chkQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQua.Location = new System.Drawing.Point(110, 17);
            this.chkQua.Name = "chkQua";
            this.chkQua.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQua.Size = new System.Drawing.Size(46, 17);
            this.chkQua.TabIndex = 6;
            this.chkQua.Text = "Qua";
            this.chkQua.UseVisualStyleBackColor = true;
            // 
            // chkTer
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTer.Location = new System.Drawing.Point(62, 17);
            this.chkTer.Name = "chkTer";
            this.chkTer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTer.Size = new System.Drawing.Size(42, 17);
            this.chkTer.TabIndex = 7;
            this.chkTer.Text = "Ter";
            this.chkTer.UseVisualStyleBackColor = true;
            // 
            // chkSeg
            // 
            this.chkSeg.AutoSize = true;
            this.chkSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeg.Location = new System.Drawing.Point(11, 17);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSeg.Size = new System.Drawing.Size(45, 17);
            this.chkSeg.TabIndex = 8;
            this.chkSeg.Text = "Seg";
            this.chkSeg.UseVisualStyleBackColor = true;
            // 
            // gpbMensal
            // 
            this.gpbMensal.Controls.Add(this.nudDia);
            this.gpbMensal.Controls.Add(this.cLabel2);
            this.gpbMensal.Location = new System.Drawing.Point(83, 46);
            this.gpbMensal.Name = "gpbMensal";
            this.gpbMensal.Size = new System.Drawing.Size(94, 44);
            this.gpbMensal.TabIndex = 9;
            this.gpbMensal.TabStop = false;
            // 
            // nudDia
            // 
            this.nudDia.Location = new System.Drawing.Point(37, 14);
            this.nudDia.Maximum = new decimal(new int[] {
                        28,
                        0,
                        0,
                        0});
            this.nudDia.Minimum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.nudDia.Name = "nudDia";
            this.nudDia.ShowMoney = false;
            this.nudDia.Size = new System.Drawing.Size(51, 20);
            this.nudDia.TabIndex = 1;
            this.nudDia.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(8, 18);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(23, 13);
            this.cLabel2.TabIndex = 0;
            this.cLabel2.Text = "Dia";
            // 
            // gpbDias
            // 
            this.gpbDias.Controls.Add(this.chkSeg);
            this.gpbDias.Controls.Add(this.chkTer);
            this.gpbDias.Controls.Add(this.chkDom);
            this.gpbDias.Controls.Add(this.chkSab);
            this.gpbDias.Controls.Add(this.chkSex);
            this.gpbDias.Controls.Add(this.chkQui);
            this.gpbDias.Controls.Add(this.chkQua);
            this.gpbDias.Location = new System.Drawing.Point(13, 96);
            this.gpbDias.Name = "gpbDias";
            this.gpbDias.Size = new System.Drawing.Size(368, 45);
            this.gpbDias.TabIndex = 10;
            this.gpbDias.TabStop = false;
            // 
            // cdtHora
            // 
            this.cdtHora.CustomFormat = "HH:mm";
            this.cdtHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtHora.Location = new System.Drawing.Point(151, 15);
            this.cdtHora.Name = "cdtHora";
            this.cdtHora.NullToToday = true;
            this.cdtHora.ShowUpDown = true;
            this.cdtHora.Size = new System.Drawing.Size(58, 20);
            this.cdtHora.TabIndex = 11;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(220, 18);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(18, 13);
            this.cLabel3.TabIndex = 12;
            this.cLabel3.Text = "às";
            // 
            // cdtHoraF
            // 
            this.cdtHoraF.CustomFormat = "HH:mm";
            this.cdtHoraF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtHoraF.Location = new System.Drawing.Point(246, 15);
            this.cdtHoraF.Name = "cdtHoraF";
            this.cdtHoraF.NullToToday = true;
            this.cdtHoraF.ShowUpDown = true;
            this.cdtHoraF.Size = new System.Drawing.Size(59, 20);
            this.cdtHoraF.TabIndex = 13;
            // 
            // ivAgenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAgenda";
            this.Size = new System.Drawing.Size(402, 237);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbMensal.ResumeLayout(false);
            this.gpbMensal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDia)).EndInit();
            this.gpbDias.ResumeLayout(false);
            this.gpbDias.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
