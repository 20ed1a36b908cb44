/*
 * Edits the activity renewal and enrolment windows stored on an AnoLectivo, using four date
 * pickers inside the ItemViewer frame. A caller opens it through the static Show, which hands the
 * year to ItemViewer.ShowForm. DataBind then binds each picker by name to its start or end
 * property. Four ValueChanged handlers also copy a picker's value straight onto Item.
 */
#region USING

using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Strings;

#endregion USING

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class ivActividadeConfiguracao : QuabeLor.Forms.NewForms.ItemViewer
    {
        #region PROPERTIES

        public QuabeLor.Business.NotasFaltas.AnoLectivo Item
        {
            get
            {
                // Returns null when the base holds something other than an AnoLectivo, and the
                // handlers below would then throw on access.
                return base.Item as QuabeLor.Business.NotasFaltas.AnoLectivo;
            }
            set
            {
                base.Item = value;
            }
        }

        #endregion PROPERTIES

        #region METHODS

        public ivActividadeConfiguracao()
        {
            // Creates the labels and pickers, so it has to run before the captions are assigned.
            InitializeComponent();

            this.Title = CalteviaResources.ConfiguracaoAtividades;
            this.Icon = QuabeLor.Resources.Properties.Resources.icon_configurar;

            this.Action = SecurityNS.Securities.Utilizadores.Actividades.ActividadesConfiguracao;

            // Resource captions overwrite the designer's literal texts. Labels 1 to 4 map, in
            // top-to-bottom order, to renewal start, renewal end, enrolment start and enrolment
            // end.
            this.cLabel1.Text = CalteviaResources.InicioRenovacao;
            this.cLabel2.Text = CalteviaResources.FimRenovacao;
            this.cLabel3.Text = CalteviaResources.InicioInscricao;
            this.cLabel4.Text = CalteviaResources.FimInscricao;
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.dtInicioRenovacao.Bind(this.Item, "RenovacaoActividadeInicio");
            this.dtFimRenovacao.Bind(this.Item, "RenovacaoActividadeFim");

            // These strings must match AnoLectivo's property names exactly as spelled, Incricao
            // included, because a rename is not caught by the compiler.
            this.dtInicioInscricao.Bind(this.Item, "IncricaoActividadeInicio");
            this.dtFimInscricao.Bind(this.Item, "IncricaoActividadeFim");
        }

        public static DialogResult Show(AnoLectivo anoLectivo)
        {
            // The generic call picks this viewer type and returns the dialog result of showing it
            // with the given year.
            return QuabeLor.Forms.NewForms.ItemViewer.ShowForm<ivActividadeConfiguracao>(anoLectivo);
        }

        private void dtInicioRenovacao_ValueChanged(object sender, EventArgs e)
        {
            // Writes the picker's Value through Item with no null check, so Item must already be
            // set.
            this.Item.RenovacaoActividadeInicio = this.dtInicioRenovacao.Value;
        }

        private void dtFimRenovacao_ValueChanged(object sender, EventArgs e)
        {
            this.Item.RenovacaoActividadeFim = this.dtFimRenovacao.Value;
        }

        private void dtInicioInscricao_ValueChanged(object sender, EventArgs e)
        {
            this.Item.IncricaoActividadeInicio = this.dtInicioInscricao.Value;
        }

        private void dtFimInscricao_ValueChanged(object sender, EventArgs e)
        {
            this.Item.IncricaoActividadeFim = this.dtFimInscricao.Value;
        }

        #endregion METHODS

        #region DESIGNER

        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtInicioRenovacao = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtFimRenovacao = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtFimInscricao = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtInicioInscricao = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.dtFimInscricao);
            this.panel1.Controls.Add(this.dtInicioInscricao);
            this.panel1.Controls.Add(this.dtFimRenovacao);
            this.panel1.Controls.Add(this.dtInicioRenovacao);
            this.panel1.Size = new System.Drawing.Size(280, 165);
            this.dtInicioRenovacao.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtInicioRenovacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicioRenovacao.Location = new System.Drawing.Point(152, 22);
            this.dtInicioRenovacao.Name = "dtInicioRenovacao";
            this.dtInicioRenovacao.NullToToday = true;
            this.dtInicioRenovacao.Size = new System.Drawing.Size(97, 20);
            this.dtInicioRenovacao.TabIndex = 0;
            this.dtFimRenovacao.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtFimRenovacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFimRenovacao.Location = new System.Drawing.Point(152, 58);
            this.dtFimRenovacao.Name = "dtFimRenovacao";
            this.dtFimRenovacao.NullToToday = true;
            this.dtFimRenovacao.Size = new System.Drawing.Size(97, 20);
            this.dtFimRenovacao.TabIndex = 1;
            this.dtFimInscricao.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtFimInscricao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFimInscricao.Location = new System.Drawing.Point(152, 129);
            this.dtFimInscricao.Name = "dtFimInscricao";
            this.dtFimInscricao.NullToToday = true;
            this.dtFimInscricao.Size = new System.Drawing.Size(97, 20);
            this.dtFimInscricao.TabIndex = 3;
            this.dtInicioInscricao.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtInicioInscricao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicioInscricao.Location = new System.Drawing.Point(152, 93);
            this.dtInicioInscricao.Name = "dtInicioInscricao";
            this.dtInicioInscricao.NullToToday = true;
            this.dtInicioInscricao.Size = new System.Drawing.Size(97, 20);
            this.dtInicioInscricao.TabIndex = 2;
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(18, 27);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(103, 13);
            this.cLabel1.TabIndex = 4;
            this.cLabel1.Text = "Início da renovação";
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(18, 64);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(92, 13);
            this.cLabel2.TabIndex = 5;
            this.cLabel2.Text = "Fim da renovação";
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(18, 99);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(94, 13);
            this.cLabel3.TabIndex = 6;
            this.cLabel3.Text = "Início de inscrição";
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(18, 135);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(83, 13);
            this.cLabel4.TabIndex = 7;
            this.cLabel4.Text = "Fim de inscrição";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Name = "ivActividadeConfiguracao";
            base.Size = new System.Drawing.Size(290, 255);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Pickers run top to bottom with TabIndex 0 to 3 in the same order, and the labels take 4
        /// to 7, so tabbing visits every date before any caption.
        /// </summary>
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtFimRenovacao;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtInicioRenovacao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtFimInscricao;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtInicioInscricao;

        #endregion DESIGNER
    }
}
