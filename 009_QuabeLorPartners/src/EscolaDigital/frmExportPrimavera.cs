/*
 * A three-page wizard dialog that sends selected data to Primavera for a chosen year. The first
 * page holds checkboxes for the data kinds and a year spinner. Moving to the second page with Next
 * calls Export, which builds an ExportPrim from the integration parameters and runs
 * UpdateAllTables with the chosen flags. The exporter's progress messages are streamed into the
 * page's log viewer. The third page only shows a completion label.
 */
namespace QuabeLor.Partners.EscolaDigital {
    using QuabeLor.Applications;
    using QuabeLor.Business;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Forms.Wizard;
    using QuabeLor.Partners.ExpPrimavera;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmExportPrimavera : Dialog {
        private MioWizardPage mioWizardPage1;
        private CCheckBox chkClientes;
        private CNumericUpAndDownInt nudAno;
        private CLabel cLabel1;
        private CCheckBox chkCentroCusto;
        private CCheckBox chkDocs;
        private CCheckBox chkPerfis;
        private CCheckBox chkIva;
        private CCheckBox chkUtilizadores;
        private CCheckBox chkSeries;
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private MioWizardPage mioWizardPage2;
        private ProcessLogViewer Log;
        private CDataGrid Grid;
        private MioWizardPage mioWizardPage3;
        private CLabel cLabel2;
        private System.ComponentModel.IContainer components = null;

        public frmExportPrimavera() {
            EDEscalao.Importar = true;
            this.InitializeComponent();
            // The handler is attached after InitializeComponent because the page object only
            // exists from then on.
            this.mioWizardPage2.ShowFromNext += new EventHandler(this.mioWizardPage2_ShowFromNext);
        }

        /// <summary>
        /// An exception from Export goes to both the application log and the on-screen log viewer,
        /// so the dialog stays open.
        /// </summary>
        private void mioWizardPage2_ShowFromNext(object sender, EventArgs e) {
            try {
                this.Export();
            } catch(Exception exception) {
                MioApplicationBase.Log(exception);
                Log.Error(exception.Message);
            }
        }

        private void CheckedChanged(object sender, EventArgs e) {
            mioWizard1.NextEnabled = true;
        }

        private void mwpImportar_ShowFromNext(object sender, EventArgs e) {
        }

        public void Export() {
            // Export runs synchronously, so Back is hidden and Next is disabled until
            // UpdateAllTables returns.
            mioWizard1.ButtonBack.Visible = false;
            mioWizard1.NextEnabled = false;

            // Credentials and URL are read again from the parameters on every export.
            var prim = new ExportPrim(
                  MioApplication.SIGE.Params.Integracoes.PrimaveraUser,
                  MioApplication.SIGE.Params.Integracoes.PrimaveraPass,
                  MioApplication.SIGE.Params.Integracoes.PrimaveraURL);

            // Progress lines from the exporter reach the viewer through prim_Log.
            prim.Log += prim_Log;

            // Each checkbox turns on one kind of data, and the spinner's decimal value is cast to
            // int for the year.
            Result r = prim.UpdateAllTables(
                chkSeries.Checked,
                chkUtilizadores.Checked,
                chkClientes.Checked,
                chkIva.Checked,
                chkPerfis.Checked,
                chkDocs.Checked,
                chkCentroCusto.Checked,
                (int)nudAno.Value);

            // The final message is logged with 100, the same value as Log.Maximum.
            Log.Add(r.Message, 100);
            mioWizard1.NextEnabled = true;
        }

        private void prim_Log(string t1, int t2) {
            Log.Add(t1,t2);
        }

        /// <summary>
        /// Each call creates a fresh dialog and shows it modally.
        /// </summary>
        public static DialogResult Run() {
            var dlg = new frmExportPrimavera();
            return dlg.ShowDialog();
        }

        private void Log_Load(object sender, EventArgs e) {

        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.chkClientes = new CCheckBox(this.components);
            this.nudAno = new CNumericUpAndDownInt(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.chkCentroCusto = new CCheckBox(this.components);
            this.chkDocs = new CCheckBox(this.components);
            this.chkPerfis = new CCheckBox(this.components);
            this.chkIva = new CCheckBox(this.components);
            this.chkUtilizadores = new CCheckBox(this.components);
            this.chkSeries = new CCheckBox(this.components);
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.Log = new QuabeLor.Forms.NewForms.ProcessLogViewer();
            this.Grid = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.mioWizardPage3 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioWizardPage1.SuspendLayout();
            this.nudAno.BeginInit();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.mioWizardPage3.SuspendLayout();
            base.SuspendLayout();
            this.mioWizardPage1.Controls.Add(this.chkClientes);
            this.mioWizardPage1.Controls.Add(this.nudAno);
            this.mioWizardPage1.Controls.Add(this.cLabel1);
            this.mioWizardPage1.Controls.Add(this.chkCentroCusto);
            this.mioWizardPage1.Controls.Add(this.chkDocs);
            this.mioWizardPage1.Controls.Add(this.chkPerfis);
            this.mioWizardPage1.Controls.Add(this.chkIva);
            this.mioWizardPage1.Controls.Add(this.chkUtilizadores);
            this.mioWizardPage1.Controls.Add(this.chkSeries);
            this.mioWizardPage1.Dock = DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 65);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(564, 369);
            this.mioWizardPage1.TabIndex = 2;
            this.mioWizardPage1.Title = "Dados a exportar";
            this.chkClientes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkClientes.AutoSize = true;
            this.chkClientes.CheckAlign = ContentAlignment.MiddleRight;
            this.chkClientes.Location = new System.Drawing.Point(0x129, 180);
            this.chkClientes.Name = "chkClientes";
            this.chkClientes.Size = new System.Drawing.Size(0x40, 0x11);
            this.chkClientes.TabIndex = 9;
            this.chkClientes.Text = "Clientes";
            this.chkClientes.UseVisualStyleBackColor = true;
            this.nudAno.Location = new System.Drawing.Point(0x12f, 0x3b);
            this.nudAno.Maximum = new decimal(new int[] { 0x270f, 0, 0, 0 });
            this.nudAno.Minimum = new decimal(new int[] { 0x7dd, 0, 0, 0 });
            this.nudAno.Name = "nudAno";
            this.nudAno.ShowMoney = false;
            this.nudAno.Size = new System.Drawing.Size(0x3a, 0x15);
            this.nudAno.TabIndex = 8;
            this.nudAno.Value = new decimal(new int[] { 0x7dd, 0, 0, 0 });
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(0xfe, 0x3d);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(0x1a, 13);
            this.cLabel1.TabIndex = 7;
            this.cLabel1.Text = "Ano";
            this.chkCentroCusto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkCentroCusto.AutoSize = true;
            this.chkCentroCusto.CheckAlign = ContentAlignment.MiddleRight;
            this.chkCentroCusto.Location = new System.Drawing.Point(0x101, 0x110);
            this.chkCentroCusto.Name = "chkCentroCusto";
            this.chkCentroCusto.Size = new System.Drawing.Size(0x67, 0x11);
            this.chkCentroCusto.TabIndex = 5;
            this.chkCentroCusto.Text = "Centro de custo";
            this.chkCentroCusto.UseVisualStyleBackColor = true;
            this.chkDocs.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkDocs.AutoSize = true;
            this.chkDocs.CheckAlign = ContentAlignment.MiddleRight;
            this.chkDocs.Location = new System.Drawing.Point(0x114, 250);
            this.chkDocs.Name = "chkDocs";
            this.chkDocs.Size = new System.Drawing.Size(0x55, 0x11);
            this.chkDocs.TabIndex = 4;
            this.chkDocs.Text = "Documentos";
            this.chkDocs.UseVisualStyleBackColor = true;
            this.chkPerfis.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkPerfis.AutoSize = true;
            this.chkPerfis.CheckAlign = ContentAlignment.MiddleRight;
            this.chkPerfis.Location = new System.Drawing.Point(0xfd, 0xe2);
            this.chkPerfis.Name = "chkPerfis";
            this.chkPerfis.Size = new System.Drawing.Size(0x6c, 0x11);
            this.chkPerfis.TabIndex = 3;
            this.chkPerfis.Text = "Perfis financeiros";
            this.chkPerfis.UseVisualStyleBackColor = true;
            this.chkIva.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkIva.AutoSize = true;
            this.chkIva.CheckAlign = ContentAlignment.MiddleRight;
            this.chkIva.Location = new System.Drawing.Point(0x111, 0xcb);
            this.chkIva.Name = "chkIva";
            this.chkIva.Size = new System.Drawing.Size(0x57, 0x11);
            this.chkIva.TabIndex = 2;
            this.chkIva.Text = "Taxas de iva";
            this.chkIva.UseVisualStyleBackColor = true;
            this.chkUtilizadores.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkUtilizadores.AutoSize = true;
            this.chkUtilizadores.CheckAlign = ContentAlignment.MiddleRight;
            this.chkUtilizadores.Location = new System.Drawing.Point(280, 0x9d);
            this.chkUtilizadores.Name = "chkUtilizadores";
            this.chkUtilizadores.Size = new System.Drawing.Size(0x51, 0x11);
            this.chkUtilizadores.TabIndex = 1;
            this.chkUtilizadores.Text = "Utilizadores";
            this.chkUtilizadores.UseVisualStyleBackColor = true;
            this.chkSeries.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkSeries.AutoSize = true;
            this.chkSeries.CheckAlign = ContentAlignment.MiddleRight;
            this.chkSeries.Location = new System.Drawing.Point(120 + 152, 0x81);
            this.chkSeries.Name = "chkSeries";
            this.chkSeries.Size = new System.Drawing.Size(0x59, 0x11);
            this.chkSeries.TabIndex = 0;
            this.chkSeries.Text = "Validar séries";
            this.chkSeries.UseVisualStyleBackColor = true;
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] { this.mioWizardPage1, this.mioWizardPage2, this.mioWizardPage3 });
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(564, 492);
            this.mioWizard1.TabIndex = 1;
            this.mioWizardHeader1.BackColor = SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Exportação";
            this.mioWizardHeader1.Dock = DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(564, 0x41);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Exportação Primavera";
            this.mioWizardPage2.Controls.Add(this.Log);
            this.mioWizardPage2.Controls.Add(this.Grid);
            this.mioWizardPage2.Dock = DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 65);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(564, 369);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = "Exportação";
            this.Log.AutoScroll = true;
            this.Log.Current = 0;
            this.Log.Dock = DockStyle.Fill;
            this.Log.Location = new System.Drawing.Point(0, 0);
            this.Log.Margin = new Padding(10);
            this.Log.Maximum = 100;
            this.Log.Name = "Log";
            this.Log.Padding = new Padding(3);
            this.Log.Size = new System.Drawing.Size(564, 369);
            this.Log.TabIndex = 0;
            this.Log.Load += new EventHandler(this.Log_Load);
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToOrderColumns = true;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Grid.BackgroundColor = System.Drawing.Color.White;
            this.Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.ColumnHeadersVisible = false;
            this.Grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.Grid.List = null;
            this.Grid.Location = new System.Drawing.Point(13, 7);
            this.Grid.Margin = new Padding(4);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowHeadersVisible = false;
            this.Grid.SearchDisplay = null;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Size = new System.Drawing.Size(0x20d, 0x58);
            this.Grid.TabIndex = 2;
            this.mioWizardPage3.Controls.Add(this.cLabel2);
            this.mioWizardPage3.Dock = DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = false;
            this.mioWizardPage3.Location = new System.Drawing.Point(0, 65);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new System.Drawing.Size(0x1dd, 0x124);
            this.mioWizardPage3.TabIndex = 4;
            this.mioWizardPage3.Title = "Importação concluída";
            this.cLabel2.AutoSize = true;
            this.cLabel2.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cLabel2.Location = new System.Drawing.Point(0x87, 0x8b);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(0xd8, 0x19);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Exportação concluída.";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(564, 492);
            base.Controls.Add(this.mioWizard1);
            base.Margin = new Padding(4);
            base.Name = "frmExportPrimavera";
            this.Text = "Exportação Primavera";
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.nudAno.EndInit();
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.mioWizardPage3.ResumeLayout(false);
            this.mioWizardPage3.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
