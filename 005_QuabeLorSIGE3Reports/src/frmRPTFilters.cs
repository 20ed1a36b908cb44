/*
 * Modal dialog that hosts report filters. Run creates the form, translates the title and builds an
 * RPTFilters around the form for the requested types. It stores that object in a static field
 * before showing the dialog, so callers read the choices through Filters once Run returns.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Regional;

namespace QuabeLor.SIGE3.Reports
{
    public class frmRPTFilters : Form
    {
        /// <summary>
        /// Static, so it keeps the filters of the most recent Run after that dialog closes.
        /// </summary>
        private static RPTFilters _filters;
        private QuabeLor.Forms.Containers.CalteviaGroupBox calteviaGroupBox2;
        private QuabeLor.Forms.Common.CalteviaBotao botOK;
        private QuabeLor.Forms.Common.CalteviaBotao calteviaBotao2;
        private System.ComponentModel.IContainer components = null;

        public frmRPTFilters()
        {
            InitializeComponent();
        }

        public static RPTFilters Filters
        {
            get { return frmRPTFilters._filters; }
        }

        public static DialogResult Run(string title, RPTFilterTypes filterTypes)
        {
            frmRPTFilters frm = new frmRPTFilters();
            frm.Text = Translator.Translate(title);
            RPTFilters filters = new RPTFilters(frm, filterTypes);

            frmRPTFilters._filters = filters;
            
            // The OK and Cancel buttons set DialogResult in the designer code, so either one
            // closes the dialog and its result is returned here.
            return frm.ShowDialog();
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRPTFilters));
            this.calteviaGroupBox2 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.botOK = new QuabeLor.Forms.Common.CalteviaBotao();
            this.calteviaBotao2 = new QuabeLor.Forms.Common.CalteviaBotao();
            this.calteviaGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // calteviaGroupBox2
            // 
            this.calteviaGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calteviaGroupBox2.Controls.Add(this.botOK);
            this.calteviaGroupBox2.Controls.Add(this.calteviaBotao2);
            this.calteviaGroupBox2.Location = new System.Drawing.Point(7, 211);
            this.calteviaGroupBox2.Name = "calteviaGroupBox2";
            this.calteviaGroupBox2.Size = new System.Drawing.Size(503, 46);
            this.calteviaGroupBox2.TabIndex = 2;
            this.calteviaGroupBox2.TabStop = false;
            // 
            // botOK
            // 
            this.botOK.CommandKey = "";
            this.botOK.DefaultButton = false;
            this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOK.Enabled2 = true;
            this.botOK.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Imagem;
            this.botOK.Icone = ((System.Drawing.Icon)(resources.GetObject("botOK.Icone")));
            this.botOK.IconKey = null;
            this.botOK.Image = null;
            this.botOK.IsTranslated = false;
            this.botOK.Location = new System.Drawing.Point(340, 12);
            this.botOK.Name = "botOK";
            this.botOK.ShortcutText = "";
            this.botOK.ShowShortcut = false;
            this.botOK.Size = new System.Drawing.Size(75, 28);
            this.botOK.TabIndex = 0;
            this.botOK.Text = "Ok";
            this.botOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOK.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Gravar;
            this.botOK.UseVisualStyleBackColor = true;
            // 
            // calteviaBotao2
            // 
            this.calteviaBotao2.CommandKey = "";
            this.calteviaBotao2.DefaultButton = false;
            this.calteviaBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.calteviaBotao2.Enabled2 = true;
            this.calteviaBotao2.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Imagem;
            this.calteviaBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("calteviaBotao2.Icone")));
            this.calteviaBotao2.IconKey = null;
            this.calteviaBotao2.Image = null;
            this.calteviaBotao2.IsTranslated = false;
            this.calteviaBotao2.Location = new System.Drawing.Point(421, 12);
            this.calteviaBotao2.Name = "calteviaBotao2";
            this.calteviaBotao2.ShortcutText = "";
            this.calteviaBotao2.ShowShortcut = false;
            this.calteviaBotao2.Size = new System.Drawing.Size(75, 28);
            this.calteviaBotao2.TabIndex = 1;
            this.calteviaBotao2.Text = "Cancelar";
            this.calteviaBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.calteviaBotao2.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Cancelar;
            this.calteviaBotao2.UseVisualStyleBackColor = true;
            // 
            // frmRPTFilters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 263);
            this.ControlBox = false;
            this.Controls.Add(this.calteviaGroupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmRPTFilters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reports - Filtros";
            this.calteviaGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
