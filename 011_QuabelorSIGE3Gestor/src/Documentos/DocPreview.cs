/*
 * A window that fills its client area with a docked print preview control. Its constructor builds
 * the layout and then sets a localized caption.
 */
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Documentos
{
    public class DocPreview : Form
    {
        public DocPreview()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the resource string replaces the fixed
            // Portuguese caption the designer code set.
            Text = QuabeLor.Strings.MioResources.VisualizacaoDocumento;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private PrintPreviewControl printPreviewControl1;
       

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocPreview));
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.SuspendLayout();
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Location = new System.Drawing.Point(0, 0);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(976, 953);
            this.printPreviewControl1.TabIndex = 0;
            // 
            // DocPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 953);
            this.Controls.Add(this.printPreviewControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocPreview";
            this.Text = "Visualização de Documento";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
