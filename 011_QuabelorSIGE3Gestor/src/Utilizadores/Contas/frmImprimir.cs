/*
 * Shows a modal dialog that lists the installed printers next to a check box, and turns the user's
 * choice into an ImprimirGestorResult. Run builds the form and fills the combo before showing it.
 * Once the dialog closes, Run reads the check box and the combo text back. The result class
 * carries a printer name and one of three outcomes.
 */
using System.Windows.Forms;
using System.ComponentModel;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using System.Drawing.Printing;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Contas {
    using Resources = QuabeLor.Resources.Resources;
    public class frmImprimir : FormBase {
        /// <summary>
        /// Each Run call sets this to the newly built form, and Run reads the controls through it
        /// after ShowDialog returns.
        /// </summary>
        private static frmImprimir form;
        private MioGroupBox mioGroupBox2;
        private MioBotao botOK;
        private MioBotao mioBotao1;
        private MioComboBox cbImpressora;
        private IContainer components = null;
        private MioCheckBox chkImprimirTicket;

        public frmImprimir() {
            InitializeComponent();

            this.InitButtons();
            this.botOK.Text = MioResources.Confirmar;
            this.mioBotao1.Text = MioResources.Cancel;
            this.cbImpressora.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            this.chkImprimirTicket.Text = MioResources.ImprimirA4;

            this.Text = MioResources.Imprimir;
        }

        private void InitButtons() {
            this.botOK.Icone = Resources.GetIcon("Ok");
            this.mioBotao1.Icone = Resources.GetIcon("Cancel");
        }

        /// <summary>
        /// Any close other than OK, including the Cancel button, yields Cancel with no printer
        /// name. When the check box is ticked, as it is by default, the outcome is A4, otherwise
        /// Ticket; both carry the combo's text as the printer name.
        /// </summary>
        public static ImprimirGestorResult Run() {
            form = new frmImprimir();
            form.InitCombo();
            if (form.ShowDialog() != DialogResult.OK)
                return new ImprimirGestorResult(ImprimirGestorResult.Results.Cancel);

            if (form.chkImprimirTicket.Checked)
                return new ImprimirGestorResult(ImprimirGestorResult.Results.A4,form.cbImpressora.Text);

            return new ImprimirGestorResult(ImprimirGestorResult.Results.Ticket, form.cbImpressora.Text);
        }

        /// <summary>
        /// The combo is a drop-down list, so the user can only pick one of these names. With at
        /// least one printer the first item is preselected; with none, nothing is selected.
        /// </summary>
        private void InitCombo() {
            this.cbImpressora.Items.Clear();
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++) {
                this.cbImpressora.Items.Add(PrinterSettings.InstalledPrinters[i]);
            }
            if (this.cbImpressora.Items.Count > 0)
                this.cbImpressora.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOK = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.cbImpressora = new QuabeLor.Forms.Common.MioComboBox();
            this.chkImprimirTicket = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOK);
            this.mioGroupBox2.Controls.Add(this.mioBotao1);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(10, 80);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(313, 46);
            this.mioGroupBox2.TabIndex = 2;
            this.mioGroupBox2.TabStop = false;
            // 
            // botOK
            // 
            this.botOK.CommandKey = "";
            this.botOK.DefaultButton = true;
            this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOK.Enabled2 = true;
            this.botOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.PalavraEImagem;
            this.botOK.Icone = null;
            this.botOK.IconKey = null;
            this.botOK.Image = null;
            this.botOK.IsTranslated = false;
            this.botOK.Location = new System.Drawing.Point(146, 12);
            this.botOK.Name = "botOK";
            this.botOK.ShortcutText = "";
            this.botOK.ShowShortcut = false;
            this.botOK.Size = new System.Drawing.Size(80, 28);
            this.botOK.TabIndex = 0;
            this.botOK.Text = "Confirmar";
            this.botOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Guardar;
            this.botOK.UseVisualStyleBackColor = true;
            // 
            // mioBotao1
            // 
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.PalavraEImagem;
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(232, 12);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 28);
            this.mioBotao1.TabIndex = 1;
            this.mioBotao1.Text = "Cancelar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // cbImpressora
            // 
            this.cbImpressora.AutoSort = true;
            this.cbImpressora.DoNotTranslate = true;
            this.cbImpressora.DoNotTranslateEnums = false;
            this.cbImpressora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImpressora.FormattingEnabled = true;
            this.cbImpressora.IsTranslated = false;
            this.cbImpressora.Location = new System.Drawing.Point(12, 21);
            this.cbImpressora.Name = "cbImpressora";
            this.cbImpressora.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbImpressora.ShowSearchToolTip = true;
            this.cbImpressora.Size = new System.Drawing.Size(307, 21);
            this.cbImpressora.TabIndex = 3;
            // 
            // chkImprimirTicket
            // 
            this.chkImprimirTicket.AutoSize = true;
            this.chkImprimirTicket.Checked = true;
            this.chkImprimirTicket.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirTicket.Location = new System.Drawing.Point(12, 57);
            this.chkImprimirTicket.Name = "chkImprimirTicket";
            this.chkImprimirTicket.Size = new System.Drawing.Size(77, 17);
            this.chkImprimirTicket.TabIndex = 5;
            this.chkImprimirTicket.Text = "Imprimir A4";
            this.chkImprimirTicket.UseVisualStyleBackColor = true;
            // 
            // frmImprimir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 140);
            this.Controls.Add(this.chkImprimirTicket);
            this.Controls.Add(this.cbImpressora);
            this.Controls.Add(this.mioGroupBox2);
            this.Name = "frmImprimir";
            this.Text = "Imprimir";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();


        }
        #endregion
    }
    /// <summary>
    /// Read-only after construction; the one-argument constructor leaves ImpressoraNome null.
    /// </summary>
    public class ImprimirGestorResult {
        public ImprimirGestorResult(Results result) {
            this._result = result;
        }
        public ImprimirGestorResult(Results result,string impressoranome) {
            this._result = result;
            this._impressoraNome = impressoranome;
        }
        string _impressoraNome;
        public string ImpressoraNome {
            get { return _impressoraNome; }
        }
        Results _result;
        public Results Result {
            get { return _result; }
        }

        public enum Results:int { A4, Ticket, Cancel }
    }
}
