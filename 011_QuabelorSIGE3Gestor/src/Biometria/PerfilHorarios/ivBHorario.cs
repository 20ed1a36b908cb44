/*
 * Edits one BHorario. Two time pickers with up-down spinners hold its start and end hours, and a
 * group box shows the name of its CodificacaoHoraria in a label. The constructor builds the
 * controls, then overwrites the designer texts with localized resources. DataBind binds the
 * pickers to HoraInicio and HoraFim and fills the label.
 */
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Biometria;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilHorarios
{
    public class ivBHorario : ItemViewer
    {
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private MioLabel lbNome;
        private MioLabel mioLabel2;
        private MioDateTimePicker dpFim;
        private MioLabel mioLabel7;
        private MioDateTimePicker dpInicio;
        private System.ComponentModel.IContainer components = null;
        public ivBHorario()
        {
            InitializeComponent();
            this.Title = MioResources.Horario;
            this.Icon = QuabeLor.Resources.Properties.Resources.Horario;
            this.mioGroupBox1.Text = MioResources.GrupoHorario;
            this.mioLabel2.Text = MioResources.Fim + ":";
            this.mioLabel7.Text = MioResources.Inicio + ":";
        }

        public BHorario Item
        {
            // Yields null when the base item is not a BHorario.
            get { return base.Item as BHorario; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.dpInicio.DataBind(this.Item, "HoraInicio");
            this.dpFim.DataBind(this.Item, "HoraFim");
            // The group label is set only when both the item and its CodificacaoHoraria exist;
            // otherwise lbNome keeps whatever text it already had.
            if (Item != null && Item.CodificacaoHoraria != null)
            {
                lbNome.Text = Item.CodificacaoHoraria.Nome;
            }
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
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lbNome = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.dpFim = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.dpInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.panel1.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mioLabel2);
            this.panel1.Controls.Add(this.dpFim);
            this.panel1.Controls.Add(this.mioLabel7);
            this.panel1.Controls.Add(this.dpInicio);
            this.panel1.Controls.Add(this.mioGroupBox1);
            this.panel1.Size = new System.Drawing.Size(309, 138);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lbNome);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(14, 12);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(284, 41);
            this.mioGroupBox1.TabIndex = 12;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Grupo Horário";
            // 
            // lbNome
            // 
            this.lbNome.AutoEllipsis = true;
            this.lbNome.DoNotTranslate = false;
            this.lbNome.IsTranslated = false;
            this.lbNome.Location = new System.Drawing.Point(38, 19);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(205, 13);
            this.lbNome.TabIndex = 1;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(48, 100);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(26, 13);
            this.mioLabel2.TabIndex = 26;
            this.mioLabel2.Text = "Fim:";
            // 
            // dpFim
            // 
            this.dpFim.CustomFormat = "HH:mm:ss";
            this.dpFim.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dpFim.Location = new System.Drawing.Point(142, 96);
            this.dpFim.Name = "dpFim";
            this.dpFim.ShowUpDown = true;
            this.dpFim.Size = new System.Drawing.Size(99, 20);
            this.dpFim.TabIndex = 25;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(48, 74);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(35, 13);
            this.mioLabel7.TabIndex = 24;
            this.mioLabel7.Text = "Início:";
            // 
            // dpInicio
            // 
            this.dpInicio.CustomFormat = "HH:mm:ss";
            this.dpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dpInicio.Location = new System.Drawing.Point(142, 70);
            this.dpInicio.Name = "dpInicio";
            this.dpInicio.ShowUpDown = true;
            this.dpInicio.Size = new System.Drawing.Size(99, 20);
            this.dpInicio.TabIndex = 23;
            // 
            // ivBHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBHorario";
            this.Size = new System.Drawing.Size(319, 228);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
