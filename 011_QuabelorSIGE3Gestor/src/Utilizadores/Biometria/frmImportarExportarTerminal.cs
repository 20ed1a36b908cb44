/*
 * Lets the user pick a terminal and records a scheduled transfer for the given user by inserting
 * one BTerminalTransfer row. Run stores the user, binds the combo to the terminal list and then
 * shows the dialog modally. Each click handler builds a transfer on the shared Sige3AppBase
 * database with the selected terminal, the user's ID, a time five minutes ahead and a
 * not-transferred status, then inserts it. A positive insert result closes the dialog with OK, so
 * Run returns true only when a row was recorded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Biometria;
using enums = QuabeLor.Business.Biometria.enums;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Biometria
{
    /// <summary>
    /// Form para Importar Exportar informação do terminal para a base.
    /// </summary>
    public class frmImportarExportarTerminal : Form
    {
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGBoxBotoes;
        private QuabeLor.Forms.Common.MioBotao btImportar;
        private QuabeLor.Forms.Common.MioBotao btnCancel;
        private QuabeLor.Forms.Common.MioBotao btnExportar;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cTerminal;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construtor básico.
        /// </summary>
        public frmImportarExportarTerminal()
        {
            InitializeComponent();
            // Title and captions come from resources, replacing the designer's literal texts.
            Text =  Strings.MioResources.ImportarExportar_do_terminal;
            btImportar.Text = Strings.MioResources.Importar;
            btnExportar.Text = Strings.MioResources.Exportar;
            lblNome.Text = Strings.MioResources.Terminal;
        }

        /// <summary>
        /// Corre.
        /// </summary>
        /// <param name="ut"></param>
        /// <returns></returns>
        public static bool Run(Business.Utilizadores.Utilizador ut)
        {
            frmImportarExportarTerminal f = new frmImportarExportarTerminal();
            // Utilizador must be set before showing, because both handlers return without action
            // when it is null.
            f.Utilizador = ut;
            // Binding happens before ShowDialog so the combo is already filled when the dialog
            // appears.
            f.Init();
            return f.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Inicializa.
        /// </summary>
        private void Init()
        {
            // Lists BTerminalList items, showing their Nome member.
            cTerminal.BindList<BTerminalList>("Nome");
        }

        /// <summary>
        /// Utilizador a checar.
        /// </summary>
        public QuabeLor.Business.Utilizadores.Utilizador Utilizador { get; set; }

        /// <summary>
        /// Botão Importar.
        /// </summary>
        private void mioBotao1_Click(object sender, EventArgs e)
        {
            BTerminal f = cTerminal.GetSelected<BTerminal>();
            // With no terminal selected or no user, the click does nothing and the dialog stays
            // open.
            if (f == null) return;
            if (Utilizador == null) return;
            Business.Biometria.BTerminalTransfer t =
                new BTerminalTransfer(Sige3AppBase.Database);

            t.refutilizador = Utilizador.UtilizadorID;
            t.refTerminal = f.TerminalID;
            t.Tipo = enums.TransferTipos.ExportarEmProgramacao;
            // A click at 10:00 gives df 10:05 while data records 10:00.
            t.df = DateTime.Now.AddMinutes(5);
            t.data = DateTime.Now;
            t.Transferido = BioTransferStatus.NaoTransferido;
            // Any result above zero counts as success; zero or a negative value shows a message
            // and keeps the dialog open for another try.
            long res = t.Insert();
            if (res > 0)
            {
                // Setting DialogResult to OK is what makes Run return true.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(Strings.MioResources.Nao_foi_possivel_resgistar_a_operacao);
            }
        }

        /// <summary>
        /// Botão Exportar.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Same steps as the Importar handler; only the Tipo written differs.
            BTerminal f = cTerminal.GetSelected<BTerminal>();
            if (f == null) return;
            if (Utilizador == null) return;
            Business.Biometria.BTerminalTransfer t =
                new BTerminalTransfer(Sige3AppBase.Database);

            t.refutilizador = Utilizador.UtilizadorID;
            t.refTerminal = f.TerminalID;
            // This handler writes ImportarEmProgramacao, the reverse of the other handler.
            t.Tipo = enums.TransferTipos.ImportarEmProgramacao;
            t.df = DateTime.Now.AddMinutes(5);
            t.data = DateTime.Now;
            t.Transferido = BioTransferStatus.NaoTransferido;
            long res = t.Insert();
            if (res > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(Strings.MioResources.Nao_foi_possivel_resgistar_a_operacao);
            }
        }

        /// <summary>
        /// Liberta os recursos usados.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only btnCancel carries a DialogResult and closes the dialog by itself; btnExportar and
        /// btImportar rely on their handlers to close it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGBoxBotoes = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.btnExportar = new QuabeLor.Forms.Common.MioBotao();
            this.btImportar = new QuabeLor.Forms.Common.MioBotao();
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cTerminal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cGBoxBotoes.SuspendLayout();
            this.SuspendLayout();

            this.cGBoxBotoes.Controls.Add(this.btImportar);
            this.cGBoxBotoes.Controls.Add(this.btnCancel);
            this.cGBoxBotoes.Controls.Add(this.btnExportar);
            this.cGBoxBotoes.Location = new System.Drawing.Point(12, 61);
            this.cGBoxBotoes.Name = "cGBoxBotoes";
            this.cGBoxBotoes.Size = new System.Drawing.Size(334, 57);
            this.cGBoxBotoes.TabIndex = 2;
            this.cGBoxBotoes.TabStop = false;

            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = 0L;
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new System.Drawing.Point(250, 19);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;

            this.btnExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportar.CheckPermission = true;
            this.btnExportar.CommandID = 0L;
            this.btnExportar.CommandKey = "";
            this.btnExportar.DefaultButton = true;
            this.btnExportar.Enabled2 = true;
            this.btnExportar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnExportar.Hash = "Ok";
            this.btnExportar.Icone = null;
            this.btnExportar.IconKey = null;
            this.btnExportar.Image = null;
            this.btnExportar.IsTranslated = false;
            this.btnExportar.Location = new System.Drawing.Point(154, 19);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.ShortcutText = "";
            this.btnExportar.ShowShortcut = false;
            this.btnExportar.Size = new System.Drawing.Size(75, 28);
            this.btnExportar.TabIndex = 0;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new System.EventHandler(this.btnOk_Click);

            this.btImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImportar.CheckPermission = true;
            this.btImportar.CommandID = 0L;
            this.btImportar.CommandKey = "";
            this.btImportar.DefaultButton = true;
            this.btImportar.Enabled2 = true;
            this.btImportar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btImportar.Hash = "Ok";
            this.btImportar.Icone = null;
            this.btImportar.IconKey = null;
            this.btImportar.Image = null;
            this.btImportar.IsTranslated = false;
            this.btImportar.Location = new System.Drawing.Point(57, 19);
            this.btImportar.Name = "btImportar";
            this.btImportar.ShortcutText = "";
            this.btImportar.ShowShortcut = false;
            this.btImportar.Size = new System.Drawing.Size(75, 28);
            this.btImportar.TabIndex = 2;
            this.btImportar.Text = "Importar";
            this.btImportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btImportar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btImportar.UseVisualStyleBackColor = true;
            this.btImportar.Click += new System.EventHandler(this.mioBotao1_Click);

            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(21, 31);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(47, 13);
            this.lblNome.TabIndex = 14;
            this.lblNome.Text = "Terminal";

            this.cTerminal.AutoSort = true;
            this.cTerminal.CanHaveNull = false;
            this.cTerminal.ConstrutorVazio = false;
            this.cTerminal.DisableSearch = false;
            this.cTerminal.FormattingEnabled = true;
            this.cTerminal.InListRefresh = false;
            this.cTerminal.Location = new System.Drawing.Point(96, 28);
            this.cTerminal.Name = "cTerminal";
            this.cTerminal.NullName = null;
            this.cTerminal.Size = new System.Drawing.Size(241, 21);
            this.cTerminal.TabIndex = 15;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 128);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.cTerminal);
            this.Controls.Add(this.cGBoxBotoes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportarExportarTerminal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmImportarExportarTerminal";
            this.cGBoxBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
