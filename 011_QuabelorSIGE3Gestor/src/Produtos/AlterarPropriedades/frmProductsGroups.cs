/*
 * Shows a dialog that adds a chosen product group to, or removes it from, every product in a set
 * of selected grid rows. The constructor stores the rows and loads all groups, sorted by name,
 * into the combo box. The check box gates whether the combo box can be used. The OK handler walks
 * the stored rows, applies the add or remove to each row's product, advances the progress bar, and
 * then reports success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Resources;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Produtos.AlterarPropriedades
{
    /// <summary>
    /// Description resumée de frmProductsGroups.
    /// </summary>
    public class frmProductsGroups : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each row's DataBoundItem must be a ProdutoInfo. The constructor assigns this once and
        /// botOK_Click iterates it.
        /// </summary>
        protected DataGridViewSelectedRowCollection Selecionados;

        #region Writabled Label Substitution
        private MioLabel lblCurrentEntity;
        private MioLabel lblEntityName;
        private MioProgressBar Progress;
        private MioGroupBox mioGroupBox4;
        private MioBotao botOK;
        private MioBotao botCancel;
        private MioCheckBox chkGrupo;
        private MioComboBox cmbGrupo;
        private MioRadioButton rdbAdd;
        private MioRadioButton rdbRemove;
        #endregion

        public frmProductsGroups(DataGridViewSelectedRowCollection Selecteds)
        {
            InitializeComponent();
            #region Events
            // The designer sets KeyPreview, so Escape closes the form even when a child control
            // has focus.
            this.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    this.Close();
            };
            #endregion
            #region Create
            this.Selecionados = Selecteds;
            ProdutoGrupoList grupos = ProdutoGrupoList.SelectAll(Sige3AppBase.Database);
            // Orders the groups by a culture-sensitive comparison of Nome before they are bound.
            grupos.Sort((ProdutoGrupo a, ProdutoGrupo b) => a.Nome.CompareTo(b.Nome));
            this.cmbGrupo.DataSource = grupos;
            this.cmbGrupo.DisplayMember = "Nome";
            // SelectedItem is still the ProdutoGrupo object, which is what botOK_Click passes on.
            this.cmbGrupo.ValueMember = "ProdutoGrupoID";
            this.cmbGrupo.AutoSort = true;
            this.Icon = QuabeLor.Resources.Resources.GetIcon("AddGrupos");
            #endregion
            #region Localization
            this.lblEntityName.Text = MioResources.Produto + ":";
            this.botOK.Text = MioResources.Ok;
            this.botCancel.Text = MioResources.Cancel;
            this.chkGrupo.Text = MioResources.Grupo;
            this.cmbGrupo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            this.rdbAdd.Text = MioResources.Adicionar;
            this.rdbRemove.Text = MioResources.Remover;
            this.Text = MioResources.Grupos;
            #endregion
        }
        #region Ideo auto generation
        #region Dispose
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Code généré par le Concepteur Windows Form
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Méthode requise pour la conception - ne pas modifier
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductsGroups));
            this.lblCurrentEntity = new QuabeLor.Forms.Common.MioLabel();
            this.lblEntityName = new QuabeLor.Forms.Common.MioLabel();
            this.Progress = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOK = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.chkGrupo = new QuabeLor.Forms.Common.MioCheckBox();
            this.cmbGrupo = new QuabeLor.Forms.Common.MioComboBox();
            this.rdbAdd = new QuabeLor.Forms.Common.MioRadioButton();
            this.rdbRemove = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCurrentEntity
            // 
            this.lblCurrentEntity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentEntity.AutoEllipsis = true;
            this.lblCurrentEntity.AutoSize = true;
            this.lblCurrentEntity.DoNotTranslate = false;
            this.lblCurrentEntity.IsTranslated = false;
            this.lblCurrentEntity.Location = new System.Drawing.Point(87, 108);
            this.lblCurrentEntity.Name = "lblCurrentEntity";
            this.lblCurrentEntity.Size = new System.Drawing.Size(0, 13);
            this.lblCurrentEntity.TabIndex = 17;
            // 
            // lblEntityName
            // 
            this.lblEntityName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEntityName.AutoEllipsis = true;
            this.lblEntityName.AutoSize = true;
            this.lblEntityName.DoNotTranslate = false;
            this.lblEntityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntityName.IsTranslated = false;
            this.lblEntityName.Location = new System.Drawing.Point(17, 108);
            this.lblEntityName.Name = "lblEntityName";
            this.lblEntityName.Size = new System.Drawing.Size(55, 13);
            this.lblEntityName.TabIndex = 16;
            this.lblEntityName.Text = "Produto:";
            // 
            // Progress
            // 
            this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress.Location = new System.Drawing.Point(17, 81);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(319, 19);
            this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress.TabIndex = 15;
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mioGroupBox4.Controls.Add(this.botOK);
            this.mioGroupBox4.Controls.Add(this.botCancel);
            this.mioGroupBox4.DoNotTranslate = false;
            this.mioGroupBox4.Location = new System.Drawing.Point(4, 124);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(338, 47);
            this.mioGroupBox4.TabIndex = 14;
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
            this.botOK.Tipo = MioBotao.Tipos.Verde;
            this.botOK.UseVisualStyleBackColor = true;
            this.botOK.Click += new System.EventHandler(this.botOK_Click);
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
            this.botCancel.Tipo = MioBotao.Tipos.Vermelho;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // chkGrupo
            // 
            this.chkGrupo.AutoSize = true;
            this.chkGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGrupo.Location = new System.Drawing.Point(17, 47);
            this.chkGrupo.Name = "chkGrupo";
            this.chkGrupo.Size = new System.Drawing.Size(60, 17);
            this.chkGrupo.TabIndex = 18;
            this.chkGrupo.Text = "Grupo";
            this.chkGrupo.UseVisualStyleBackColor = true;
            this.chkGrupo.CheckedChanged += new System.EventHandler(this.chkGrupo_CheckedChanged);
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.DoNotTranslate = true;
            this.cmbGrupo.DoNotTranslateEnums = false;
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupo.Enabled = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.IsTranslated = false;
            this.cmbGrupo.Location = new System.Drawing.Point(132, 45);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbGrupo.ShowSearchToolTip = true;
            this.cmbGrupo.Size = new System.Drawing.Size(204, 21);
            this.cmbGrupo.Sorter = null;
            this.cmbGrupo.TabIndex = 20;
            // 
            // rdbAdd
            // 
            this.rdbAdd.AutoSize = true;
            this.rdbAdd.Checked = true;
            this.rdbAdd.Location = new System.Drawing.Point(17, 12);
            this.rdbAdd.Name = "rdbAdd";
            this.rdbAdd.Size = new System.Drawing.Size(69, 17);
            this.rdbAdd.TabIndex = 22;
            this.rdbAdd.TabStop = true;
            this.rdbAdd.Text = "Adicionar";
            this.rdbAdd.UseVisualStyleBackColor = true;
            this.rdbAdd.Value = 0;
            // 
            // rdbRemove
            // 
            this.rdbRemove.AutoSize = true;
            this.rdbRemove.Location = new System.Drawing.Point(132, 12);
            this.rdbRemove.Name = "rdbRemove";
            this.rdbRemove.Size = new System.Drawing.Size(68, 17);
            this.rdbRemove.TabIndex = 23;
            this.rdbRemove.Text = "Remover";
            this.rdbRemove.UseVisualStyleBackColor = true;
            this.rdbRemove.Value = -1;
            // 
            // frmProductsGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 176);
            this.Controls.Add(this.rdbRemove);
            this.Controls.Add(this.rdbAdd);
            this.Controls.Add(this.cmbGrupo);
            this.Controls.Add(this.chkGrupo);
            this.Controls.Add(this.lblCurrentEntity);
            this.Controls.Add(this.lblEntityName);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.mioGroupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductsGroups";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupos";
            this.mioGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        private void chkGrupo_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts cmbGrupo disabled, so a group can only be picked after the box
            // is ticked.
            this.cmbGrupo.Enabled = this.chkGrupo.Checked;
        }

        /// <summary>
        /// Blocks re-entry into botOK_Click, because Application.DoEvents inside the loop can
        /// dispatch another OK click.
        /// </summary>
        private bool emProcessamento;

        private void botOK_Click(object sender, EventArgs e)
        {
            if (this.emProcessamento)
                return;
            this.emProcessamento = true;
            try
            {
            // Value rises by one per row, so with Value starting at 0 it reaches Maximum on the
            // last row.
            this.Progress.Maximum = this.Selecionados.Count;
            foreach (DataGridViewRow row in this.Selecionados)
            {
                Produto p = (row.DataBoundItem as QuabeLor.Business.UtilizadorInfos.ProdutoInfo).Produto;

                // With the box unticked or no group selected, rows are still counted and shown but
                // left unchanged.
                if (this.chkGrupo.Checked && this.cmbGrupo.SelectedItem != null)
                {
                    // Add is used when rdbAdd is checked; otherwise the group is removed.
                    if (this.rdbAdd.Checked)
                        p.AddGrupo(this.cmbGrupo.SelectedItem as ProdutoGrupo);
                    else
                        p.RemoveGrupo(this.cmbGrupo.SelectedItem as ProdutoGrupo);
                }

                this.Progress.Value++;
                this.lblCurrentEntity.Text = p.Descricao;
                // Pumps pending messages so the progress bar and label repaint while the loop
                // runs.
                Application.DoEvents();
            }
            MsgBox.Go(MsgTipo.Sucesso, MioResources.AlteracaoConcluida, MsgBots.Ok);
            }
            finally
            {
                // Runs even if a product update throws, so OK can be pressed again.
                this.emProcessamento = false;
            }
        }
    }
}
