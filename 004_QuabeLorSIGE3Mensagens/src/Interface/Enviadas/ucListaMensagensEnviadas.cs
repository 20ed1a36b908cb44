/*
 * Shows the messages the current operator has sent, with a grid of sent items, a detail pane and a
 * toolbar. InitList loads the operator's sent messages into the grid. Selecting a row fills the
 * pane and enables forwarding, deleting and printing. Delete flags the linked sent record as
 * deleted, reloads the list and clears the pane. The items under the "Nova" drop-down each open
 * the new-message form with a fixed message type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using QuabeLor.Business;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.Menus;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;
using QuabeLor.SIGE3.Reports.Mensagens;

namespace QuabeLor.SIGE3.Mensagens.Interface.Enviadas
{
    public class ucListaMensagensEnviadas : UserControl
    {
        public ucListaMensagensEnviadas()
        {
            // This must run first, because it creates the toolstrip items, labels and columns that
            // the lines below overwrite with cached bitmaps and localized texts.
            this.InitializeComponent();
            tsnova.Image = QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(Resources.Properties.Resources.MensagemNova, 0);
            tsreencaminhar.Image = QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(Resources.Properties.Resources.MensagensEnviada, 0);
            tsapagar.Image = QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(Resources.Properties.Resources.MensagemApagar, 0);
            tsimprimir.Image = QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(Resources.Properties.Resources.icon_imprimir, 0);
            // Without this, the grid would add a column for every bound property; with it, only
            // the four designer columns appear, each matched by its DataPropertyName.
            grid.AutoGenerateColumns = false;
            grid.SelectionChanged += grid_SelectionChanged;
            tsnova.Text = MioResources.Nova;
            mensagemToolStripMenuItem.Text = MioResources.Mensagem;
            perguntaToolStripMenuItem.Text = MioResources.Pergunta;
            comunicadoToolStripMenuItem.Text = MioResources.Comunicado;
            informaçãoToolStripMenuItem.Text = MioResources.Informacao;
            tsreencaminhar.Text = MioResources.Reencaminhar;
            tsapagar.Text = MioResources.Apagar;
            tsimprimir.Text = MioResources.Imprimir;
            mioLabel7.Text = MioResources.Enviado + ":";
            mioLabel5.Text = MioResources.Para_;
            mioLabel2.Text = MioResources.EnviadoPor_;
            mioLabel1.Text = MioResources.Assunto + ":";
            this.Nome.HeaderText = MioResources.Para;
            this.Assunto.HeaderText = MioResources.Assunto;
            this.Recebido.HeaderText = MioResources.Enviado;
            // These stay disabled until SetLerMensagem receives a message, so the actions cannot
            // run before a row is chosen.
            tsreencaminhar.Enabled = false;
            tsapagar.Enabled = false;
            tsimprimir.Enabled = false;
        }

        /// <summary>
        /// The constructor does not call this, so the grid stays empty until the host calls it;
        /// tsapagar_Click calls it again to rebuild the list from the database.
        /// </summary>
        public void InitList()
        {
            MensagemOrigemList mList = new MensagemOrigemList(Sige3.Business.Sige3AppBase.Database);
            mList.SelectEnviadasByRemetente(((corOperador)MioApplication.Operador).refUtilizador);
            // Assigning a new source replaces the previous rows entirely, which is what lets a
            // reload after a delete drop the removed message.
            grid.DataSource = mList.AsGeneric;
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected row, the method returns without touching the pane, so the last
            // shown message stays visible.
            if (grid.SelectedRows.Count == 0) return;
            SetLerMensagem((MensagemOrigem)grid.SelectedRows[0].DataBoundItem);
        }

        /// <summary>
        /// A message fills the pane and enables the three actions; null blanks every field and
        /// disables them again, keeping the buttons in step with what is displayed.
        /// </summary>
        private void SetLerMensagem(MensagemOrigem mo)
        {
            if (mo != null)
            {
                this.lbAssunto.Text = mo.Assunto;
                this.lbEnviadoEm.Text = MioConv.DateToStr(mo.DataEnvio, true);
                this.lbEnviadoPor.Text = mo.Remetente.Nome;
                this.lbPara.Text = mo.DestinatariosNome;
                this.tbMensagem.Text = mo.Text;
                tsreencaminhar.Enabled = true;
                tsapagar.Enabled = true;
                tsimprimir.Enabled = true;
            }
            else
            {
                this.lbAssunto.Text = "";
                this.lbEnviadoEm.Text = "";
                this.lbEnviadoPor.Text = "";
                this.lbPara.Text = "";
                this.tbMensagem.Text = "";
                tsreencaminhar.Enabled = false;
                tsapagar.Enabled = false;
                tsimprimir.Enabled = false;
            }
        }

        private void tsnova_Click(object sender, EventArgs e)
        {
        }

        private void tsreencaminhar_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0) return;
            MensagemOrigem msg = (MensagemOrigem)grid.SelectedRows[0].DataBoundItem;
            if (msg == null) return;
            // Forwarding opens the message form pre-filled from the selected message, in
            // reencaminhar mode.
            frmMensagemOrigem.Insert(msg, TipoResposta.reencaminhar);
        }

        private void tsapagar_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0) return;
            MensagemOrigem msg = (MensagemOrigem)grid.SelectedRows[0].DataBoundItem;
            // Only the linked sent record is flagged Deleted and saved; when there is none,
            // nothing is persisted, but the list is still reloaded.
            if (msg.MensagemEnviada != null)
            {
                msg.MensagemEnviada.deleted = Deleteds.Deleted;
                msg.MensagemEnviada.Update();
            }
            // The pane is cleared after the reload, not before, so it ends up empty with the
            // buttons disabled even if rebinding selected a row and refilled it.
            InitList();
            SetLerMensagem(null);
        }

        private void mensagemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of the four type items makes the same call and differs only in the
            // MensagemTipos value passed.
            frmMensagemOrigem.Insert(MensagemTipos.Mensagem);
        }

        private void perguntaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMensagemOrigem.Insert(MensagemTipos.Pergunta);
        }

        private void comunicadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMensagemOrigem.Insert(MensagemTipos.Comunicado);
        }

        private void informaçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMensagemOrigem.Insert(MensagemTipos.informacao);
        }

        private void tsimprimir_Click(object sender, EventArgs e)
        {
            // Printing needs a bound, selected message and a confirmed printer dialog; cancelling
            // the dialog returns without printing.
            if (grid.Rows.Count <= 0) return;
            if (grid.SelectedRows.Count <= 0) return;
            MensagemOrigem msg = (MensagemOrigem)grid.SelectedRows[0].DataBoundItem;
            if (msg == null) return;
            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog() != DialogResult.OK || printDialog.PrinterSettings == null) return;
            rptMensagens.Run(msg, printDialog.PrinterSettings);
        }

        #region Código gerado pelo Designer do Windows Forms

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components only when called from Dispose(), not from a
            // finalizer, then lets the base release the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaMensagensEnviadas));
            this.tsMensagens = new QuabeLor.Forms.Menus.MioToolStrip();
            this.tsnova = new System.Windows.Forms.ToolStripDropDownButton();
            this.mensagemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perguntaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comunicadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informaçãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsreencaminhar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsapagar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsimprimir = new System.Windows.Forms.ToolStripButton();
            this.grid = new QuabeLor.Forms.Data.MioDataGridView();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lbEnviadoEm = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.lbPara = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.lbEnviadoPor = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.lbAssunto = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbMensagem = new QuabeLor.Forms.Common.MioTextBox();
            this.Icon = new System.Windows.Forms.DataGridViewImageColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Assunto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recebido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMensagens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // tsMensagens
            //
            this.tsMensagens.AutoSize = false;
            this.tsMensagens.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsMensagens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsnova,
            this.toolStripSeparator2,
            this.tsreencaminhar,
            this.toolStripSeparator3,
            this.tsapagar,
            this.toolStripSeparator4,
            this.tsimprimir});
            this.tsMensagens.Location = new System.Drawing.Point(0, 0);
            this.tsMensagens.Name = "tsMensagens";
            this.tsMensagens.Size = new System.Drawing.Size(596, 40);
            this.tsMensagens.TabIndex = 1;
            //
            // tsnova
            //
            this.tsnova.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mensagemToolStripMenuItem,
            this.perguntaToolStripMenuItem,
            this.comunicadoToolStripMenuItem,
            this.informaçãoToolStripMenuItem});
            this.tsnova.Image = ((System.Drawing.Image)(resources.GetObject("tsnova.Image")));
            this.tsnova.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsnova.Name = "tsnova";
            this.tsnova.Size = new System.Drawing.Size(77, 37);
            this.tsnova.Text = "Nova";
            this.tsnova.Click += new System.EventHandler(this.tsnova_Click);
            //
            // mensagemToolStripMenuItem
            //
            this.mensagemToolStripMenuItem.Name = "mensagemToolStripMenuItem";
            this.mensagemToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.mensagemToolStripMenuItem.Text = "Mensagem";
            this.mensagemToolStripMenuItem.Click += new System.EventHandler(this.mensagemToolStripMenuItem_Click);
            //
            // perguntaToolStripMenuItem
            //
            this.perguntaToolStripMenuItem.Name = "perguntaToolStripMenuItem";
            this.perguntaToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.perguntaToolStripMenuItem.Text = "Pergunta";
            this.perguntaToolStripMenuItem.Click += new System.EventHandler(this.perguntaToolStripMenuItem_Click);
            //
            // comunicadoToolStripMenuItem
            //
            this.comunicadoToolStripMenuItem.Name = "comunicadoToolStripMenuItem";
            this.comunicadoToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.comunicadoToolStripMenuItem.Text = "Comunicado";
            this.comunicadoToolStripMenuItem.Click += new System.EventHandler(this.comunicadoToolStripMenuItem_Click);
            //
            // informaçãoToolStripMenuItem
            //
            this.informaçãoToolStripMenuItem.Name = "informaçãoToolStripMenuItem";
            this.informaçãoToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.informaçãoToolStripMenuItem.Text = "Informação";
            this.informaçãoToolStripMenuItem.Click += new System.EventHandler(this.informaçãoToolStripMenuItem_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            //
            // tsreencaminhar
            //
            this.tsreencaminhar.Image = ((System.Drawing.Image)(resources.GetObject("tsreencaminhar.Image")));
            this.tsreencaminhar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsreencaminhar.Name = "tsreencaminhar";
            this.tsreencaminhar.Size = new System.Drawing.Size(111, 37);
            this.tsreencaminhar.Text = "Reencaminhar";
            this.tsreencaminhar.Click += new System.EventHandler(this.tsreencaminhar_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
            //
            // tsapagar
            //
            this.tsapagar.Image = ((System.Drawing.Image)(resources.GetObject("tsapagar.Image")));
            this.tsapagar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsapagar.Name = "tsapagar";
            this.tsapagar.Size = new System.Drawing.Size(78, 37);
            this.tsapagar.Text = "Apagar";
            this.tsapagar.Click += new System.EventHandler(this.tsapagar_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            //
            // tsimprimir
            //
            this.tsimprimir.Image = ((System.Drawing.Image)(resources.GetObject("tsimprimir.Image")));
            this.tsimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsimprimir.Name = "tsimprimir";
            this.tsimprimir.Size = new System.Drawing.Size(81, 37);
            this.tsimprimir.Text = "Imprimir";
            this.tsimprimir.Click += new System.EventHandler(this.tsimprimir_Click);
            //
            // grid
            //
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grid.ColumnHeadersHeight = 25;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Icon,
            this.Nome,
            this.Assunto,
            this.Recebido});
            grid.DoNotTranslate = false;
            grid.DoNotTranslateEnums = false;
            this.grid.Location = new System.Drawing.Point(3, 43);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grid.RowHeadersVisible = false;
            this.grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(590, 213);
            this.grid.TabIndex = 5;
            this.grid.VirtualMode = true;
            //
            // mioGroupBox1
            //
            this.mioGroupBox1.Controls.Add(this.lbEnviadoEm);
            this.mioGroupBox1.Controls.Add(this.mioLabel7);
            this.mioGroupBox1.Controls.Add(this.lbPara);
            this.mioGroupBox1.Controls.Add(this.mioLabel5);
            this.mioGroupBox1.Controls.Add(this.lbEnviadoPor);
            this.mioGroupBox1.Controls.Add(this.mioLabel2);
            this.mioGroupBox1.Controls.Add(this.lbAssunto);
            this.mioGroupBox1.Controls.Add(this.mioLabel1);
            this.mioGroupBox1.Controls.Add(this.tbMensagem);
            mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(3, 262);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(590, 232);
            this.mioGroupBox1.TabIndex = 6;
            this.mioGroupBox1.TabStop = false;
            //
            // lbEnviadoEm
            //
            this.lbEnviadoEm.AutoEllipsis = true;
            lbEnviadoEm.DoNotTranslate = false;
            lbEnviadoEm.IsTranslated = false;
            this.lbEnviadoEm.Location = new System.Drawing.Point(450, 38);
            this.lbEnviadoEm.Name = "lbEnviadoEm";
            this.lbEnviadoEm.Size = new System.Drawing.Size(134, 18);
            this.lbEnviadoEm.TabIndex = 8;
            //
            // mioLabel7
            //
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            mioLabel7.DoNotTranslate = false;
            mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(395, 38);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(49, 13);
            this.mioLabel7.TabIndex = 7;
            this.mioLabel7.Text = "Enviado:";
            //
            // lbPara
            //
            this.lbPara.AutoEllipsis = true;
            lbPara.DoNotTranslate = false;
            lbPara.IsTranslated = false;
            this.lbPara.Location = new System.Drawing.Point(44, 63);
            this.lbPara.Name = "lbPara";
            this.lbPara.Size = new System.Drawing.Size(540, 18);
            this.lbPara.TabIndex = 6;
            //
            // mioLabel5
            //
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            mioLabel5.DoNotTranslate = false;
            mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(6, 63);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(32, 13);
            this.mioLabel5.TabIndex = 5;
            this.mioLabel5.Text = "Para:";
            //
            // lbEnviadoPor
            //
            this.lbEnviadoPor.AutoEllipsis = true;
            lbEnviadoPor.DoNotTranslate = false;
            lbEnviadoPor.IsTranslated = false;
            this.lbEnviadoPor.Location = new System.Drawing.Point(79, 38);
            this.lbEnviadoPor.Name = "lbEnviadoPor";
            this.lbEnviadoPor.Size = new System.Drawing.Size(310, 18);
            this.lbEnviadoPor.TabIndex = 4;
            //
            // mioLabel2
            //
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            mioLabel2.DoNotTranslate = false;
            mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(6, 38);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(67, 13);
            this.mioLabel2.TabIndex = 3;
            this.mioLabel2.Text = "Enviado por:";
            //
            // lbAssunto
            //
            this.lbAssunto.AutoEllipsis = true;
            lbAssunto.DoNotTranslate = false;
            lbAssunto.IsTranslated = false;
            this.lbAssunto.Location = new System.Drawing.Point(68, 16);
            this.lbAssunto.Name = "lbAssunto";
            this.lbAssunto.Size = new System.Drawing.Size(516, 17);
            this.lbAssunto.TabIndex = 2;
            //
            // mioLabel1
            //
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            mioLabel1.DoNotTranslate = false;
            this.mioLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(6, 16);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(56, 13);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Assunto:";
            //
            // tbMensagem
            //
            this.tbMensagem.AcceptsReturn = true;
            this.tbMensagem.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Texto;
            this.tbMensagem.DecimalPlaces = 2;
            this.tbMensagem.HasSearchDelay = false;
            this.tbMensagem.HourFormat = "HH:MM";
            this.tbMensagem.Location = new System.Drawing.Point(6, 90);
            this.tbMensagem.Multiline = true;
            this.tbMensagem.Name = "tbMensagem";
            this.tbMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbMensagem.Size = new System.Drawing.Size(578, 136);
            this.tbMensagem.TabIndex = 0;
            //
            // Icon
            //
            this.Icon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Icon.DataPropertyName = "Icon";
            this.Icon.FillWeight = 5F;
            this.Icon.HeaderText = "";
            this.Icon.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Icon.Name = "Icon";
            this.Icon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Icon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            //
            // Nome
            //
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "DestinatariosNome";
            this.Nome.FillWeight = 40F;
            this.Nome.HeaderText = "Para";
            this.Nome.Name = "Nome";
            //
            // Assunto
            //
            this.Assunto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Assunto.DataPropertyName = "Assunto";
            this.Assunto.FillWeight = 40F;
            this.Assunto.HeaderText = "Assunto";
            this.Assunto.Name = "Assunto";
            //
            // Recebido
            //
            this.Recebido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Recebido.DataPropertyName = "Recebido";
            this.Recebido.FillWeight = 20F;
            this.Recebido.HeaderText = "Enviado";
            this.Recebido.Name = "Recebido";
            //
            // ucListaMensagensEnviadas
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.tsMensagens);
            this.Name = "ucListaMensagensEnviadas";
            this.Size = new System.Drawing.Size(596, 497);
            this.tsMensagens.ResumeLayout(false);
            this.tsMensagens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// All of these are created in InitializeComponent. The lb* labels and tbMensagem show the
        /// selected message, and the mioLabelN labels are captions whose text the constructor sets.
        /// </summary>
        private MioToolStrip tsMensagens;
        private MioDataGridView grid;
        private MioGroupBox mioGroupBox1;
        private MioTextBox tbMensagem;
        private MioLabel lbAssunto;
        private MioLabel mioLabel1;
        private MioLabel lbEnviadoEm;
        private MioLabel mioLabel7;
        private MioLabel lbPara;
        private MioLabel mioLabel5;
        private MioLabel lbEnviadoPor;
        private MioLabel mioLabel2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsreencaminhar;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsapagar;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsimprimir;
        private ToolStripDropDownButton tsnova;
        private ToolStripMenuItem mensagemToolStripMenuItem;
        private ToolStripMenuItem perguntaToolStripMenuItem;
        private ToolStripMenuItem comunicadoToolStripMenuItem;
        private ToolStripMenuItem informaçãoToolStripMenuItem;
        /// <summary>
        /// The four columns share the grid width by FillWeight (5, 40, 40, 20, total 105), so Icon
        /// takes about 5/105, roughly 5%, and each of Nome and Assunto about 38%.
        /// </summary>
        private DataGridViewImageColumn Icon;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn Assunto;
        private DataGridViewTextBoxColumn Recebido;
        #endregion
    }
}
