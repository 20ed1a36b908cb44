using System;
using QuabeLor.Sige3.Business;
using BBusiness = QuabeLor.Business;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilFeriados
{
    public class ivBFeriado : QuabeLor.Forms.NewForms.ItemViewer
    {
        private System.ComponentModel.IContainer components = null;

        public ivBFeriado()
        {
            InitializeComponent();
            Title = Strings.MioResources.Feriado;
            Icon = QuabeLor.Resources.Properties.Resources.icon_aniversario;
            mioLabel2.Text = Strings.MioResources.Dia + ":";
            mioLabel1.Text = Strings.MioResources.Mes + ":";
        }

        public BBusiness.Biometria.BFeriado Item
        {
            get { return base.Item as BBusiness.Biometria.BFeriado; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            int dia = Item.Dia;
            nudMes.Value = Item.Mes;
            nudDia.Value = dia;
        }
        #region Component Designer generated code

        private QuabeLor.Forms.Common.MioNumericUpDown nudDia;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioNumericUpDown nudMes;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;

        private void nudMes_ValueChanged(object sender, EventArgs e)
        {
            Item.Mes = (int)nudMes.Value;
            if (DateTime.DaysInMonth(Sige3AppBase.Now.Year, Item.Mes) >= (int)nudDia.Value) Item.Dia = (int)nudDia.Value;
            else nudDia.Value = DateTime.DaysInMonth(Sige3AppBase.Now.Year, Item.Mes);
        }

        private void nudDia_ValueChanged(object sender, EventArgs e)
        {
            Item.Mes = (int)nudMes.Value;
            if (DateTime.DaysInMonth(Sige3AppBase.Now.Year, Item.Mes) >= (int)nudDia.Value) Item.Dia = (int)nudDia.Value;
            else nudDia.Value = Item.Dia;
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
            this.nudDia = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.nudMes = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMes)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nudDia);
            this.panel1.Controls.Add(this.mioLabel2);
            this.panel1.Controls.Add(this.nudMes);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(270, 109);
            // 
            // nudDia
            // 
            this.nudDia.Location = new System.Drawing.Point(131, 56);
            this.nudDia.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudDia.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDia.Name = "nudDia";
            this.nudDia.Size = new System.Drawing.Size(43, 20);
            this.nudDia.TabIndex = 8;
            this.nudDia.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDia.ValueChanged += new System.EventHandler(this.nudDia_ValueChanged);
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(72, 58);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(26, 13);
            this.mioLabel2.TabIndex = 7;
            this.mioLabel2.Text = "Dia:";
            // 
            // nudMes
            // 
            this.nudMes.Location = new System.Drawing.Point(131, 25);
            this.nudMes.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudMes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMes.Name = "nudMes";
            this.nudMes.Size = new System.Drawing.Size(43, 20);
            this.nudMes.TabIndex = 6;
            this.nudMes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMes.ValueChanged += new System.EventHandler(this.nudMes_ValueChanged);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(72, 27);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(30, 13);
            this.mioLabel1.TabIndex = 5;
            this.mioLabel1.Text = "Mês:";
            // 
            // ivBFeriado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBFeriado";
            this.Size = new System.Drawing.Size(280, 199);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
    }
}
