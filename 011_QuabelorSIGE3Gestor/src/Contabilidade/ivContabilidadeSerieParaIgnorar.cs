using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Contabilidade
{
    using Business;
    using Business.ContabilidadeSerieParaIgnorars;
    using SecurityNS;

    /// <summary>
    /// Edits a single ContabilidadeSerieParaIgnorar record, where the user picks which document
    /// series to ignore.
    /// </summary>
    public class ivContabilidadeSerieParaIgnorar : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbSerie;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The user needs the ProcessContabConfig permission to open this viewer, the same one the
        /// configuration list requires.
        /// </summary>
        public ivContabilidadeSerieParaIgnorar()
        {
            this.InitializeComponent();
            this.Action = Securities.Financeiro.Processamentos.ProcessContabConfig;
            this.Title = Strings.MioResources.Serie_para_ignorar;
            this.cLabel1.Text = Strings.MioResources.Serie;
        }

        /// <summary>
        /// The "as" cast yields null when the base item is not a ContabilidadeSerieParaIgnorar,
        /// rather than throwing.
        /// </summary>
        public ContabilidadeSerieParaIgnorar Item
        { get { return base.Item as ContabilidadeSerieParaIgnorar; } set { base.Item = value; } }

        protected override void DataBind()
        {
            base.DataBind();
            // Runs after base.DataBind so Item is in place; the combo lists TipoDocumentoSerieList
            // entries by NomeResumido and writes the chosen one into Item's refTipoDocumentoSerie,
            // and CanHaveNull false in the designer means an empty choice is not offered.
            this.cmbSerie.Bind<Business.Documentos.Tipos.TipoDocumentoSerieList>(Item, "refTipoDocumentoSerie", "NomeResumido");
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbSerie = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbSerie);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(278, 63);
            // 
            // cmbSerie
            // 
            this.cmbSerie.CanHaveNull = false;
            this.cmbSerie.FormattingEnabled = true;
            this.cmbSerie.Location = new System.Drawing.Point(66, 23);
            this.cmbSerie.Name = "cmbSerie";
            this.cmbSerie.Size = new System.Drawing.Size(190, 21);
            this.cmbSerie.TabIndex = 0;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(20, 31);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(31, 13);
            this.cLabel1.TabIndex = 9;
            this.cLabel1.Text = "Série";
            // 
            // ivContabilidadeSerieParaIgnorar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivContabilidadeSerieParaIgnorar";
            this.Size = new System.Drawing.Size(288, 153);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
