/*
 * A dialog that adds or removes one POS page on every product in a grid selection. The constructor
 * loads all pages from the database, sorts them by name into the combo box and sets localized
 * captions. The combo box is enabled only while the page checkbox is ticked. On OK, each selected
 * row's bound ProdutoInfo yields a Produto, which gains or loses the chosen page according to the
 * radio buttons. Its pages are then refreshed, while a progress bar and a label follow the loop.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Sige3.Business;
using BI = QuabeLor.Business.UtilizadorInfos;
using B = QuabeLor.Business;
using QuabeLor.Business.SIGE3.POS.Paginas;

namespace QuabeLor.SIGE3.Gestor.Produtos.AlterarPropriedades
{
    public class frmProductsPaginas : Form
    {
        /// <summary>
        /// Captured in the constructor and iterated by the OK handler, so these rows must stay
        /// valid while the dialog is open.
        /// </summary>
        protected DataGridViewSelectedRowCollection Selecionados;

        private MioRadioButton rdbRemove;
        private MioRadioButton rdbAdd;
        private MioComboBox cmbPagina;
        private MioCheckBox chkPagina;
        private MioLabel lblCurrentEntity;
        private MioLabel lblEntityName;
        private MioProgressBar Progress;
        private MioGroupBox mioGroupBox4;
        private MioBotao botOK;
        private MioBotao botCancel;
        private System.ComponentModel.IContainer components = null;

        public frmProductsPaginas(DataGridViewSelectedRowCollection Selecteds)
        {
            InitializeComponent();
            Selecionados = Selecteds;

            POSPaginaList lb = POSPaginaList.GetAll(Sige3AppBase.Database);
            lb.Sort((a, b) => { return a.Nome.CompareTo(b.Nome); });
            cmbPagina.DataSource = lb;
            cmbPagina.DisplayMember = "Nome";
            cmbPagina.ValueMember = "POSPaginaID";
            cmbPagina.AutoSort = true;

            Icon = Resources.Resources.GetIcon("AddGrupos");
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape)Close(); };

            #region Traduzir

            lblEntityName.Text = QuabeLor.Strings.MioResources.Produto + ":";
            botOK.Text = QuabeLor.Strings.MioResources.Ok;
            botCancel.Text = QuabeLor.Strings.MioResources.Cancel;

            chkPagina.Text = QuabeLor.Strings.MioResources.Pagina;
            cmbPagina.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
            rdbAdd.Text = QuabeLor.Strings.MioResources.Adicionar;
            rdbRemove.Text = QuabeLor.Strings.MioResources.Remover;
            Text = QuabeLor.Strings.MioResources.Paginas;

            #endregion
        }

        private void chkPagina_CheckedChanged_1(object sender, EventArgs e)
        {
            cmbPagina.Enabled = chkPagina.Checked;
        }

        private void botOK_Click_1(object sender, EventArgs e)
        {
            // One step per row, so three selected rows give a Maximum of 3, and the bar fills
            // after the third increment.
            Progress.Maximum = Selecionados.Count;
            // Disabled because DoEvents inside the loop still processes clicks, which could start
            // a second pass.
            botOK.Enabled = false;
            foreach (DataGridViewRow row in Selecionados)
            {
                B.Produtos.Produto prod = (row.DataBoundItem as BI.ProdutoInfo).Produto;
                // With the checkbox unticked or no page chosen, no page changes, but the loop
                // still refreshes each product and advances the bar.
                if (chkPagina.Checked && cmbPagina.SelectedItem != null)
                {
                    // The designer checks Add by default, so Remove applies only after the user
                    // picks it.
                    if (rdbAdd.Checked)
                        prod.AddPagina(cmbPagina.SelectedItem as POSPagina);
                    else
                        prod.RemovePagina(cmbPagina.SelectedItem as POSPagina);
                }


                Progress.Value++;
                lblCurrentEntity.Text = prod.Descricao;
                // Lets the bar and label repaint between products.
                Application.DoEvents();
                prod.RefreshPaginas();
            }
            botOK.Enabled = true;
            // botOK's DialogResult is OK, so a modally shown form closes once this handler
            // returns.
            MsgBox.Go(MsgTipo.Sucesso, QuabeLor.Strings.MioResources.AlteracaoConcluida, MsgBots.Ok);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductsPaginas));
            this.rdbRemove = new MioRadioButton();
            this.rdbAdd = new MioRadioButton();
            this.cmbPagina = new MioComboBox();
            this.chkPagina = new MioCheckBox();
            this.lblCurrentEntity = new MioLabel();
            this.lblEntityName = new MioLabel();
            this.Progress = new MioProgressBar();
            this.mioGroupBox4 = new MioGroupBox();
            this.botOK = new MioBotao();
            this.botCancel = new MioBotao();
            this.mioGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbRemove
            // 
            this.rdbRemove.AutoSize = true;
            this.rdbRemove.Location = new System.Drawing.Point(134, 25);
            this.rdbRemove.Name = "rdbRemove";
            this.rdbRemove.Size = new System.Drawing.Size(68, 17);
            this.rdbRemove.TabIndex = 39;
            this.rdbRemove.Text = "Remover";
            this.rdbRemove.UseVisualStyleBackColor = true;
            this.rdbRemove.Value = -1;
            // 
            // rdbAdd
            // 
            this.rdbAdd.AutoSize = true;
            this.rdbAdd.Checked = true;
            this.rdbAdd.Location = new System.Drawing.Point(19, 25);
            this.rdbAdd.Name = "rdbAdd";
            this.rdbAdd.Size = new System.Drawing.Size(69, 17);
            this.rdbAdd.TabIndex = 38;
            this.rdbAdd.TabStop = true;
            this.rdbAdd.Text = "Adicionar";
            this.rdbAdd.UseVisualStyleBackColor = true;
            this.rdbAdd.Value = 0;
            // 
            // cmbPagina
            // 
            this.cmbPagina.AutoSort = true;
            this.cmbPagina.DoNotTranslate = true;
            this.cmbPagina.DoNotTranslateEnums = false;
            this.cmbPagina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPagina.Enabled = false;
            this.cmbPagina.FormattingEnabled = true;
            this.cmbPagina.IsTranslated = false;
            this.cmbPagina.Location = new System.Drawing.Point(134, 58);
            this.cmbPagina.Name = "cmbPagina";
            this.cmbPagina.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbPagina.ShowSearchToolTip = true;
            this.cmbPagina.Size = new System.Drawing.Size(204, 21);
            this.cmbPagina.Sorter = null;
            this.cmbPagina.TabIndex = 37;
            // 
            // chkPagina
            // 
            this.chkPagina.AutoSize = true;
            this.chkPagina.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPagina.Location = new System.Drawing.Point(19, 60);
            this.chkPagina.Name = "chkPagina";
            this.chkPagina.Size = new System.Drawing.Size(65, 17);
            this.chkPagina.TabIndex = 36;
            this.chkPagina.Text = "Página";
            this.chkPagina.UseVisualStyleBackColor = true;
            this.chkPagina.CheckedChanged += new System.EventHandler(this.chkPagina_CheckedChanged_1);
            // 
            // lblCurrentEntity
            // 
            this.lblCurrentEntity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentEntity.AutoEllipsis = true;
            this.lblCurrentEntity.AutoSize = true;
            this.lblCurrentEntity.DoNotTranslate = false;
            this.lblCurrentEntity.IsTranslated = false;
            this.lblCurrentEntity.Location = new System.Drawing.Point(89, 121);
            this.lblCurrentEntity.Name = "lblCurrentEntity";
            this.lblCurrentEntity.Size = new System.Drawing.Size(0, 13);
            this.lblCurrentEntity.TabIndex = 35;
            // 
            // lblEntityName
            // 
            this.lblEntityName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEntityName.AutoEllipsis = true;
            this.lblEntityName.AutoSize = true;
            this.lblEntityName.DoNotTranslate = false;
            this.lblEntityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntityName.IsTranslated = false;
            this.lblEntityName.Location = new System.Drawing.Point(19, 121);
            this.lblEntityName.Name = "lblEntityName";
            this.lblEntityName.Size = new System.Drawing.Size(55, 13);
            this.lblEntityName.TabIndex = 34;
            this.lblEntityName.Text = "Produto:";
            // 
            // Progress
            // 
            this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress.Location = new System.Drawing.Point(19, 94);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(319, 19);
            this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress.TabIndex = 33;
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mioGroupBox4.Controls.Add(this.botOK);
            this.mioGroupBox4.Controls.Add(this.botCancel);
            this.mioGroupBox4.DoNotTranslate = false;
            this.mioGroupBox4.Location = new System.Drawing.Point(6, 137);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(338, 47);
            this.mioGroupBox4.TabIndex = 32;
            this.mioGroupBox4.TabStop = false;
            // 
            // botOK
            // 
            this.botOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botOK.CheckPermission = true;
            this.botOK.CommandID = ((long)(0));
            this.botOK.CommandKey = "";
            this.botOK.DefaultButton = true;
            this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOK.Enabled2 = true;
            this.botOK.Formato = MioBotao.Formatos.Normal;
            this.botOK.Hash = "Ok";
            this.botOK.Icone = ((System.Drawing.Icon)(resources.GetObject("botOK.Icone")));
            this.botOK.IconKey = null;
            this.botOK.Image = null;
            this.botOK.IsTranslated = false;
            this.botOK.Location = new System.Drawing.Point(176, 13);
            this.botOK.Name = "botOK";
            this.botOK.ShortcutText = "";
            this.botOK.ShowShortcut = false;
            this.botOK.Size = new System.Drawing.Size(75, 28);
            this.botOK.TabIndex = 0;
            this.botOK.Text = "Ok";
            this.botOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOK.Tipo = MioBotao.Tipos.Ok;
            this.botOK.UseVisualStyleBackColor = true;
            this.botOK.Click += new System.EventHandler(this.botOK_Click_1);
            // 
            // botCancel
            // 
            this.botCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = ((long)(0));
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = MioBotao.Formatos.Normal;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(257, 13);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = MioBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // frmProductsPaginas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 208);
            this.Controls.Add(this.rdbRemove);
            this.Controls.Add(this.rdbAdd);
            this.Controls.Add(this.cmbPagina);
            this.Controls.Add(this.chkPagina);
            this.Controls.Add(this.lblCurrentEntity);
            this.Controls.Add(this.lblEntityName);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.mioGroupBox4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductsPaginas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Páginas";
            this.mioGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
